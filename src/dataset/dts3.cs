/*
 * Data set with two named tables, nota_calculos and empresa_parametro, added in the constructor so
 * that fills and merges can find them by name. nota_calculosDataTable adds only an indexer over
 * Rows, so nota_calculos[0] is the first row.
 */
using System.Data;

namespace dataset
{
    //As colunas vêm das consultas, pelo Merge
    public class dts3 : DataSet
    {
        public nota_calculosDataTable nota_calculos { get; } = new nota_calculosDataTable();
        public DataTable empresa_parametro { get; } = new DataTable("empresa_parametro");

        public dts3()
        {
            Tables.Add(nota_calculos);
            Tables.Add(empresa_parametro);
        }

        public class nota_calculosDataTable : DataTable
        {
            public nota_calculosDataTable() : base("nota_calculos")
            {
            }

            public DataRow this[int index]
            {
                get { return Rows[index]; }
            }
        }
    }
}
