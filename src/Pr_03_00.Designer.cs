namespace welnozo
{
    partial class Pr_03_00
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pr_03_00));
            this.ds = new System.Data.DataSet();
            this.tabela = new System.Data.DataTable();
            this.cnpj = new System.Data.DataColumn();
            this.nome = new System.Data.DataColumn();
            this.situacao = new System.Data.DataColumn();
            this.certificado = new System.Data.DataColumn();
            this.id_cliente = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.nome_certificado = new System.Data.DataColumn();
            this.grid31 = new Meus_Controles.Grid3();
            this.cnpjDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column_salvar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.certificadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabelaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_todas_empresas = new System.Windows.Forms.RadioButton();
            this.radioButton_possuem_nfeFacil = new System.Windows.Forms.RadioButton();
            this.txt_cnpj = new Meus_Controles.TextBox_global();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dts3 = new dataset.dts3();
            this.dts2 = new dataset.dts2();
            this.btn_senhas_boletos = new Meus_Controles.Button_2();
            this.panel_senhas_boletos = new System.Windows.Forms.Panel();
            this.grid_senhas_boletos = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_senha = new Meus_Controles.TextBox_global();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFecharPanelSenhasBoletos = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SenhasBoletosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            this.panel_senhas_boletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_senhas_boletos)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharPanelSenhasBoletos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhasBoletosBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1179, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(580, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(173, 18);
            this.label_Controles.Text = "LIBERAÇÃO DA NF-e FÁCIL";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(525, 10);
            this.checkBox_controles.Visible = false;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.tabela,
            this.dataTable1});
            // 
            // tabela
            // 
            this.tabela.Columns.AddRange(new System.Data.DataColumn[] {
            this.cnpj,
            this.nome,
            this.situacao,
            this.certificado,
            this.id_cliente});
            this.tabela.TableName = "tabela";
            // 
            // cnpj
            // 
            this.cnpj.ColumnName = "cnpj";
            // 
            // nome
            // 
            this.nome.ColumnName = "nome";
            // 
            // situacao
            // 
            this.situacao.ColumnName = "situacao";
            // 
            // certificado
            // 
            this.certificado.ColumnName = "certificado";
            // 
            // id_cliente
            // 
            this.id_cliente.ColumnName = "id_cliente";
            this.id_cliente.DataType = typeof(int);
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.nome_certificado});
            this.dataTable1.TableName = "certificados";
            // 
            // nome_certificado
            // 
            this.nome_certificado.ColumnName = "nome_certificado";
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cnpjDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.situacaoDataGridViewTextBoxColumn,
            this.Column_salvar,
            this.certificadoDataGridViewTextBoxColumn});
            this.grid31.DataSource = this.tabelaBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(7, 112);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(1161, 375);
            this.grid31.TabIndex = 155;
            this.grid31.texto_maiusculo = true;
            this.grid31.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid31_CellMouseClick);
            this.grid31.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid31_DataError);
            // 
            // cnpjDataGridViewTextBoxColumn
            // 
            this.cnpjDataGridViewTextBoxColumn.DataPropertyName = "cnpj";
            this.cnpjDataGridViewTextBoxColumn.Frozen = true;
            this.cnpjDataGridViewTextBoxColumn.HeaderText = "CNPJ";
            this.cnpjDataGridViewTextBoxColumn.Name = "cnpjDataGridViewTextBoxColumn";
            this.cnpjDataGridViewTextBoxColumn.ReadOnly = true;
            this.cnpjDataGridViewTextBoxColumn.Width = 130;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "nome";
            this.nomeDataGridViewTextBoxColumn.Frozen = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Empresa";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Width = 300;
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "situacao";
            this.situacaoDataGridViewTextBoxColumn.Frozen = true;
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.situacaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column_salvar
            // 
            this.Column_salvar.Frozen = true;
            this.Column_salvar.HeaderText = "SALVAR";
            this.Column_salvar.Name = "Column_salvar";
            this.Column_salvar.Text = "SALVAR";
            this.Column_salvar.UseColumnTextForButtonValue = true;
            // 
            // certificadoDataGridViewTextBoxColumn
            // 
            this.certificadoDataGridViewTextBoxColumn.DataPropertyName = "certificado";
            this.certificadoDataGridViewTextBoxColumn.DataSource = this.dataTable1;
            this.certificadoDataGridViewTextBoxColumn.DisplayMember = "nome_certificado";
            this.certificadoDataGridViewTextBoxColumn.Frozen = true;
            this.certificadoDataGridViewTextBoxColumn.HeaderText = "Certificado";
            this.certificadoDataGridViewTextBoxColumn.Name = "certificadoDataGridViewTextBoxColumn";
            this.certificadoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.certificadoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.certificadoDataGridViewTextBoxColumn.ValueMember = "nome_certificado";
            this.certificadoDataGridViewTextBoxColumn.Width = 500;
            // 
            // tabelaBindingSource
            // 
            this.tabelaBindingSource.DataSource = this.ds;
            this.tabelaBindingSource.DataMember = "tabela";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radioButton_todas_empresas);
            this.groupBox1.Controls.Add(this.radioButton_possuem_nfeFacil);
            this.groupBox1.Location = new System.Drawing.Point(251, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 51);
            this.groupBox1.TabIndex = 156;
            this.groupBox1.TabStop = false;
            // 
            // radioButton_todas_empresas
            // 
            this.radioButton_todas_empresas.AutoSize = true;
            this.radioButton_todas_empresas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_todas_empresas.Location = new System.Drawing.Point(11, 30);
            this.radioButton_todas_empresas.Name = "radioButton_todas_empresas";
            this.radioButton_todas_empresas.Size = new System.Drawing.Size(104, 17);
            this.radioButton_todas_empresas.TabIndex = 1;
            this.radioButton_todas_empresas.Text = "Todas Empresas";
            this.toolTip1.SetToolTip(this.radioButton_todas_empresas, "Somente empresas que estiverem cadastradas como clientes da Welnozo");
            this.radioButton_todas_empresas.UseVisualStyleBackColor = true;
            this.radioButton_todas_empresas.Click += new System.EventHandler(this.radioButton_todas_empresas_Click);
            // 
            // radioButton_possuem_nfeFacil
            // 
            this.radioButton_possuem_nfeFacil.AutoSize = true;
            this.radioButton_possuem_nfeFacil.Checked = true;
            this.radioButton_possuem_nfeFacil.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_possuem_nfeFacil.Location = new System.Drawing.Point(11, 10);
            this.radioButton_possuem_nfeFacil.Name = "radioButton_possuem_nfeFacil";
            this.radioButton_possuem_nfeFacil.Size = new System.Drawing.Size(152, 17);
            this.radioButton_possuem_nfeFacil.TabIndex = 0;
            this.radioButton_possuem_nfeFacil.TabStop = true;
            this.radioButton_possuem_nfeFacil.Text = "Empresas com NF-e FÁCIL";
            this.radioButton_possuem_nfeFacil.UseVisualStyleBackColor = true;
            this.radioButton_possuem_nfeFacil.Click += new System.EventHandler(this.radioButton_possuem_nfeFacil_Click);
            // 
            // txt_cnpj
            // 
            this.txt_cnpj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_cnpj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cnpj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cnpj.ForeColor = System.Drawing.Color.Navy;
            this.txt_cnpj.Location = new System.Drawing.Point(525, 66);
            this.txt_cnpj.MaxLength = 14;
            this.txt_cnpj.Name = "txt_cnpj";
            this.txt_cnpj.Size = new System.Drawing.Size(203, 21);
            this.txt_cnpj.TabIndex = 157;
            this.txt_cnpj.TextChanged += new System.EventHandler(this.txt_cnpj_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(525, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 158;
            this.label1.Text = "Buscar por CNPJ";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.EnforceConstraints = false;
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btn_senhas_boletos
            // 
            this.btn_senhas_boletos.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_senhas_boletos.BackColor = System.Drawing.Color.Transparent;
            this.btn_senhas_boletos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_senhas_boletos.ForeColor = System.Drawing.Color.Navy;
            this.btn_senhas_boletos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_senhas_boletos.Location = new System.Drawing.Point(1066, 56);
            this.btn_senhas_boletos.Name = "btn_senhas_boletos";
            this.btn_senhas_boletos.PressedButton = false;
            this.btn_senhas_boletos.Size = new System.Drawing.Size(104, 32);
            this.btn_senhas_boletos.TabIndex = 159;
            this.btn_senhas_boletos.Text = "Senhas Boletos";
            this.btn_senhas_boletos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_senhas_boletos.Click += new System.EventHandler(this.btn_senhas_boletos_Click);
            // 
            // panel_senhas_boletos
            // 
            this.panel_senhas_boletos.BackColor = System.Drawing.Color.White;
            this.panel_senhas_boletos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_senhas_boletos.Controls.Add(this.grid_senhas_boletos);
            this.panel_senhas_boletos.Controls.Add(this.label3);
            this.panel_senhas_boletos.Controls.Add(this.txt_senha);
            this.panel_senhas_boletos.Controls.Add(this.panel1);
            this.panel_senhas_boletos.Location = new System.Drawing.Point(262, 43);
            this.panel_senhas_boletos.Name = "panel_senhas_boletos";
            this.panel_senhas_boletos.Size = new System.Drawing.Size(711, 451);
            this.panel_senhas_boletos.TabIndex = 160;
            this.panel_senhas_boletos.Visible = false;
            // 
            // grid_senhas_boletos
            // 
            this.grid_senhas_boletos.AllowUserToAddRows = false;
            this.grid_senhas_boletos.AllowUserToDeleteRows = false;
            this.grid_senhas_boletos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_senhas_boletos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid_senhas_boletos.BackgroundColor = System.Drawing.Color.White;
            this.grid_senhas_boletos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_senhas_boletos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_senhas_boletos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_senhas_boletos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_senhas_boletos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid_senhas_boletos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_senhas_boletos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column1,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_senhas_boletos.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid_senhas_boletos.EnableHeadersVisualStyles = false;
            this.grid_senhas_boletos.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_senhas_boletos.Location = new System.Drawing.Point(3, 64);
            this.grid_senhas_boletos.Name = "grid_senhas_boletos";
            this.grid_senhas_boletos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_senhas_boletos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_senhas_boletos.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid_senhas_boletos.RowHeadersWidth = 23;
            this.grid_senhas_boletos.Size = new System.Drawing.Size(724, 415);
            this.grid_senhas_boletos.TabIndex = 160;
            this.grid_senhas_boletos.texto_maiusculo = true;
            this.grid_senhas_boletos.Visible = false;
            this.grid_senhas_boletos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_senhas_boletos_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nome";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn1.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 300;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "cgc_cic";
            this.Column1.HeaderText = "CPF/CNPJ";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 140;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "usuario_web";
            this.Column2.HeaderText = "Senha";
            this.Column2.Name = "Column2";
            this.Column2.Width = 150;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Salvar";
            this.Column3.Image = ((System.Drawing.Image)(resources.GetObject("Column3.Image")));
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(264, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 159;
            this.label3.Text = "Senha:";
            // 
            // txt_senha
            // 
            this.txt_senha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_senha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_senha.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_senha.ForeColor = System.Drawing.Color.Navy;
            this.txt_senha.Location = new System.Drawing.Point(308, 37);
            this.txt_senha.MaxLength = 14;
            this.txt_senha.Name = "txt_senha";
            this.txt_senha.PasswordChar = '*';
            this.txt_senha.Size = new System.Drawing.Size(103, 21);
            this.txt_senha.TabIndex = 158;
            this.txt_senha.Validating += new System.ComponentModel.CancelEventHandler(this.txt_senha_Validating);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.btnFecharPanelSenhasBoletos);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(709, 31);
            this.panel1.TabIndex = 0;
            // 
            // btnFecharPanelSenhasBoletos
            // 
            this.btnFecharPanelSenhasBoletos.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharPanelSenhasBoletos.Image = ((System.Drawing.Image)(resources.GetObject("btnFecharPanelSenhasBoletos.Image")));
            this.btnFecharPanelSenhasBoletos.Location = new System.Drawing.Point(690, 8);
            this.btnFecharPanelSenhasBoletos.Name = "btnFecharPanelSenhasBoletos";
            this.btnFecharPanelSenhasBoletos.Size = new System.Drawing.Size(14, 15);
            this.btnFecharPanelSenhasBoletos.TabIndex = 202;
            this.btnFecharPanelSenhasBoletos.TabStop = false;
            this.btnFecharPanelSenhasBoletos.Click += new System.EventHandler(this.btnFecharPanelSenhasBoletos_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(255, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "SENHAS DOS CLIENTES - BOLETOS";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(34, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 162;
            this.label5.Text = "- Certificado A3";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Orange;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(10, 59);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(22, 23);
            this.panel3.TabIndex = 161;
            // 
            // Pr_03_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 499);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel_senhas_boletos);
            this.Controls.Add(this.btn_senhas_boletos);
            this.Controls.Add(this.txt_cnpj);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.groupBox1);
            this.Name = "Pr_03_00";
            this.Shown += new System.EventHandler(this.Pr_03_00_Shown);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.grid31, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txt_cnpj, 0);
            this.Controls.SetChildIndex(this.btn_senhas_boletos, 0);
            this.Controls.SetChildIndex(this.panel_senhas_boletos, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabelaBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            this.panel_senhas_boletos.ResumeLayout(false);
            this.panel_senhas_boletos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_senhas_boletos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFecharPanelSenhasBoletos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenhasBoletosBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
