using System.Data;

namespace dataset
{
    //As colunas vêm das consultas, pelo Merge
    public class dts2 : DataSet
    {
        public DataTable empresa_clientes { get; } = new DataTable("empresa_clientes");

        public dts2()
        {
            Tables.Add(empresa_clientes);
        }
    }
}
