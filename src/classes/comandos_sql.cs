/*
 * Runs SQL text against the PostgreSQL database named by the StringConexao setting through a
 * single connection per instance, exposed as the public con field. Queries are filled through a
 * data adapter into a new DataSet. Updates open the connection when it is not already open and
 * leave it open for later calls. The list overload runs all its commands in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Mestre.classes
{
    public class comandos_sql
    {
        public NpgsqlConnection con = new NpgsqlConnection(Mestre.Properties.Settings.Default.StringConexao);

        public DataSet RetornaDataSet(string str_sql)
        {
            DataSet ds = new DataSet();
            // A data adapter opens a closed connection for the Fill and closes it again, so this
            // works before any update has opened con.
            new NpgsqlDataAdapter(str_sql, con).Fill(ds);
            return ds;
        }

        public int RetornaUpdate(string str_sql)
        {
            abre_conexao();
            using (NpgsqlCommand cmd = new NpgsqlCommand(str_sql, con))
                return cmd.ExecuteNonQuery();
        }

        //Executa todos os comandos numa só transação; em caso de erro desfaz tudo e retorna -1
        public int RetornaUpdate(List<string> comandos_sql)
        {
            abre_conexao();
            // Every command gets this transaction; if any statement throws, none of the earlier
            // ones stay applied.
            using (NpgsqlTransaction transacao = con.BeginTransaction())
            {
                try
                {
                    int linhas = 0;
                    foreach (string str_sql in comandos_sql)
                        using (NpgsqlCommand cmd = new NpgsqlCommand(str_sql, con, transacao))
                            linhas += cmd.ExecuteNonQuery();
                    transacao.Commit();
                    return linhas;
                }
                catch (Exception)
                {
                    transacao.Rollback();
                    return -1;
                }
            }
        }

        private void abre_conexao()
        {
            if (con.State != ConnectionState.Open)
                con.Open();
        }
    }
}
