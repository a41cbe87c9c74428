/*
 * xUnit tests that drive the Pr_03_00 form against a live PostgreSQL database, reaching its
 * private fields and protected event methods by reflection. The constructor resets the tables to
 * the dados_base rows for every test and writes an empty PADARIA.pfx to the folder named by
 * PASTA_CERTIFICADOS. It also starts a 50 ms timer that records and closes each message box. Each
 * test opens the form, simulates clicks or edits, then compares database rows read by consulta,
 * grid text built by linhas and the recorded messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using welnozo;
using Xunit;

//Abre a tela como o Program, sobre o banco "mestre" (run.sh test) com os dados abaixo
public class Pr_03_00Tests : IDisposable
{
    /// <summary>
    /// RESTART IDENTITY makes the diversos rows take ids 1 to 6 in insert order, which the tests
    /// rely on: PADARIA BOM PAO is 2, MERCADO CENTRAL 3, OFICINA RAPIDA 4 and LOJA AZUL 5. Company
    /// 1 has clients 2 to 5, and client 6 belongs to company 7. Item 17 is false for 2 and 5 and
    /// true for 3. Client 4 has no parameter rows at all.
    /// </summary>
    const string dados_base =
        "TRUNCATE diversos, empresa_clientes, empresa_parametro, nota_calculos, menu_item, empresa_menu_item RESTART IDENTITY;" +
        "INSERT INTO diversos (nome, cgc_cic) VALUES ('EMPRESA MESTRE', '00000000000100'), ('PADARIA BOM PAO', '22222222000122')," +
        " ('MERCADO CENTRAL', '33333333000133'), ('OFICINA RAPIDA', '44444444000144'), ('LOJA AZUL', '55555555000155'), ('OUTRA', '66666666000166');" +
        "INSERT INTO empresa_clientes (empresa_id, cliente_id, tipo_cadastro, status, usuario_web) VALUES" +
        " (1, 2, 1, true, 'SENHA2'), (1, 3, 1, true, NULL), (1, 4, 1, true, NULL), (1, 5, 1, true, NULL), (7, 6, 1, true, NULL);" +
        "INSERT INTO empresa_parametro VALUES (1, 14, 'MESTRE.pfx', false), (1, 17, NULL, true), (1, 20, 'X', true)," +
        " (2, 14, '', false), (2, 17, NULL, false), (3, 14, '', false), (3, 17, NULL, true)," +
        " (5, 14, 'A3', false), (5, 17, NULL, false), (6, 14, '', false), (6, 17, NULL, false);" +
        "INSERT INTO nota_calculos (empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero, selecionado) VALUES" +
        " (1, 1, 'ICMS', true, 18, 1, true), (1, 1, 'D''AGUA', false, 5, 2, false), (3, 9, 'ICMS', true, 0, 1, true);";

    /// <summary>
    /// Built from a fresh comandos_sql, so the tests use the same StringConexao setting as the
    /// application.
    /// </summary>
    static readonly string conexao = new Mestre.classes.comandos_sql().con.ConnectionString;
    /// <summary>
    /// Texts of the closed message boxes, in the order they appeared.
    /// </summary>
    readonly List<string> mensagens = new List<string>();
    /// <summary>
    /// A Windows Forms timer ticks from the UI message loop, so it still fires while a modal
    /// MessageBox runs its own loop, and the blocked test call can return.
    /// </summary>
    readonly Timer responde = new Timer { Interval = 50 };
    readonly string certificado = Path.Combine(Environment.GetEnvironmentVariable("PASTA_CERTIFICADOS"), "PADARIA.pfx");
    /// <summary>
    /// Answer given to every box; a test sets No to refuse a confirmation.
    /// </summary>
    DialogResult resposta = DialogResult.Yes;
    Pr_03_00 form;

    public Pr_03_00Tests()
    {
        executa(dados_base);
        // Creates or truncates the file to zero bytes; the opening test expects its full path
        // among the certificate names.
        File.WriteAllBytes(certificado, new byte[0]);
        responde.Tick += responde_mensagens;
        responde.Start();
    }

    public void Dispose()
    {
        // form stays null if a test fails before abre.
        if (form != null)
            form.Dispose();
        responde.Dispose();
    }

    //Lê e fecha cada MessageBox aberta, respondendo com "resposta"
    void responde_mensagens(object sender, EventArgs e)
    {
        // The box type and its private msgbox_text field are found by name through reflection.
        // ToList takes a snapshot so closing a box can't disturb the loop, and setting
        // DialogResult ends the modal box with that answer.
        foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
        {
            mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caixa));
            caixa.DialogResult = resposta;
        }
    }

    static void executa(string sql, params object[] valores)
    {
        using (NpgsqlConnection con = new NpgsqlConnection(conexao))
        using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
        {
            for (int i = 0; i < valores.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, valores[i]);
            con.Open();
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Fields are joined by '|' and rows by ';', and no rows gives "". Rows (4,14,'',false) and
    /// (4,17,NULL,false) give "4|14||False;4|17||False", because NULL and an empty string both
    /// print as nothing.
    /// </summary>
    static string consulta(string sql)
    {
        using (NpgsqlConnection con = new NpgsqlConnection(conexao))
        using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
        {
            con.Open();
            List<string> linhas = new List<string>();
            using (NpgsqlDataReader leitor = cmd.ExecuteReader())
                while (leitor.Read())
                    linhas.Add(string.Join("|", Enumerable.Range(0, leitor.FieldCount).Select(i => leitor[i].ToString())));
            return string.Join(";", linhas);
        }
    }

    /// <summary>
    /// Shows the form without blocking and pumps pending messages, so its load work is done before
    /// the test looks at it.
    /// </summary>
    void abre()
    {
        form = new Pr_03_00();
        form.Show();
        Application.DoEvents();
    }

    T campo<T>(string nome)
    {
        // Finds public or private instance fields; a wrong name gives null from GetField and then
        // a NullReferenceException.
        return (T)typeof(Pr_03_00).GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
    }

    //O que a grade principal mostra: as colunas visíveis de cada linha, menos SALVAR
    string[] linhas()
    {
        // Hidden columns and column 3 are dropped, so a row reads CNPJ|name|action
        // text|certificate, e.g. "55555555000155|LOJA AZUL|BLOQUEAR|A3", with the last part absent
        // when the certificate column is hidden.
        return campo<DataGridView>("grid31").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible && c.ColumnIndex != 3).Select(c => c.Value)))
                    .ToArray();
    }

    static void invoca(Control controle, string metodo, EventArgs e)
    {
        // Looks up the protected On… method by the exact event-args type and calls it, raising the
        // event as real input would.
        controle.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(controle, new object[] { e });
    }

    //Clique do usuário numa célula da grade principal
    void clica(int coluna, int linha)
    {
        DataGridView grade = campo<DataGridView>("grid31");
        // Makes CurrentCell and CurrentRow match the clicked cell, as they would after a real
        // click.
        grade.CurrentCell = grade.Rows[linha].Cells[coluna];
        invoca(grade, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(coluna, linha, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
    }

    [Fact]
    public void Abre_com_os_clientes_liberados_da_empresa_e_os_certificados_do_web_service()
    {
        abre();

        DataGridView grade = campo<DataGridView>("grid31");
        // Only company 1's clients with item 17 false are listed: LOJA AZUL with certificate A3
        // and PADARIA BOM PAO with an empty one. MERCADO CENTRAL is blocked, and OFICINA RAPIDA
        // has no parameters.
        Assert.Equal(new[] { "55555555000155|LOJA AZUL|BLOQUEAR|A3", "22222222000122|PADARIA BOM PAO|BLOQUEAR|" }, linhas());
        Assert.Equal(Color.Orange, grade.Rows[0].DefaultCellStyle.BackColor);
        Assert.NotEqual(Color.Orange, grade.Rows[1].DefaultCellStyle.BackColor);
        // The certificate list starts with A3 and also holds the file made in the constructor.
        List<object> certificados = campo<DataTable>("dataTable1").Rows.Cast<DataRow>().Select(r => r["nome_certificado"]).ToList();
        Assert.Equal("A3", certificados[0]);
        Assert.Contains(certificado, certificados);

        form.Close();
        Assert.Empty(mensagens);
    }

    [Fact]
    public void Todas_empresas_lista_todos_os_clientes_para_liberar_sem_salvar_nem_certificado()
    {
        abre();
        campo<RadioButton>("radioButton_todas_empresas").PerformClick();

        // All four of company 1's clients in name order, each offering LIBERAR; client 6 of
        // company 7 is left out.
        Assert.Equal(new[] { "LOJA AZUL", "MERCADO CENTRAL", "OFICINA RAPIDA", "PADARIA BOM PAO" },
                     linhas().Select(l => l.Split('|')[1]));
        Assert.All(linhas(), l => Assert.Equal("LIBERAR", l.Split('|')[2]));
        Assert.False(campo<DataGridViewColumn>("Column_salvar").Visible);
        Assert.False(campo<DataGridViewColumn>("certificadoDataGridViewTextBoxColumn").Visible);
    }

    [Fact]
    public void Empresas_com_nfe_facil_volta_a_lista_dos_liberados_com_salvar_e_certificado()
    {
        abre();
        campo<RadioButton>("radioButton_todas_empresas").PerformClick();
        // Liberates MERCADO CENTRAL in the database only; switching back must re-read it and list
        // it as a third client.
        executa("UPDATE empresa_parametro SET status = false WHERE empresa_id = 3 AND item = 17");
        campo<RadioButton>("radioButton_possuem_nfeFacil").PerformClick();

        // Sorted by name, so the assertion doesn't depend on the form's row order.
        Assert.Equal(new[] { "55555555000155|LOJA AZUL|BLOQUEAR|A3", "33333333000133|MERCADO CENTRAL|BLOQUEAR|", "22222222000122|PADARIA BOM PAO|BLOQUEAR|" },
                     linhas().OrderBy(l => l.Split('|')[1]));
        Assert.True(campo<DataGridViewColumn>("Column_salvar").Visible);
        Assert.True(campo<DataGridViewColumn>("certificadoDataGridViewTextBoxColumn").Visible);
    }

    [Fact]
    public void Cnpj_digitado_torna_a_linha_atual()
    {
        abre();
        campo<RadioButton>("radioButton_todas_empresas").PerformClick();
        // Setting Text raises TextChanged; the grid is expected to move to the row with that CNPJ.
        form.txt_cnpj.Text = "44444444000144";

        Assert.Equal("OFICINA RAPIDA", campo<DataGridView>("grid31").CurrentRow.Cells[1].Value);
    }

    [Fact]
    public void Bloquear_marca_o_item_17_e_tira_o_cliente_da_lista()
    {
        abre();
        // Row 1 is PADARIA BOM PAO (client 2); column 2 holds the BLOQUEAR/LIBERAR button.
        clica(2, 1);

        Assert.Equal("True", consulta("SELECT status FROM empresa_parametro WHERE empresa_id = 2 AND item = 17"));
        Assert.Equal(new[] { "55555555000155|LOJA AZUL|BLOQUEAR|A3" }, linhas());
        Assert.Equal(new[] { "Cliente bloqueado com sucesso !!!" }, mensagens);
    }

    [Fact]
    public void Liberar_cliente_com_parametros_desmarca_o_item_17()
    {
        abre();
        campo<RadioButton>("radioButton_todas_empresas").PerformClick();
        // In the full list, row 1 is MERCADO CENTRAL (client 3). It already has an item 17 row, so
        // only its status changes, and the form is expected to return to the liberated view.
        clica(2, 1);

        Assert.Equal("False", consulta("SELECT status FROM empresa_parametro WHERE empresa_id = 3 AND item = 17"));
        Assert.True(campo<RadioButton>("radioButton_possuem_nfeFacil").Checked);
        Assert.Contains("33333333000133|MERCADO CENTRAL|BLOQUEAR|", linhas());
        Assert.Equal(new[] { "Cliente liberado com sucesso !!! Verifique o certificado !!!" }, mensagens);
    }

    [Fact]
    public void Liberar_cliente_sem_parametros_copia_os_da_empresa_1_se_o_usuario_aceita()
    {
        abre();
        campo<RadioButton>("radioButton_todas_empresas").PerformClick();
        // Row 2 is OFICINA RAPIDA (client 4), with no parameter or nota_calculos rows; the Yes
        // answer accepts copying them from company 1.
        clica(2, 2);

        // Company 1's three items are copied with item 14's certificate emptied and item 17 set to
        // false, while item 20 keeps X and true.
        Assert.Equal("4|14||False;4|17||False;4|20|X|True", consulta("SELECT * FROM empresa_parametro WHERE empresa_id = 4 ORDER BY item"));
        // Company 1's calculations arrive with tipo_nota 9 and percentual 0.00 in place of 1 and
        // 18 or 5; the doubled quote in the seed is stored as a single one.
        Assert.Equal("9|ICMS|True|0.00|1|True;9|D'AGUA|False|0.00|2|False",
                     consulta("SELECT tipo_nota, nome_calculo, ativo, percentual, numero, selecionado FROM nota_calculos WHERE empresa_id = 4 ORDER BY numero"));
        Assert.Contains("44444444000144|OFICINA RAPIDA|BLOQUEAR|", linhas());
        // The question names the missing tables after a newline, separated by '|'.
        Assert.StartsWith("Empresa selecionada não possui dados na(s) tabela(s)\nEmpresa_Parametro|Nota_Calculos", mensagens[0]);
        Assert.Equal("Cliente liberado com sucesso !!! Verifique o certificado !!!", mensagens.Last());
    }

    [Fact]
    public void Liberar_cliente_que_so_nao_tem_parametros_copia_os_parametros_e_nao_repete_as_notas_calculos()
    {
        // Client 4 gets one nota_calculos row, so only empresa_parametro is missing.
        executa("INSERT INTO nota_calculos (empresa_id, tipo_nota, nome_calculo, ativo, percentual, numero, selecionado) VALUES (4, 9, 'ICMS', true, 0, 1, true)");
        abre();
        campo<RadioButton>("radioButton_todas_empresas").PerformClick();
        clica(2, 2);

        Assert.Equal("4|14||False;4|17||False;4|20|X|True", consulta("SELECT * FROM empresa_parametro WHERE empresa_id = 4 ORDER BY item"));
        // Still a single row, so existing calculations are not copied again.
        Assert.Equal("1", consulta("SELECT count(*) FROM nota_calculos WHERE empresa_id = 4"));
        // The second table slot stays empty when nota_calculos is not missing.
        Assert.StartsWith("Empresa selecionada não possui dados na(s) tabela(s)\nEmpresa_Parametro|\n", mensagens[0]);
        Assert.Equal("Cliente liberado com sucesso !!! Verifique o certificado !!!", mensagens.Last());
    }

    [Fact]
    public void Liberar_cliente_sem_parametros_nao_grava_nada_se_o_usuario_recusa()
    {
        resposta = DialogResult.No;
        abre();
        campo<RadioButton>("radioButton_todas_empresas").PerformClick();
        clica(2, 2);

        Assert.Equal("", consulta("SELECT * FROM empresa_parametro WHERE empresa_id = 4"));
        Assert.Equal("", consulta("SELECT * FROM nota_calculos WHERE empresa_id = 4"));
        // The only message is the refused question; nothing follows it.
        Assert.Single(mensagens);
    }

    [Fact]
    public void Salvar_grava_o_certificado_e_copia_as_notas_calculos_da_empresa_1()
    {
        abre();
        DataGridView grade = campo<DataGridView>("grid31");
        // Column 4 is the certificate combo; going through BeginEdit and EndEdit sets the value
        // the way a user would.
        grade.CurrentCell = grade.Rows[1].Cells[4];
        grade.BeginEdit(true);
        ComboBox lista = (ComboBox)grade.EditingControl;
        lista.SelectedIndex = lista.FindStringExact(certificado);
        grade.EndEdit();
        // Column 3 is SALVAR on PADARIA BOM PAO's row.
        clica(3, 1);

        Assert.Equal(certificado, consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = 2 AND item = 14"));
        // Client 2 had no calculations, so saving also copies company 1's two rows as tipo_nota 9.
        Assert.Equal("9|ICMS;9|D'AGUA", consulta("SELECT tipo_nota, nome_calculo FROM nota_calculos WHERE empresa_id = 2 ORDER BY numero"));
        Assert.Contains("22222222000122|PADARIA BOM PAO|BLOQUEAR|" + certificado, linhas());
        Assert.Equal(new[] { "Dados salvos com sucesso !!!" }, mensagens);
    }

    [Fact]
    public void Salvar_depois_de_liberar_um_cliente_do_welnozo_web_copia_as_notas_calculos_do_cliente_salvo()
    {
        // Gives MERCADO CENTRAL (3) an empresa_menu_item entry for a menu_item with sistema 1
        // before it is liberated.
        executa("INSERT INTO menu_item (sistema) VALUES (1); INSERT INTO empresa_menu_item (empresa_id, menu_item) VALUES (3, 1)");
        abre();
        campo<RadioButton>("radioButton_todas_empresas").PerformClick();
        clica(2, 1);
        // The liberation reloads the liberated list, so PADARIA's row is looked up and not
        // assumed.
        int linha = Array.FindIndex(linhas(), l => l.Contains("PADARIA"));
        // Sets the cell value directly, without opening the editor.
        campo<DataGridView>("grid31").Rows[linha].Cells[4].Value = certificado;
        clica(3, linha);

        Assert.Equal(certificado, consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = 2 AND item = 14"));
        // The expected rows are company 1's two, not MERCADO CENTRAL's single ICMS row.
        Assert.Equal("9|ICMS;9|D'AGUA", consulta("SELECT tipo_nota, nome_calculo FROM nota_calculos WHERE empresa_id = 2 ORDER BY numero"));
    }

    [Fact]
    public void Salvar_sem_certificado_pede_um()
    {
        abre();
        clica(3, 1);

        Assert.Equal(new[] { "Selecione um certificado !!!" }, mensagens);
        // A refused save copies no calculations.
        Assert.Equal("", consulta("SELECT * FROM nota_calculos WHERE empresa_id = 2"));
    }

    [Fact]
    public void Salvar_recusa_certificado_de_outro_cliente()
    {
        // LOJA AZUL (5) now holds the same certificate file, so giving it to PADARIA must be
        // refused.
        executa("UPDATE empresa_parametro SET campo_string = @p0 WHERE empresa_id = 5 AND item = 14", certificado);
        abre();
        DataGridView grade = campo<DataGridView>("grid31");
        grade.Rows[1].Cells[4].Value = certificado;
        clica(3, 1);

        Assert.Equal(new[] { "Certificado selecionado já está vinculado a outro cliente !!!" }, mensagens);
        // Client 2's item 14 keeps its empty value.
        Assert.Equal("", consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = 2 AND item = 14"));
    }

    [Fact]
    public void Salvar_aceita_a3_que_outro_cliente_tambem_usa()
    {
        abre();
        // A3 is already LOJA AZUL's certificate, and unlike a file path it may be shared.
        campo<DataGridView>("grid31").Rows[1].Cells[4].Value = "A3";
        clica(3, 1);

        Assert.Equal("A3", consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = 2 AND item = 14"));
        Assert.Equal(new[] { "Dados salvos com sucesso !!!" }, mensagens);
    }

    [Fact]
    public void Senhas_boletos_com_senha_certa_lista_grava_e_fecha()
    {
        abre();
        // The passwords button swaps the main grid for the password panel.
        campo<Button>("btn_senhas_boletos").PerformClick();
        Assert.True(campo<Panel>("panel_senhas_boletos").Visible);
        Assert.False(campo<DataGridView>("grid31").Visible);

        form.txt_senha.Text = "PLACEHOLDER";
        // Validation is raised directly, since focus never leaves the box in a test.
        invoca(form.txt_senha, "OnValidating", new CancelEventArgs());
        DataGridView senhas = campo<DataGridView>("grid_senhas_boletos");
        Assert.True(senhas.Visible);
        // Each of company 1's clients is listed by name with CNPJ and usuario_web; only PADARIA
        // has one.
        Assert.Equal(new[] { "LOJA AZUL|55555555000155|", "MERCADO CENTRAL|33333333000133|", "OFICINA RAPIDA|44444444000144|", "PADARIA BOM PAO|22222222000122|SENHA2" },
                     senhas.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells[0].Value, r.Cells[1].Value, r.Cells[2].Value)));

        // Row 2 is OFICINA RAPIDA (client 4); the new usuario_web goes into the bound row before
        // column 3's save is clicked.
        senhas.CurrentCell = senhas.Rows[2].Cells[3];
        ((DataRowView)senhas.Rows[2].DataBoundItem)["usuario_web"] = "NOVA";
        invoca(senhas, "OnCellContentClick", new DataGridViewCellEventArgs(3, 2));
        Assert.Equal("NOVA", consulta("SELECT usuario_web FROM empresa_clientes WHERE cliente_id = 4"));
        Assert.Equal(new[] { "Senha salva com sucesso !!!" }, mensagens);

        PictureBox fechar = campo<PictureBox>("btnFecharPanelSenhasBoletos");
        // The close picture must lie inside its panel's client area, where it can be seen and
        // clicked.
        Assert.True(fechar.Parent.ClientRectangle.Contains(fechar.Bounds));
        invoca(fechar, "OnClick", EventArgs.Empty);
        Assert.False(campo<Panel>("panel_senhas_boletos").Visible);
        Assert.True(campo<DataGridView>("grid31").Visible);
    }

    [Fact]
    public void Senhas_boletos_com_senha_errada_nao_lista()
    {
        abre();
        campo<Button>("btn_senhas_boletos").PerformClick();
        form.txt_senha.Text = "ERRADA";
        // A wrong password keeps the list hidden and produces exactly one message.
        invoca(form.txt_senha, "OnValidating", new CancelEventArgs());

        Assert.False(campo<DataGridView>("grid_senhas_boletos").Visible);
        Assert.Equal(new[] { "Senha inválida !!!" }, mensagens);
    }
}
