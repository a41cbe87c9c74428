/*
 * Helpers for appending errors to a log and for turning edited DataTable rows into upsert
 * statements. UpdateEmpresaParametro builds one INSERT … ON CONFLICT (empresa_id, item) DO UPDATE
 * for each added or modified row. Every column of the table goes into the column list, the values
 * and the SET list. It then accepts the table's changes and returns the statements without running
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Mestre.classes
{
    public class sql_padrao1
    {
        //Acrescenta o erro ao arquivo erros.log, na pasta do programa
        public void relata_erros(string nome_form, string mensagem, string metodo, string pilha)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "erros.log"),
                               DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + nome_form + " | " + metodo + " | " + mensagem +
                               Environment.NewLine + pilha + Environment.NewLine);
        }

        //Gera os comandos que gravam as linhas alteradas da tabela em empresa_parametro, cada uma sob o seu empresa_id
        public List<string> UpdateEmpresaParametro(DataTable tabela)
        {
            List<string> comandos_sql = new List<string>();
            List<DataColumn> colunas = tabela.Columns.Cast<DataColumn>().ToList();

            foreach (DataRow linha in tabela.Rows)
            {
                // Unchanged and deleted rows produce no statement; reading a deleted row's values
                // would also throw.
                if (linha.RowState != DataRowState.Added && linha.RowState != DataRowState.Modified)
                    continue;

                // Example: with columns empresa_id, item, campo_string and a row 2, 14, O'X this
                // gives INSERT INTO empresa_parametro (empresa_id, item, campo_string) VALUES (2,
                // 14, 'O''X') ON CONFLICT (empresa_id, item) DO UPDATE SET empresa_id =
                // EXCLUDED.empresa_id, item = EXCLUDED.item, campo_string = EXCLUDED.campo_string.
                comandos_sql.Add("INSERT INTO empresa_parametro (" + string.Join(", ", colunas.Select(c => c.ColumnName)) + ")" +
                                 " VALUES (" + string.Join(", ", colunas.Select(c => valor_sql(linha[c]))) + ")" +
                                 " ON CONFLICT (empresa_id, item) DO UPDATE SET " +
                                 string.Join(", ", colunas.Select(c => c.ColumnName + " = EXCLUDED." + c.ColumnName)));
            }
            // Every row becomes Unchanged, so a second call with no new edits returns an empty
            // list.
            tabela.AcceptChanges();

            return comandos_sql;
        }

        private static string valor_sql(object valor_)
        {
            if (valor_ == DBNull.Value)
                return "NULL";
            if (valor_ is string)
                return "'" + ((string)valor_).Replace("'", "''") + "'";
            // The invariant culture keeps numbers SQL-readable, for example 5.5 and not 5,5; a
            // bool becomes True or False.
            return Convert.ToString(valor_, CultureInfo.InvariantCulture);
        }
    }
}
