/*
 * Lists the client companies of the configured company and lets the operator release or block each
 * one, bind a certificate name to it and seed its parameter and calculation rows by copying the
 * rows of empresa_id 1. When the form is shown, certificate names are read from a web service into
 * the "certificados" table that feeds the grid's combo column, and client rows are queried into
 * dts2.empresa_clientes and copied by carrega_dados into ds "tabela", which grid31 shows through
 * tabelaBindingSource. Clicks on grid31 columns 2 and 3 run SQL through sql_ and then rebuild the
 * list by calling radioButton_possuem_nfeFacil_Click. The fields welnozo_web, str_sql and the dts3
 * tables carry state from a click handler into the helpers it calls, so those helpers only give
 * correct results when the handler has set that state first. A second panel, opened by a button
 * and unlocked by the text typed in txt_senha, edits a per-client usuario_web value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Cryptography.X509Certificates;
using Mestre;
using Meus_Controles;
using Mestre.classes;
using dataset;
using Npgsql;
using welnozo.WsCertificados;     



namespace welnozo
{
    public partial class Pr_03_00 : Form_pai2
    {
        /// <summary>
        /// Row being built by carrega_dados; it is overwritten for each new row and added to
        /// "tabela" before the next one is built.
        /// </summary>
        DataRow dr;
        DataSet ds;
        private Grid3 grid31;
        /// <summary>
        /// Read once, when the form is constructed; it filters every client list to c.empresa_id of
        /// this company.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
       
        dts3 dts3;

        ArrayList arr_certificados = new ArrayList();
        WsCertificados.certificados ws = new WsCertificados.certificados();
        private GroupBox groupBox1;
        private RadioButton radioButton_todas_empresas;
        private RadioButton radioButton_possuem_nfeFacil;
        private DataTable tabela;
        private DataColumn cnpj;
        private DataColumn nome;
        private DataColumn situacao;
        private DataColumn certificado;
        private BindingSource tabelaBindingSource;
        public TextBox_global txt_cnpj;
        private Label label1;
        private ToolTip toolTip1;
        dts2 dts2;
        private DataTable dataTable1;
        private DataColumn nome_certificado;
        private DataGridViewTextBoxColumn cnpjDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn situacaoDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn Column_salvar;
        private DataGridViewComboBoxColumn certificadoDataGridViewTextBoxColumn;
        private DataColumn id_cliente;
        private Button_2 btn_senhas_boletos;
        private Panel panel_senhas_boletos;
        private Panel panel1;
        private Label label2;
        private Label label3;
        public TextBox_global txt_senha;
        private Grid3 grid_senhas_boletos;
        private PictureBox btnFecharPanelSenhasBoletos;

        /// <summary>
        /// Set by grid31_CellMouseClick for columns 2 and 3 from the clicked client's menu items;
        /// when true, the nota_calculos checks and copies are skipped.
        /// </summary>
        bool welnozo_web = false;
        string str_sql = null;
        comandos_sql sql_ = new comandos_sql();
        sql_padrao1 sqlPadrao_ = new sql_padrao1();
        private BindingSource SenhasBoletosBindingSource;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewImageColumn Column3;
        private Label label5;
        private Panel panel3;

        public Pr_03_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Certificates are loaded first, so the combo column already has its items when client
        /// rows are bound to it. If the web service call throws, the handler stops before any
        /// client row is loaded.
        /// </summary>
        private void Pr_03_00_Shown(object sender, EventArgs e)
        {
            carrega_webservices();
          
            dts2.empresa_clientes.Clear();

            // The WHERE conditions on ep.item and ep2.item turn both left joins into inner joins
            // in effect, so only clients that have both an item 14 row (certificate text in
            // campo_string) and an item 17 row (status) appear, one row per such client.
            dts2.empresa_clientes.Merge(sql_.RetornaDataSet("SELECT d.record_id ,d.nome, cgc_cic, ep.campo_string, ep2.status " +
                                                            "FROM  diversos d " +
                                                            "inner join empresa_clientes c on c.cliente_id = d.record_id " +
                                                            "left JOIN  empresa_parametro ep ON d.record_id = ep.empresa_id   " +
                                                            "left JOIN  empresa_parametro ep2 ON ep.empresa_id = ep2.empresa_id   " +
                                                            "WHERE  " + 
                                                            "c.empresa_id = "+Empresa.ToString()+" " +
                                                            " AND " +
                                                            " c.tipo_cadastro = 1 AND ep.item = 14 AND ep2.item = 17  " +" ORDER BY d.nome"
                                                           ).Tables[0]);

            // Only rows with status false are copied; carrega_dados maps false to "BLOQUEAR", so
            // every row in this view offers blocking. Convert.ToBoolean throws on a DBNull status,
            // so each listed client needs a non-null item 17 status.
            for (int i = 0; i < dts2.empresa_clientes.Rows.Count; i++)
            {
                if (!Convert.ToBoolean(dts2.empresa_clientes.Rows[i]["status"]))
                    carrega_dados(i, 0);
            }
            
            // Coloring must follow the row loading, because it walks the rows that are already in
            // "tabela".
            colore_grid();
        }

        /// <summary>
        /// Copies row i of dts2.empresa_clientes, which the caller has just filled, into a new
        /// "tabela" row. tipo_ 0 expects the joined columns record_id and status; any other value
        /// takes the id from cliente_id and always offers "LIBERAR".
        /// </summary>
        private void carrega_dados(int i, int tipo_)
        {
            dr = ds.Tables["tabela"].NewRow();
            dr["cnpj"] = dts2.empresa_clientes.Rows[i]["cgc_cic"];
            dr["nome"] = dts2.empresa_clientes.Rows[i]["nome"];
            dr["certificado"] = dts2.empresa_clientes.Rows[i]["campo_string"];
            if(tipo_ == 0)
            {
                dr["id_cliente"] = dts2.empresa_clientes.Rows[i]["record_id"];
                // Example: status true gives "LIBERAR" and status false gives "BLOQUEAR"; the
                // button text is what grid31_CellMouseClick later compares against.
                if (Convert.ToBoolean(dts2.empresa_clientes.Rows[i]["status"]))
                {
                    dr["situacao"] = "LIBERAR";
                }
                else
                    dr["situacao"] = "BLOQUEAR";
            }
            else
            {
                // In the all-companies view the current status is not read, so every company shows
                // "LIBERAR".
                dr["id_cliente"] = dts2.empresa_clientes.Rows[i]["cliente_id"];
                dr["situacao"] = "LIBERAR";
            }
            ds.Tables["tabela"].Rows.Add(dr);
        }

        /// <summary>
        /// Fills the "certificados" table that is the combo column's DataSource and ValueMember
        /// source.
        /// </summary>
        private void carrega_webservices()
        {
            System.Net.WebProxy webProxy = new System.Net.WebProxy();
            webProxy.Credentials = new System.Net.NetworkCredential();
            // The proxy is given an empty NetworkCredential before the service is called.
            ws.Proxy = webProxy;

            DataRow dr;
            // "A3" is added ahead of the service results, so it remains a choice even when the
            // service returns no names.
            dr = ds.Tables["certificados"].NewRow();
            dr["nome_certificado"] = "A3";
            ds.Tables["certificados"].Rows.Add(dr);

            // Each returned item becomes one combo entry through its ToString text.
            foreach (object i in ws.TodosCertificados())
            {
                dr = ds.Tables["certificados"].NewRow();
                dr["nome_certificado"] = i.ToString();
                ds.Tables["certificados"].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Having a handler at all stops DataGridView from showing its default error dialog, for
        /// example when a row's certificado value is not among the combo items; errors are dropped
        /// silently.
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a single-quoted SQL literal, e.g.
        /// O'BRIEN becomes O''BRIEN; null is returned unchanged.
        /// </summary>
        private static string trata_aspas(string valor_)
        {
            return valor_ == null ? valor_ : valor_.Replace("'", "''");
        }

        /// <summary>
        /// Column 2 is the situacao button and column 3 is SALVAR; values are read from
        /// grid31.CurrentRow and tabelaBindingSource.Current, not from e.RowIndex.
        /// </summary>
        private void grid31_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            bool error = false;
            //welnozo_web do cliente da linha clicada, lido pelo SALVAR e pelo LIBERAR
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                // Looks for any menu item with sistema 1 linked to the company whose cgc_cic
                // equals column 0 of the current row.
                str_sql = "SELECT ei.record_id " +
                          "FROM empresa_menu_item ei, menu_item m, diversos d " +
                          "WHERE d.cgc_cic = '" + trata_aspas(grid31.CurrentRow.Cells[0].Value.ToString().Trim()) + "' " +
                          " AND ei.empresa_id = d.record_id " +
                          " AND ei.menu_item = m.record_id" +
                          " ANd m.sistema = 1";

                // One or more matching rows is enough to set welnozo_web true.
                if (sql_.RetornaDataSet(str_sql).Tables[0].Rows.Count > 0)
                    welnozo_web = true;
                else
                    welnozo_web = false;
            }
            if (e.ColumnIndex == 3)
            {
                if (grid31.CurrentCell.Value == "SALVAR")
                {
                    // Cells[4] is the certificate combo; an empty choice stops the save before any
                    // SQL runs.
                    if (String.IsNullOrEmpty(grid31.CurrentRow.Cells[4].Value.ToString()))
                        MessageBox.Show("Selecione um certificado !!!");
                    else
                    {
                        //certfica se no grid já existe algum cliente utilizando o mesmo certificado digital
                        if (verifica_certificado(grid31.CurrentRow.Cells[0].Value.ToString(), grid31.CurrentRow.Cells[4].Value.ToString()))
                            MessageBox.Show("Certificado selecionado já está vinculado a outro cliente !!!");
                        else
                        {
                            // When welnozo_web is false, the client must own tipo_nota 9 rows in
                            // nota_calculos before the certificate is saved.
                            if (!welnozo_web)
                            {
                                dts3.nota_calculos.Clear();

                                dts3.nota_calculos.Merge(sql_.RetornaDataSet("SELECT nc.* FROM diversos d, nota_calculos nc " +
                                                                             " WHERE d.cgc_cic = '" + trata_aspas(grid31.CurrentRow.Cells[0].Value.ToString()) + "'"+ 
                                                                             " AND" +
                                                                             " nc.empresa_id = d.record_id" +
                                                                             " AND" +
                                                                             " nc.tipo_nota = 9").Tables[0]);
                                
                                // No tipo_nota 9 rows for this client, so the rows of empresa_id 1
                                // are copied as a template.
                                if (dts3.nota_calculos.Rows.Count == 0)
                                {
                                    dts3.nota_calculos.Clear();

                                    // All template rows are read, whatever their tipo_nota;
                                    // insere_dados_nota_calculos writes each copy as tipo_nota 9
                                    // with percentual 0. Example: 5 template rows give 5 INSERT
                                    // commands sent in one RetornaUpdate call.
                                    dts3.nota_calculos.Merge(sql_.RetornaDataSet("SELECT * FROM nota_calculos " + "WHERE " + "empresa_id = 1 " +
                                                          "ORDER BY  record_id"
                                                         ).Tables[0]);
                                    try
                                    {
                                        List<string> comandos_sql = new List<string>();
                                        long res;
                                        for (int i = 0; i < dts3.nota_calculos.Rows.Count; i++)
                                        {
                                            comandos_sql.Add(insere_dados_nota_calculos(i));
                                        }
                                        res = sql_.RetornaUpdate(comandos_sql);
                                        // A negative result is taken as failure; it sets error,
                                        // which skips the certificate update below.
                                        if (res < 0)
                                            throw new Exception("Erro ao salvar dados!");
                                    }
                                    catch (Exception erro)
                                    {
                                        error = true;
                                        MessageBox.Show("Problemas ao salvar dados !!!\n\n"+erro.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    finally
                                    {
                                        // Closes the shared connection whatever the outcome of the
                                        // copy.
                                        sql_.con.Close();
                                    }
                                }
                            }
                            
                            //Atualiza o campo campo_string na tabela empresa_parametro com o caminho completo do certificado
                            if (!error)
                            {
                                // The id comes from the bound row's id_cliente, not from the grid
                                // cells, so the current binding position must be the clicked row.
                                sql_.RetornaUpdate("UPDATE empresa_parametro SET " + 
                                                   " campo_string = '" + trata_aspas(grid31.CurrentRow.Cells[4].Value.ToString()) + "'" +
                                                   " WHERE " +
                                                   " empresa_id = " + Convert.ToInt32(((DataRowView)tabelaBindingSource.Current)["id_cliente"]).ToString() +
                                                   " AND item = 14");

                                // Rebuilds the list from the database, which also clears txt_cnpj
                                // and shows the SALVAR and certificate columns again.
                                radioButton_possuem_nfeFacil_Click(sender, e);
                               
                                MessageBox.Show("Dados salvos com sucesso !!!");
                                
                            }
                        }
                    }
                }
                // Runs after the rebuild, because radioButton_possuem_nfeFacil_Click recreates the
                // rows without coloring them; it also runs when the clicked cell was not SALVAR.
                colore_grid();
            }
            if (e.ColumnIndex == 2)
            {
                // Blocking sets the item 17 status to true; because the filtered list keeps only
                // status false, the client drops out of it after the reload.
                if (grid31.CurrentCell.Value == "BLOQUEAR")
                {
                    sql_.RetornaUpdate("UPDATE empresa_parametro SET " +
                                      " status = True " +
                                      " WHERE " +
                                      " empresa_id = " + Convert.ToInt32(((DataRowView)tabelaBindingSource.Current)["id_cliente"]).ToString() + 
                                      "  AND " +
                                      "  item = 17");
                    
                    radioButton_possuem_nfeFacil_Click(sender, e);
                    MessageBox.Show("Cliente bloqueado com sucesso !!!");
                }
                else
                {
                    if (grid31.CurrentCell.Value == "LIBERAR")
                    { 
                        //Consultar se existem dados inseridos nas tabelas (Empresa_Parametro e Nota_Calculos) correspondentes a empresa selecionada no grid
                        string res_ = possui_parametros_implantados(grid31.CurrentRow.Cells[0].Value.ToString());
                        

                        if (String.IsNullOrEmpty(res_))
                        {
                            // Status false makes the client appear in the filtered list on the
                            // reload that follows.
                            sql_.RetornaUpdate("UPDATE empresa_parametro SET " +
                                              " status = False " +
                                              " WHERE " +
                                              " empresa_id = " + Convert.ToInt32(((DataRowView)tabelaBindingSource.Current)["id_cliente"]).ToString() +
                                              "  AND " +
                                              "  item = 17");
                           
                            radioButton_possuem_nfeFacil_Click(sender, e);

                            // Setting Checked from code does not raise Click, so the explicit call
                            // above does the reload, and this line only moves the radio selection
                            // when the all-companies view was active.
                            radioButton_possuem_nfeFacil.Checked = true;
                            
                            MessageBox.Show("Cliente liberado com sucesso !!! Verifique o certificado !!!");
                        }
                        else
                        {
                                if (MessageBox.Show("Empresa selecionada não possui dados na(s) tabela(s)\n" + res_ + "\n\nDeseja inserir dados nesta(s) tabela(s) ??", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Examples: "Empresa_Parametro|Nota_Calculos" splits into 2 parts
                                // and both tables are seeded; "Empresa_Parametro|" becomes
                                // ["Empresa_Parametro"] because of RemoveEmptyEntries;
                                // "Nota_Calculos" becomes ["Nota_Calculos"].
                                string[] str_tabelas_vazias = res_.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                                // Two parts can only occur when welnozo_web is false, since only
                                // then is Nota_Calculos appended, so this branch does not check
                                // welnozo_web again.
                                if (str_tabelas_vazias.Length > 1)
                                {
                                    dts3.empresa_parametro.Clear();
                                    // Loads the parameter rows of empresa_id 1 as a template;
                                    // insere_dados_empresa_parametro retargets them to the current
                                    // client in memory.
                                    dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro " +
                                                                                            " WHERE empresa_id = 1 " +
                                                                                            " ORDER BY item "
                                                                                            ).Tables[0]);
                                    //Insere os dados na tabela do cliente selecionado também da tabela empresa_parametro
                                    try
                                    {
                                        List<string> comandos_sql = new List<string>();
                                        long res;
                                        for (int i = 0; i < dts3.empresa_parametro.Rows.Count; i++)
                                        {
                                            // Each call passes the whole dts3.empresa_parametro
                                            // table to UpdateEmpresaParametro and appends whatever
                                            // list it returns.
                                            comandos_sql.AddRange(insere_dados_empresa_parametro(i));
                                        }
                                        res = sql_.RetornaUpdate(comandos_sql);
                                        if (res < 0)
                                            throw new Exception("Erro ao salvar dados!");
                                    }
                                    catch (Exception erro)
                                    {
                                        error = true;
                                        MessageBox.Show("Problemas ao salvar dados !!!\n\n" + erro.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    // The calculation rows are copied only when the parameter copy
                                    // did not fail.
                                    if (!error)
                                    {
                                        dts3.nota_calculos.Clear();
                                        dts3.nota_calculos.Merge(sql_.RetornaDataSet("SELECT * FROM nota_calculos " + "WHERE " + "empresa_id = 1 " +
                                                              "ORDER BY  record_id"
                                                             ).Tables[0]);
                                        try
                                        {
                                            List<string> comandos_sql = new List<string>();
                                            long res;
                                            for (int i = 0; i < dts3.nota_calculos.Rows.Count; i++)
                                            {
                                                comandos_sql.Add(insere_dados_nota_calculos(i));
                                            }
                                            res = sql_.RetornaUpdate(comandos_sql);

                                            // The success message and the reload need at least one
                                            // affected row; a result of 0 shows nothing and leaves
                                            // the list as it was.
                                            if (res > 0)
                                            {
                                                radioButton_possuem_nfeFacil_Click(sender, e);
                                                radioButton_possuem_nfeFacil.Checked = true;
                                                MessageBox.Show("Cliente liberado com sucesso !!! Verifique o certificado !!!");
                                            }
                                        }
                                        catch (Exception erro)
                                        {
                                            MessageBox.Show("Problemas ao salvar dados !!!\n\n" + erro.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                    }
                                }
                                else
                                {
                                    // Single-table case: only the parameter rows are missing, so
                                    // nota_calculos is left alone.
                                    if (str_tabelas_vazias[0] == "Empresa_Parametro")
                                    {
                                        dts3.empresa_parametro.Clear();
                                        dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT *  FROM  empresa_parametro " +
                                                                                            " WHERE empresa_id = 1 " +
                                                                                            " ORDER BY item "
                                                                                            ).Tables[0]);
                                        //Insere os dados na tabela do cliente selecionado também da tabela empresa_parametro
                                        try
                                        {
                                            List<string> comandos_sql = new List<string>();
                                            long res;
                                            for (int i = 0; i < dts3.empresa_parametro.Rows.Count; i++)
                                            {
                                                comandos_sql.AddRange(insere_dados_empresa_parametro(i));
                                            }
                                            res = sql_.RetornaUpdate(comandos_sql);
                                            // A negative result is thrown into the catch below,
                                            // which logs it through relata_erros before showing
                                            // the message.
                                            if (res < 0)
                                                throw new Exception("Erro ao salvar dados!");
                                            radioButton_possuem_nfeFacil_Click(sender, e);
                                            radioButton_possuem_nfeFacil.Checked = true;
                                            MessageBox.Show("Cliente liberado com sucesso !!! Verifique o certificado !!!");
                                        }
                                        catch (Exception erro)
                                        {
                                            sqlPadrao_.relata_erros(this.Name, erro.Message, "grid31_CellMouseClick()", erro.StackTrace);
                                            MessageBox.Show("Problemas ao salvar dados !!!\n\n"+erro.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                    }
                                    else
                                    {
                                        // Single-table case: only the tipo_nota 9 calculation rows
                                        // are missing.
                                        if (str_tabelas_vazias[0] == "Nota_Calculos")
                                        {
                                            dts3.nota_calculos.Clear();
                                            dts3.nota_calculos.Merge(sql_.RetornaDataSet("SELECT * FROM nota_calculos " + "WHERE " + "empresa_id = 1 " +
                                                                  "ORDER BY  record_id"
                                                                 ).Tables[0]);
                                            try
                                            {
                                                List<string> comandos_sql = new List<string>();
                                                long res;
                                                for (int i = 0; i < dts3.nota_calculos.Rows.Count; i++)
                                                {
                                                    comandos_sql.Add(insere_dados_nota_calculos(i));
                                                }
                                                res = sql_.RetornaUpdate(comandos_sql);

                                                if (res > 0)
                                                {
                                                    radioButton_possuem_nfeFacil_Click(sender, e);
                                                    radioButton_possuem_nfeFacil.Checked = true;
                                                    MessageBox.Show("Cliente liberado com sucesso !!! Verifique o certificado !!!");
                                                }
                                            }
                                            catch (Exception erro)
                                            {
                                                sqlPadrao_.relata_erros(this.Name, erro.Message, "grid31_CellMouseClick()2", erro.StackTrace);
                                                MessageBox.Show("Problemas ao salvar dados !!!\n\n"+erro.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                            finally
                                            {
                                                // Closes the shared connection whether the insert
                                                // succeeded or failed.
                                                sql_.con.Close();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites template row i in place: empresa_id becomes the current client, the item 14
        /// certificate text is cleared and the item 17 status is set to false, which is the
        /// released state here. Example: a template item 17 row with status true is copied with
        /// status false, so the new client starts released. The returned commands are built from
        /// the whole table, not from row i alone.
        /// </summary>
        private List<string> insere_dados_empresa_parametro(int i)
        {
            dts3.empresa_parametro.Rows[i]["empresa_id"] = ((DataRowView)tabelaBindingSource.Current)["id_cliente"];

            if (Convert.ToInt32(dts3.empresa_parametro.Rows[i]["item"]) == 14)
                dts3.empresa_parametro.Rows[i]["campo_string"] = string.Empty;
           
            if (Convert.ToInt32(dts3.empresa_parametro.Rows[i]["item"]) == 17)
                dts3.empresa_parametro.Rows[i]["status"] = false;

            return sqlPadrao_.UpdateEmpresaParametro(dts3.empresa_parametro);
        }

        /// <summary>
        /// Paints orange every row whose certificate is "A3", matching the orange legend panel
        /// beside label5. Table row i is assumed to be grid row i, which holds only while the
        /// binding is not sorted or filtered; the color is only ever set here, and rows get the
        /// default style again when the table is rebuilt.
        /// </summary>
        private void colore_grid()
        {
            for (int i = 0; i < ds.Tables["tabela"].Rows.Count; i++)
            {
                if (ds.Tables["tabela"].Rows[i]["certificado"].ToString().Trim() == "A3")
                {
                    grid31.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
                }
            }
        }

        /// <summary>
        /// Builds one INSERT from template row i and the current client. Example: client 42 and a
        /// row with nome_calculo BASE, ativo True, numero 3, selecionado False give VALUES
        /// (42,9,'BASE',True,0,3,False); the bool text True and False is read by PostgreSQL as
        /// boolean literals.
        /// </summary>
        private string insere_dados_nota_calculos(int i)
        {
            return "INSERT INTO nota_calculos (empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero, selecionado) " +
                              " VALUES (" +
                              string.Join(",",((DataRowView)tabelaBindingSource.Current)["id_cliente"].ToString(),
                                           "9",
                                           "'"+trata_aspas(dts3.nota_calculos[i]["nome_calculo"].ToString())+"'",
                                          dts3.nota_calculos[i]["ativo"].ToString(),
                                          "0",
                                          dts3.nota_calculos[i]["numero"].ToString(),
                                          dts3.nota_calculos[i]["selecionado"].ToString()
                                          )+")";
        }

        /// <summary>
        /// ASCIIEncoding writes '?' for each character outside the 7-bit range, so accented text is
        /// not kept.
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Returns true when another loaded row with a different cnpj already uses the same trimmed
        /// certificate name. "A3" is exempt, so any number of clients can share it. Only rows
        /// currently in "tabela" are checked, not the database. Example: rows X and Y both on
        /// certificate c1, checked for X, return true.
        /// </summary>
        private bool verifica_certificado(string cnpj_, string cert_)
        {
            bool retorno_ = false;

            if (cert_ != "A3")
            {
                for (int i = 0; i < ds.Tables["tabela"].Rows.Count; i++)
                {
                    if (ds.Tables["tabela"].Rows[i]["certificado"].ToString().Trim() == cert_
                        &
                        ds.Tables["tabela"].Rows[i]["cnpj"].ToString() != cnpj_
                        )
                    {
                        retorno_ = true;
                        break;
                    }
                }
            }
            return retorno_;
        }

        /// <summary>
        /// Also leaves dts3.empresa_parametro and dts3.nota_calculos filled with the client's rows
        /// as a side effect; callers clear them before reuse.
        /// </summary>
        private string possui_parametros_implantados(string cnpj_)
        {
            string retorno_ = null;


            dts3.empresa_parametro.Clear();
            //Pega os dados da tabela empresa_parametro do cliente selecionado
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet("SELECT ep.* " +
                                                                    "FROM diversos d, empresa_parametro ep " +
                                                                    "WHERE d.cgc_cic = '" + trata_aspas(cnpj_) + "' " +
                                                                    "AND ep.empresa_id = d.record_id"                                                                   
                                                                   ).Tables[0]);

            // The trailing '|' separates this name from a possible "Nota_Calculos" that follows.
            if (dts3.empresa_parametro.Rows.Count == 0)
                retorno_ = "Empresa_Parametro|";

            // Relies on welnozo_web having been set by the same click in grid31_CellMouseClick.
            if (!welnozo_web)
            {
                //Pega os dados da tabela nota_calculos do cliente selecionado
                dts3.nota_calculos.Clear();

                dts3.nota_calculos.Merge(sql_.RetornaDataSet("SELECT nc.* FROM diversos d, nota_calculos nc " +
                                                             " WHERE d.cgc_cic ='" + trata_aspas(cnpj_) + "'" + 
                                                             " AND" +
                                                             " nc.empresa_id = d.record_id" +
                                                             " AND" +
                                                             " nc.tipo_nota = 9").Tables[0]);

                // Appending to a null string yields just "Nota_Calculos", so the result is null,
                // "Empresa_Parametro|", "Nota_Calculos" or "Empresa_Parametro|Nota_Calculos".
                if (dts3.nota_calculos.Rows.Count == 0)
                    retorno_ += "Nota_Calculos";
            }

            return retorno_;
        }

        /// <summary>
        /// Rebuilds the filtered list with the same filter as the Shown handler, but without
        /// ordering and without coloring; it shows again the columns that the all-companies view
        /// hides.
        /// </summary>
        private void radioButton_possuem_nfeFacil_Click(object sender, EventArgs e)
        {
            ds.Tables["tabela"].Clear();
            txt_cnpj.Text = "";
            Column_salvar.Visible = true;
            certificadoDataGridViewTextBoxColumn.Visible = true;

            dts2.empresa_clientes.Clear();

            dts2.empresa_clientes.Merge(sql_.RetornaDataSet("SELECT d.record_id ,d.nome, cgc_cic, ep.campo_string, ep2.status " +
                                                            "FROM  diversos d " +
                                                            "inner join empresa_clientes c on c.cliente_id = d.record_id " +
                                                            "left JOIN  empresa_parametro ep ON d.record_id = ep.empresa_id   " +
                                                            "left JOIN  empresa_parametro ep2 ON ep.empresa_id = ep2.empresa_id   " +
                                                            "WHERE  " +
                                                            "c.empresa_id = " + Empresa.ToString()  + "  AND  " +
                                                            "c.tipo_cadastro = 1 AND ep.item = 14 AND ep2.item = 17"
                                                           ).Tables[0]);

            for (int i = 0; i < dts2.empresa_clientes.Rows.Count; i++)
            {
                if (!Convert.ToBoolean(dts2.empresa_clientes.Rows[i]["status"]))
                    carrega_dados(i, 0);
            }
        }

        /// <summary>
        /// Lists every client of the company, including those without item 14 or 17 parameter rows,
        /// and hides the save and certificate columns, so only column 2 actions remain in this
        /// view.
        /// </summary>
        private void radioButton_todas_empresas_Click(object sender, EventArgs e)
        {
            ds.Tables["tabela"].Clear();
            txt_cnpj.Text = "";
            Column_salvar.Visible = false;
            certificadoDataGridViewTextBoxColumn.Visible = false;
            dts2.empresa_clientes.Clear();
            dts2.empresa_clientes.Merge(sql_.RetornaDataSet("SELECT *  " +
                                                            "FROM empresa_clientes c, diversos d " +
                                                            "WHERE c.cliente_id = d.record_id  AND  " +
                                                            "c.empresa_id = "+Empresa.ToString()+"  AND  c.tipo_cadastro = 1 ORDER BY d.nome "
                                                           ).Tables[0]);

            for (int i = 0; i < dts2.empresa_clientes.Rows.Count; i++)
            {
                // tipo 1 makes every row offer "LIBERAR" and takes the id from cliente_id.
                carrega_dados(i, 1);
            }
        }

        private void txt_cnpj_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txt_cnpj.Text))
            {
                // Only an exact match on cnpj is found; partial text matches nothing and leaves
                // the position unchanged.
                DataRow[] linhas_ = ds.Tables["tabela"].Select("cnpj='" + trata_aspas(txt_cnpj.Text.Trim()) + "'");
                // ItemArray[0] is the cnpj value, because cnpj is the first column of "tabela";
                // Find then moves the binding position, and with it the grid selection, to that
                // row.
                if (linhas_.Length > 0) tabelaBindingSource.Position = tabelaBindingSource.Find("cnpj", linhas_[0].ItemArray[0]);
            }
        }

        private void btn_senhas_boletos_Click(object sender, EventArgs e)
        {
            // The passwords grid stays hidden until txt_senha passes validation.
            panel_senhas_boletos.Visible = true;
            grid31.Visible = false;
            grid_senhas_boletos.Visible = false;
            txt_senha.Text = "";
            txt_senha.Focus();
        }

        private void txt_senha_Validating(object sender, CancelEventArgs e)
        {
            // txt_senha has CharacterCasing Upper, so the typed text is already upper case when it
            // is compared.
            if (txt_senha.Text.Trim() == "PLACEHOLDER")
            {
                grid_senhas_boletos.Visible = true;

                // Reads clients of empresa_id 1, not of Empresa, that have status true in
                // empresa_clientes, with the record id aliased so the save handler can find the
                // row.
                str_sql = "SELECT d.nome, d.cgc_cic, ec.record_id AS id_empresa_cliente,ec.usuario_web "+
                          "FROM diversos d, empresa_clientes ec " +
                          "WHERE ec.empresa_id = 1 " +
                          "AND d.record_id = ec.cliente_id " +
                          "AND ec.tipo_cadastro = 1 " +
                          "AND ec.status=true order by d.nome";

                // Each successful validation binds a fresh DataTable; edits made in the Senha
                // column go into that table until they are saved.
                SenhasBoletosBindingSource.DataSource = sql_.RetornaDataSet(str_sql).Tables[0];
                grid_senhas_boletos.DataSource = SenhasBoletosBindingSource;
            }
            else
            {
                // e.Cancel is not set, so focus can still leave the box after the message.
                grid_senhas_boletos.Visible = false;
                MessageBox.Show("Senha inválida !!!");
            }
        }

        private void btnFecharPanelSenhasBoletos_Click(object sender, EventArgs e)
        {
            // Hiding the panel keeps grid_senhas_boletos and its data until the next validation
            // replaces them.
            panel_senhas_boletos.Visible = false;
            grid31.Visible = true;
        }

        private void grid_senhas_boletos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is the Salvar image column; the value saved is read from the bound row
            // through SenhasBoletosBindingSource.Current.
            if (e.ColumnIndex == 3)
            {
                str_sql = "UPDATE empresa_clientes SET " +
                          " usuario_web='" + trata_aspas(((DataRowView)SenhasBoletosBindingSource.Current)["usuario_web"].ToString().Trim()) + "'" +
                          " WHERE " +
                          " record_id =" + Convert.ToInt32(((DataRowView)SenhasBoletosBindingSource.Current)["id_empresa_cliente"]).ToString();


                 long res = sql_.RetornaUpdate(str_sql);
                
                // A result of 0 means no empresa_clientes row matched id_empresa_cliente.
                if (res == 0)
                    MessageBox.Show("Problemas ao salvar dado !!!");
                else
                    MessageBox.Show("Senha salva com sucesso !!!");
                
            }
        }
    }
}
