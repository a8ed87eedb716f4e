namespace PELNORO
{
    partial class frmSocio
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDadosPessoais = new System.Windows.Forms.TabPage();
            this.lblTelemovelError = new System.Windows.Forms.Label();
            this.lblEmailError = new System.Windows.Forms.Label();
            this.lblTelefoneError = new System.Windows.Forms.Label();
            this.lblNIFError = new System.Windows.Forms.Label();
            this.lblCCError = new System.Windows.Forms.Label();
            this.cbSexo = new System.Windows.Forms.ComboBox();
            this.lblSexo = new System.Windows.Forms.Label();
            this.cbEstadoCivil = new System.Windows.Forms.ComboBox();
            this.txtTelemovel = new System.Windows.Forms.TextBox();
            this.lblTelemovel = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.lblEstadoCivil = new System.Windows.Forms.Label();
            this.txtHabilitacoes = new System.Windows.Forms.TextBox();
            this.lblHabilitacoes = new System.Windows.Forms.Label();
            this.txtProfissao = new System.Windows.Forms.TextBox();
            this.lblProfissao = new System.Windows.Forms.Label();
            this.txtNIF = new System.Windows.Forms.TextBox();
            this.lblNIF = new System.Windows.Forms.Label();
            this.txtCartaoCidadao = new System.Windows.Forms.TextBox();
            this.lblCartaoCidadao = new System.Windows.Forms.Label();
            this.txtNacionalidade = new System.Windows.Forms.TextBox();
            this.lblNacionalidade = new System.Windows.Forms.Label();
            this.dtDataNascimento = new System.Windows.Forms.DateTimePicker();
            this.lblDataNascimento = new System.Windows.Forms.Label();
            this.txtPais = new System.Windows.Forms.TextBox();
            this.lblPais = new System.Windows.Forms.Label();
            this.txtCidade = new System.Windows.Forms.TextBox();
            this.lblCidade = new System.Windows.Forms.Label();
            this.txtLocalidade = new System.Windows.Forms.TextBox();
            this.lblLocalidade = new System.Windows.Forms.Label();
            this.txtCodigoPostal = new System.Windows.Forms.MaskedTextBox();
            this.lblCodigoPostal = new System.Windows.Forms.Label();
            this.txtMorada = new System.Windows.Forms.TextBox();
            this.lblMorada = new System.Windows.Forms.Label();
            this.tabClube = new System.Windows.Forms.TabPage();
            this.btnEnviarCartao = new System.Windows.Forms.Button();
            this.ckbNewCard = new System.Windows.Forms.CheckBox();
            this.gvSeguro = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataInicioDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataFimDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seguroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnNovoSeguro = new System.Windows.Forms.Button();
            this.lblSeguro = new System.Windows.Forms.Label();
            this.btnNovoTipoSocio = new System.Windows.Forms.Button();
            this.gvHistoricoSocio = new System.Windows.Forms.DataGridView();
            this.historicoTipoSocioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTipoSocio = new System.Windows.Forms.Label();
            this.btnCartaoSocio = new System.Windows.Forms.Button();
            this.tabAssociacao = new System.Windows.Forms.TabPage();
            this.dgAssociacaoSocios = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.socioidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeSocioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.socioParentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeSocioParentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grauParentescoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataAssociacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.socioRelacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnInserirNovoSocio = new System.Windows.Forms.Button();
            this.btnPesquisarSocio = new System.Windows.Forms.Button();
            this.tabPagamento = new System.Windows.Forms.TabPage();
            this.dgPagamentos = new System.Windows.Forms.DataGridView();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.ckbDataFim = new System.Windows.Forms.CheckBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnInserir = new System.Windows.Forms.Button();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.dtFim = new System.Windows.Forms.DateTimePicker();
            this.lblDataInicio = new System.Windows.Forms.Label();
            this.dtDataInicio = new System.Windows.Forms.DateTimePicker();
            this.gvObservacoes = new System.Windows.Forms.DataGridView();
            this.ocorrenciaIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.socioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataInicioDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataFimDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ocorrenciaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblNomeError = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNumSocio = new System.Windows.Forms.TextBox();
            this.lblNumSocio = new System.Windows.Forms.Label();
            this.nomeTipoSocioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeModalidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeLocalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataInicioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataFimDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoricoSocioId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabDadosPessoais.SuspendLayout();
            this.tabClube.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seguroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoSocio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historicoTipoSocioBindingSource)).BeginInit();
            this.tabAssociacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAssociacaoSocios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.socioRelacaoBindingSource)).BeginInit();
            this.tabPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPagamentos)).BeginInit();
            this.tabObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvObservacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocorrenciaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGuardar.Location = new System.Drawing.Point(245, 389);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.TabIndex = 110;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(326, 389);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 109;
            this.btnCancel.Text = "Fechar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabDadosPessoais);
            this.tabControl1.Controls.Add(this.tabClube);
            this.tabControl1.Controls.Add(this.tabAssociacao);
            this.tabControl1.Controls.Add(this.tabPagamento);
            this.tabControl1.Controls.Add(this.tabObservacao);
            this.tabControl1.Location = new System.Drawing.Point(1, 47);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(646, 336);
            this.tabControl1.TabIndex = 111;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabDadosPessoais
            // 
            this.tabDadosPessoais.Controls.Add(this.lblTelemovelError);
            this.tabDadosPessoais.Controls.Add(this.lblEmailError);
            this.tabDadosPessoais.Controls.Add(this.lblTelefoneError);
            this.tabDadosPessoais.Controls.Add(this.lblNIFError);
            this.tabDadosPessoais.Controls.Add(this.lblCCError);
            this.tabDadosPessoais.Controls.Add(this.cbSexo);
            this.tabDadosPessoais.Controls.Add(this.lblSexo);
            this.tabDadosPessoais.Controls.Add(this.cbEstadoCivil);
            this.tabDadosPessoais.Controls.Add(this.txtTelemovel);
            this.tabDadosPessoais.Controls.Add(this.lblTelemovel);
            this.tabDadosPessoais.Controls.Add(this.txtEmail);
            this.tabDadosPessoais.Controls.Add(this.lblEmail);
            this.tabDadosPessoais.Controls.Add(this.txtTelefone);
            this.tabDadosPessoais.Controls.Add(this.lblTelefone);
            this.tabDadosPessoais.Controls.Add(this.lblEstadoCivil);
            this.tabDadosPessoais.Controls.Add(this.txtHabilitacoes);
            this.tabDadosPessoais.Controls.Add(this.lblHabilitacoes);
            this.tabDadosPessoais.Controls.Add(this.txtProfissao);
            this.tabDadosPessoais.Controls.Add(this.lblProfissao);
            this.tabDadosPessoais.Controls.Add(this.txtNIF);
            this.tabDadosPessoais.Controls.Add(this.lblNIF);
            this.tabDadosPessoais.Controls.Add(this.txtCartaoCidadao);
            this.tabDadosPessoais.Controls.Add(this.lblCartaoCidadao);
            this.tabDadosPessoais.Controls.Add(this.txtNacionalidade);
            this.tabDadosPessoais.Controls.Add(this.lblNacionalidade);
            this.tabDadosPessoais.Controls.Add(this.dtDataNascimento);
            this.tabDadosPessoais.Controls.Add(this.lblDataNascimento);
            this.tabDadosPessoais.Controls.Add(this.txtPais);
            this.tabDadosPessoais.Controls.Add(this.lblPais);
            this.tabDadosPessoais.Controls.Add(this.txtCidade);
            this.tabDadosPessoais.Controls.Add(this.lblCidade);
            this.tabDadosPessoais.Controls.Add(this.txtLocalidade);
            this.tabDadosPessoais.Controls.Add(this.lblLocalidade);
            this.tabDadosPessoais.Controls.Add(this.txtCodigoPostal);
            this.tabDadosPessoais.Controls.Add(this.lblCodigoPostal);
            this.tabDadosPessoais.Controls.Add(this.txtMorada);
            this.tabDadosPessoais.Controls.Add(this.lblMorada);
            this.tabDadosPessoais.Location = new System.Drawing.Point(4, 22);
            this.tabDadosPessoais.Name = "tabDadosPessoais";
            this.tabDadosPessoais.Padding = new System.Windows.Forms.Padding(3);
            this.tabDadosPessoais.Size = new System.Drawing.Size(638, 310);
            this.tabDadosPessoais.TabIndex = 0;
            this.tabDadosPessoais.Text = "Dados Pessoais";
            this.tabDadosPessoais.UseVisualStyleBackColor = true;
            // 
            // lblTelemovelError
            // 
            this.lblTelemovelError.AutoSize = true;
            this.lblTelemovelError.BackColor = System.Drawing.Color.Transparent;
            this.lblTelemovelError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelemovelError.ForeColor = System.Drawing.Color.Red;
            this.lblTelemovelError.Location = new System.Drawing.Point(564, 199);
            this.lblTelemovelError.Margin = new System.Windows.Forms.Padding(0);
            this.lblTelemovelError.Name = "lblTelemovelError";
            this.lblTelemovelError.Size = new System.Drawing.Size(15, 20);
            this.lblTelemovelError.TabIndex = 168;
            this.lblTelemovelError.Text = "*";
            this.lblTelemovelError.Visible = false;
            // 
            // lblEmailError
            // 
            this.lblEmailError.AutoSize = true;
            this.lblEmailError.BackColor = System.Drawing.Color.Transparent;
            this.lblEmailError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailError.ForeColor = System.Drawing.Color.Red;
            this.lblEmailError.Location = new System.Drawing.Point(564, 224);
            this.lblEmailError.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmailError.Name = "lblEmailError";
            this.lblEmailError.Size = new System.Drawing.Size(15, 20);
            this.lblEmailError.TabIndex = 170;
            this.lblEmailError.Text = "*";
            this.lblEmailError.Visible = false;
            // 
            // lblTelefoneError
            // 
            this.lblTelefoneError.AutoSize = true;
            this.lblTelefoneError.BackColor = System.Drawing.Color.Transparent;
            this.lblTelefoneError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefoneError.ForeColor = System.Drawing.Color.Red;
            this.lblTelefoneError.Location = new System.Drawing.Point(318, 198);
            this.lblTelefoneError.Margin = new System.Windows.Forms.Padding(0);
            this.lblTelefoneError.Name = "lblTelefoneError";
            this.lblTelefoneError.Size = new System.Drawing.Size(15, 20);
            this.lblTelefoneError.TabIndex = 169;
            this.lblTelefoneError.Text = "*";
            this.lblTelefoneError.Visible = false;
            // 
            // lblNIFError
            // 
            this.lblNIFError.AutoSize = true;
            this.lblNIFError.BackColor = System.Drawing.Color.Transparent;
            this.lblNIFError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNIFError.ForeColor = System.Drawing.Color.Red;
            this.lblNIFError.Location = new System.Drawing.Point(402, 120);
            this.lblNIFError.Margin = new System.Windows.Forms.Padding(0);
            this.lblNIFError.Name = "lblNIFError";
            this.lblNIFError.Size = new System.Drawing.Size(15, 20);
            this.lblNIFError.TabIndex = 167;
            this.lblNIFError.Text = "*";
            this.lblNIFError.Visible = false;
            // 
            // lblCCError
            // 
            this.lblCCError.AutoSize = true;
            this.lblCCError.BackColor = System.Drawing.Color.Transparent;
            this.lblCCError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCCError.ForeColor = System.Drawing.Color.Red;
            this.lblCCError.Location = new System.Drawing.Point(263, 120);
            this.lblCCError.Margin = new System.Windows.Forms.Padding(0);
            this.lblCCError.Name = "lblCCError";
            this.lblCCError.Size = new System.Drawing.Size(15, 20);
            this.lblCCError.TabIndex = 166;
            this.lblCCError.Text = "*";
            this.lblCCError.Visible = false;
            // 
            // cbSexo
            // 
            this.cbSexo.FormattingEnabled = true;
            this.cbSexo.Location = new System.Drawing.Point(462, 120);
            this.cbSexo.Name = "cbSexo";
            this.cbSexo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbSexo.Size = new System.Drawing.Size(99, 21);
            this.cbSexo.TabIndex = 164;
            // 
            // lblSexo
            // 
            this.lblSexo.AutoSize = true;
            this.lblSexo.Location = new System.Drawing.Point(425, 123);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Size = new System.Drawing.Size(31, 13);
            this.lblSexo.TabIndex = 163;
            this.lblSexo.Text = "Sexo";
            // 
            // cbEstadoCivil
            // 
            this.cbEstadoCivil.FormattingEnabled = true;
            this.cbEstadoCivil.Location = new System.Drawing.Point(438, 172);
            this.cbEstadoCivil.Name = "cbEstadoCivil";
            this.cbEstadoCivil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbEstadoCivil.Size = new System.Drawing.Size(123, 21);
            this.cbEstadoCivil.TabIndex = 162;
            // 
            // txtTelemovel
            // 
            this.txtTelemovel.Location = new System.Drawing.Point(413, 199);
            this.txtTelemovel.Name = "txtTelemovel";
            this.txtTelemovel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTelemovel.Size = new System.Drawing.Size(148, 20);
            this.txtTelemovel.TabIndex = 161;
            // 
            // lblTelemovel
            // 
            this.lblTelemovel.AutoSize = true;
            this.lblTelemovel.Location = new System.Drawing.Point(354, 203);
            this.lblTelemovel.Name = "lblTelemovel";
            this.lblTelemovel.Size = new System.Drawing.Size(56, 13);
            this.lblTelemovel.TabIndex = 160;
            this.lblTelemovel.Text = "Telemóvel";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(167, 224);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmail.Size = new System.Drawing.Size(394, 20);
            this.txtEmail.TabIndex = 159;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(129, 227);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 158;
            this.lblEmail.Text = "Email";
            // 
            // txtTelefone
            // 
            this.txtTelefone.Location = new System.Drawing.Point(167, 198);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTelefone.Size = new System.Drawing.Size(148, 20);
            this.txtTelefone.TabIndex = 157;
            // 
            // lblTelefone
            // 
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(108, 202);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Size = new System.Drawing.Size(49, 13);
            this.lblTelefone.TabIndex = 156;
            this.lblTelefone.Text = "Telefone";
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.AutoSize = true;
            this.lblEstadoCivil.Location = new System.Drawing.Point(368, 175);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Size = new System.Drawing.Size(64, 13);
            this.lblEstadoCivil.TabIndex = 155;
            this.lblEstadoCivil.Text = "Estado Cívil";
            // 
            // txtHabilitacoes
            // 
            this.txtHabilitacoes.Location = new System.Drawing.Point(167, 172);
            this.txtHabilitacoes.Name = "txtHabilitacoes";
            this.txtHabilitacoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHabilitacoes.Size = new System.Drawing.Size(170, 20);
            this.txtHabilitacoes.TabIndex = 154;
            // 
            // lblHabilitacoes
            // 
            this.lblHabilitacoes.AutoSize = true;
            this.lblHabilitacoes.Location = new System.Drawing.Point(96, 175);
            this.lblHabilitacoes.Name = "lblHabilitacoes";
            this.lblHabilitacoes.Size = new System.Drawing.Size(65, 13);
            this.lblHabilitacoes.TabIndex = 153;
            this.lblHabilitacoes.Text = "Habilitações";
            // 
            // txtProfissao
            // 
            this.txtProfissao.Location = new System.Drawing.Point(167, 146);
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new System.Drawing.Size(394, 20);
            this.txtProfissao.TabIndex = 152;
            // 
            // lblProfissao
            // 
            this.lblProfissao.AutoSize = true;
            this.lblProfissao.Location = new System.Drawing.Point(111, 149);
            this.lblProfissao.Name = "lblProfissao";
            this.lblProfissao.Size = new System.Drawing.Size(50, 13);
            this.lblProfissao.TabIndex = 151;
            this.lblProfissao.Text = "Profissão";
            // 
            // txtNIF
            // 
            this.txtNIF.Location = new System.Drawing.Point(308, 120);
            this.txtNIF.Name = "txtNIF";
            this.txtNIF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNIF.Size = new System.Drawing.Size(91, 20);
            this.txtNIF.TabIndex = 150;
            // 
            // lblNIF
            // 
            this.lblNIF.AutoSize = true;
            this.lblNIF.Location = new System.Drawing.Point(278, 123);
            this.lblNIF.Name = "lblNIF";
            this.lblNIF.Size = new System.Drawing.Size(24, 13);
            this.lblNIF.TabIndex = 149;
            this.lblNIF.Text = "NIF";
            // 
            // txtCartaoCidadao
            // 
            this.txtCartaoCidadao.Location = new System.Drawing.Point(167, 120);
            this.txtCartaoCidadao.Name = "txtCartaoCidadao";
            this.txtCartaoCidadao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCartaoCidadao.Size = new System.Drawing.Size(96, 20);
            this.txtCartaoCidadao.TabIndex = 148;
            // 
            // lblCartaoCidadao
            // 
            this.lblCartaoCidadao.AutoSize = true;
            this.lblCartaoCidadao.Location = new System.Drawing.Point(63, 123);
            this.lblCartaoCidadao.Name = "lblCartaoCidadao";
            this.lblCartaoCidadao.Size = new System.Drawing.Size(98, 13);
            this.lblCartaoCidadao.TabIndex = 147;
            this.lblCartaoCidadao.Text = "Cartão Cidadão N.º";
            // 
            // txtNacionalidade
            // 
            this.txtNacionalidade.Location = new System.Drawing.Point(356, 94);
            this.txtNacionalidade.Name = "txtNacionalidade";
            this.txtNacionalidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNacionalidade.Size = new System.Drawing.Size(205, 20);
            this.txtNacionalidade.TabIndex = 146;
            // 
            // lblNacionalidade
            // 
            this.lblNacionalidade.AutoSize = true;
            this.lblNacionalidade.Location = new System.Drawing.Point(275, 97);
            this.lblNacionalidade.Name = "lblNacionalidade";
            this.lblNacionalidade.Size = new System.Drawing.Size(75, 13);
            this.lblNacionalidade.TabIndex = 145;
            this.lblNacionalidade.Text = "Nacionalidade";
            // 
            // dtDataNascimento
            // 
            this.dtDataNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataNascimento.Location = new System.Drawing.Point(167, 94);
            this.dtDataNascimento.Name = "dtDataNascimento";
            this.dtDataNascimento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtDataNascimento.Size = new System.Drawing.Size(96, 20);
            this.dtDataNascimento.TabIndex = 144;
            this.dtDataNascimento.Value = new System.DateTime(2016, 9, 17, 0, 0, 0, 0);
            // 
            // lblDataNascimento
            // 
            this.lblDataNascimento.AutoSize = true;
            this.lblDataNascimento.Location = new System.Drawing.Point(72, 94);
            this.lblDataNascimento.Name = "lblDataNascimento";
            this.lblDataNascimento.Size = new System.Drawing.Size(89, 13);
            this.lblDataNascimento.TabIndex = 143;
            this.lblDataNascimento.Text = "Data Nascimento";
            // 
            // txtPais
            // 
            this.txtPais.Location = new System.Drawing.Point(413, 68);
            this.txtPais.Name = "txtPais";
            this.txtPais.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPais.Size = new System.Drawing.Size(148, 20);
            this.txtPais.TabIndex = 142;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Location = new System.Drawing.Point(380, 71);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(27, 13);
            this.lblPais.TabIndex = 141;
            this.lblPais.Text = "Pais";
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(167, 68);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCidade.Size = new System.Drawing.Size(201, 20);
            this.txtCidade.TabIndex = 140;
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.Location = new System.Drawing.Point(121, 71);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 139;
            this.lblCidade.Text = "Cidade";
            // 
            // txtLocalidade
            // 
            this.txtLocalidade.Location = new System.Drawing.Point(356, 42);
            this.txtLocalidade.Name = "txtLocalidade";
            this.txtLocalidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLocalidade.Size = new System.Drawing.Size(205, 20);
            this.txtLocalidade.TabIndex = 138;
            // 
            // lblLocalidade
            // 
            this.lblLocalidade.AutoSize = true;
            this.lblLocalidade.Location = new System.Drawing.Point(291, 45);
            this.lblLocalidade.Name = "lblLocalidade";
            this.lblLocalidade.Size = new System.Drawing.Size(59, 13);
            this.lblLocalidade.TabIndex = 137;
            this.lblLocalidade.Text = "Localidade";
            // 
            // txtCodigoPostal
            // 
            this.txtCodigoPostal.Location = new System.Drawing.Point(167, 42);
            this.txtCodigoPostal.Mask = "9999-999";
            this.txtCodigoPostal.Name = "txtCodigoPostal";
            this.txtCodigoPostal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodigoPostal.Size = new System.Drawing.Size(96, 20);
            this.txtCodigoPostal.TabIndex = 136;
            this.txtCodigoPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCodigoPostal
            // 
            this.lblCodigoPostal.AutoSize = true;
            this.lblCodigoPostal.Location = new System.Drawing.Point(89, 45);
            this.lblCodigoPostal.Name = "lblCodigoPostal";
            this.lblCodigoPostal.Size = new System.Drawing.Size(72, 13);
            this.lblCodigoPostal.TabIndex = 135;
            this.lblCodigoPostal.Text = "Código Postal";
            // 
            // txtMorada
            // 
            this.txtMorada.Location = new System.Drawing.Point(167, 16);
            this.txtMorada.Name = "txtMorada";
            this.txtMorada.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMorada.Size = new System.Drawing.Size(394, 20);
            this.txtMorada.TabIndex = 134;
            // 
            // lblMorada
            // 
            this.lblMorada.AutoSize = true;
            this.lblMorada.Location = new System.Drawing.Point(114, 19);
            this.lblMorada.Name = "lblMorada";
            this.lblMorada.Size = new System.Drawing.Size(43, 13);
            this.lblMorada.TabIndex = 133;
            this.lblMorada.Text = "Morada";
            // 
            // tabClube
            // 
            this.tabClube.Controls.Add(this.btnEnviarCartao);
            this.tabClube.Controls.Add(this.ckbNewCard);
            this.tabClube.Controls.Add(this.gvSeguro);
            this.tabClube.Controls.Add(this.btnNovoSeguro);
            this.tabClube.Controls.Add(this.lblSeguro);
            this.tabClube.Controls.Add(this.btnNovoTipoSocio);
            this.tabClube.Controls.Add(this.gvHistoricoSocio);
            this.tabClube.Controls.Add(this.lblTipoSocio);
            this.tabClube.Controls.Add(this.btnCartaoSocio);
            this.tabClube.Location = new System.Drawing.Point(4, 22);
            this.tabClube.Name = "tabClube";
            this.tabClube.Padding = new System.Windows.Forms.Padding(3);
            this.tabClube.Size = new System.Drawing.Size(638, 310);
            this.tabClube.TabIndex = 1;
            this.tabClube.Text = "Clube";
            this.tabClube.UseVisualStyleBackColor = true;
            // 
            // btnEnviarCartao
            // 
            this.btnEnviarCartao.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEnviarCartao.Location = new System.Drawing.Point(389, 271);
            this.btnEnviarCartao.Name = "btnEnviarCartao";
            this.btnEnviarCartao.Size = new System.Drawing.Size(139, 23);
            this.btnEnviarCartao.TabIndex = 166;
            this.btnEnviarCartao.Text = "Enviar Cartão de Sócio";
            this.btnEnviarCartao.UseVisualStyleBackColor = true;
            this.btnEnviarCartao.Click += new System.EventHandler(this.btnEnviarCartao_Click);
            // 
            // ckbNewCard
            // 
            this.ckbNewCard.AutoSize = true;
            this.ckbNewCard.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbNewCard.Location = new System.Drawing.Point(4, 249);
            this.ckbNewCard.Name = "ckbNewCard";
            this.ckbNewCard.Size = new System.Drawing.Size(114, 17);
            this.ckbNewCard.TabIndex = 186;
            this.ckbNewCard.Text = "Emitir Novo Cartão";
            this.ckbNewCard.UseVisualStyleBackColor = true;
            // 
            // gvSeguro
            // 
            this.gvSeguro.AllowUserToAddRows = false;
            this.gvSeguro.AllowUserToDeleteRows = false;
            this.gvSeguro.AutoGenerateColumns = false;
            this.gvSeguro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvSeguro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataInicioDataGridViewTextBoxColumn2,
            this.dataFimDataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.gvSeguro.DataSource = this.seguroBindingSource;
            this.gvSeguro.Location = new System.Drawing.Point(105, 134);
            this.gvSeguro.Name = "gvSeguro";
            this.gvSeguro.RowHeadersWidth = 62;
            this.gvSeguro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvSeguro.Size = new System.Drawing.Size(527, 109);
            this.gvSeguro.TabIndex = 185;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SeguroId";
            this.dataGridViewTextBoxColumn1.HeaderText = "SeguroId";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NApolice";
            this.dataGridViewTextBoxColumn2.HeaderText = "N.º Apólice";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataInicioDataGridViewTextBoxColumn2
            // 
            this.dataInicioDataGridViewTextBoxColumn2.DataPropertyName = "DataInicio";
            this.dataInicioDataGridViewTextBoxColumn2.HeaderText = "Data Início";
            this.dataInicioDataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.dataInicioDataGridViewTextBoxColumn2.Name = "dataInicioDataGridViewTextBoxColumn2";
            this.dataInicioDataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataInicioDataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataFimDataGridViewTextBoxColumn2
            // 
            this.dataFimDataGridViewTextBoxColumn2.DataPropertyName = "DataFim";
            this.dataFimDataGridViewTextBoxColumn2.HeaderText = "Data Fim";
            this.dataFimDataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.dataFimDataGridViewTextBoxColumn2.Name = "dataFimDataGridViewTextBoxColumn2";
            this.dataFimDataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Observacao";
            this.dataGridViewTextBoxColumn3.HeaderText = "Observações";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // seguroBindingSource
            // 
            this.seguroBindingSource.DataSource = typeof(Seguro);
            // 
            // btnNovoSeguro
            // 
            this.btnNovoSeguro.Location = new System.Drawing.Point(48, 159);
            this.btnNovoSeguro.Name = "btnNovoSeguro";
            this.btnNovoSeguro.Size = new System.Drawing.Size(47, 23);
            this.btnNovoSeguro.TabIndex = 184;
            this.btnNovoSeguro.Text = "Novo";
            this.btnNovoSeguro.UseVisualStyleBackColor = true;
            this.btnNovoSeguro.Click += new System.EventHandler(this.btnNovoSeguro_Click);
            // 
            // lblSeguro
            // 
            this.lblSeguro.AutoSize = true;
            this.lblSeguro.Location = new System.Drawing.Point(54, 143);
            this.lblSeguro.Name = "lblSeguro";
            this.lblSeguro.Size = new System.Drawing.Size(41, 13);
            this.lblSeguro.TabIndex = 183;
            this.lblSeguro.Text = "Seguro";
            // 
            // btnNovoTipoSocio
            // 
            this.btnNovoTipoSocio.Location = new System.Drawing.Point(48, 31);
            this.btnNovoTipoSocio.Name = "btnNovoTipoSocio";
            this.btnNovoTipoSocio.Size = new System.Drawing.Size(47, 23);
            this.btnNovoTipoSocio.TabIndex = 182;
            this.btnNovoTipoSocio.Text = "Novo";
            this.btnNovoTipoSocio.UseVisualStyleBackColor = true;
            this.btnNovoTipoSocio.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // gvHistoricoSocio
            // 
            this.gvHistoricoSocio.AllowUserToAddRows = false;
            this.gvHistoricoSocio.AllowUserToDeleteRows = false;
            this.gvHistoricoSocio.AutoGenerateColumns = false;
            this.gvHistoricoSocio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvHistoricoSocio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeTipoSocioDataGridViewTextBoxColumn,
            this.nomeModalidadeDataGridViewTextBoxColumn,
            this.nomeLocalDataGridViewTextBoxColumn,
            this.dataInicioDataGridViewTextBoxColumn,
            this.dataFimDataGridViewTextBoxColumn,
            this.HistoricoSocioId});
            this.gvHistoricoSocio.DataSource = this.historicoTipoSocioBindingSource;
            this.gvHistoricoSocio.Location = new System.Drawing.Point(105, 6);
            this.gvHistoricoSocio.Name = "gvHistoricoSocio";
            this.gvHistoricoSocio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvHistoricoSocio.RowHeadersWidth = 62;
            this.gvHistoricoSocio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvHistoricoSocio.Size = new System.Drawing.Size(527, 108);
            this.gvHistoricoSocio.TabIndex = 181;
            // 
            // historicoTipoSocioBindingSource
            // 
            this.historicoTipoSocioBindingSource.DataSource = typeof(HistoricoTipoSocio);
            // 
            // lblTipoSocio
            // 
            this.lblTipoSocio.AutoSize = true;
            this.lblTipoSocio.Location = new System.Drawing.Point(26, 15);
            this.lblTipoSocio.Name = "lblTipoSocio";
            this.lblTipoSocio.Size = new System.Drawing.Size(73, 13);
            this.lblTipoSocio.TabIndex = 180;
            this.lblTipoSocio.Text = "Tipo de Sócio";
            // 
            // btnCartaoSocio
            // 
            this.btnCartaoSocio.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCartaoSocio.Location = new System.Drawing.Point(270, 271);
            this.btnCartaoSocio.Name = "btnCartaoSocio";
            this.btnCartaoSocio.Size = new System.Drawing.Size(100, 23);
            this.btnCartaoSocio.TabIndex = 179;
            this.btnCartaoSocio.Text = "Cartão de Sócio";
            this.btnCartaoSocio.UseVisualStyleBackColor = true;
            this.btnCartaoSocio.Click += new System.EventHandler(this.btnCartaoSocio_Click);
            // 
            // tabAssociacao
            // 
            this.tabAssociacao.Controls.Add(this.dgAssociacaoSocios);
            this.tabAssociacao.Controls.Add(this.btnInserirNovoSocio);
            this.tabAssociacao.Controls.Add(this.btnPesquisarSocio);
            this.tabAssociacao.Location = new System.Drawing.Point(4, 22);
            this.tabAssociacao.Name = "tabAssociacao";
            this.tabAssociacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabAssociacao.Size = new System.Drawing.Size(638, 310);
            this.tabAssociacao.TabIndex = 4;
            this.tabAssociacao.Text = "Associações";
            this.tabAssociacao.UseVisualStyleBackColor = true;
            // 
            // dgAssociacaoSocios
            // 
            this.dgAssociacaoSocios.AllowUserToAddRows = false;
            this.dgAssociacaoSocios.AllowUserToDeleteRows = false;
            this.dgAssociacaoSocios.AutoGenerateColumns = false;
            this.dgAssociacaoSocios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAssociacaoSocios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.socioidDataGridViewTextBoxColumn1,
            this.nomeSocioIdDataGridViewTextBoxColumn,
            this.socioParentIdDataGridViewTextBoxColumn,
            this.nomeSocioParentIdDataGridViewTextBoxColumn,
            this.grauParentescoDataGridViewTextBoxColumn,
            this.dataAssociacaoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn1});
            this.dgAssociacaoSocios.DataSource = this.socioRelacaoBindingSource;
            this.dgAssociacaoSocios.Location = new System.Drawing.Point(138, 6);
            this.dgAssociacaoSocios.Name = "dgAssociacaoSocios";
            this.dgAssociacaoSocios.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgAssociacaoSocios.RowHeadersWidth = 62;
            this.dgAssociacaoSocios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgAssociacaoSocios.Size = new System.Drawing.Size(494, 298);
            this.dgAssociacaoSocios.TabIndex = 185;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "HistoricoSocioId";
            this.dataGridViewTextBoxColumn9.HeaderText = "HistoricoSocioId";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Visible = false;
            this.dataGridViewTextBoxColumn9.Width = 150;
            // 
            // socioidDataGridViewTextBoxColumn1
            // 
            this.socioidDataGridViewTextBoxColumn1.DataPropertyName = "Socioid";
            this.socioidDataGridViewTextBoxColumn1.HeaderText = "Socioid";
            this.socioidDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.socioidDataGridViewTextBoxColumn1.Name = "socioidDataGridViewTextBoxColumn1";
            this.socioidDataGridViewTextBoxColumn1.Visible = false;
            this.socioidDataGridViewTextBoxColumn1.Width = 150;
            // 
            // nomeSocioIdDataGridViewTextBoxColumn
            // 
            this.nomeSocioIdDataGridViewTextBoxColumn.DataPropertyName = "NomeSocioId";
            this.nomeSocioIdDataGridViewTextBoxColumn.HeaderText = "NomeSocioId";
            this.nomeSocioIdDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.nomeSocioIdDataGridViewTextBoxColumn.Name = "nomeSocioIdDataGridViewTextBoxColumn";
            this.nomeSocioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeSocioIdDataGridViewTextBoxColumn.Width = 150;
            // 
            // socioParentIdDataGridViewTextBoxColumn
            // 
            this.socioParentIdDataGridViewTextBoxColumn.DataPropertyName = "SocioParentId";
            this.socioParentIdDataGridViewTextBoxColumn.HeaderText = "SocioParentId";
            this.socioParentIdDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.socioParentIdDataGridViewTextBoxColumn.Name = "socioParentIdDataGridViewTextBoxColumn";
            this.socioParentIdDataGridViewTextBoxColumn.Visible = false;
            this.socioParentIdDataGridViewTextBoxColumn.Width = 150;
            // 
            // nomeSocioParentIdDataGridViewTextBoxColumn
            // 
            this.nomeSocioParentIdDataGridViewTextBoxColumn.DataPropertyName = "NomeSocioParentId";
            this.nomeSocioParentIdDataGridViewTextBoxColumn.HeaderText = "NomeSocioParentId";
            this.nomeSocioParentIdDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.nomeSocioParentIdDataGridViewTextBoxColumn.Name = "nomeSocioParentIdDataGridViewTextBoxColumn";
            this.nomeSocioParentIdDataGridViewTextBoxColumn.Visible = false;
            this.nomeSocioParentIdDataGridViewTextBoxColumn.Width = 150;
            // 
            // grauParentescoDataGridViewTextBoxColumn
            // 
            this.grauParentescoDataGridViewTextBoxColumn.DataPropertyName = "GrauParentesco";
            this.grauParentescoDataGridViewTextBoxColumn.HeaderText = "GrauParentesco";
            this.grauParentescoDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.grauParentescoDataGridViewTextBoxColumn.Name = "grauParentescoDataGridViewTextBoxColumn";
            this.grauParentescoDataGridViewTextBoxColumn.Width = 150;
            // 
            // dataAssociacaoDataGridViewTextBoxColumn
            // 
            this.dataAssociacaoDataGridViewTextBoxColumn.DataPropertyName = "DataAssociacao";
            this.dataAssociacaoDataGridViewTextBoxColumn.HeaderText = "DataAssociacao";
            this.dataAssociacaoDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.dataAssociacaoDataGridViewTextBoxColumn.Name = "dataAssociacaoDataGridViewTextBoxColumn";
            this.dataAssociacaoDataGridViewTextBoxColumn.Width = 150;
            // 
            // descricaoDataGridViewTextBoxColumn1
            // 
            this.descricaoDataGridViewTextBoxColumn1.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn1.HeaderText = "Descricao";
            this.descricaoDataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.descricaoDataGridViewTextBoxColumn1.Name = "descricaoDataGridViewTextBoxColumn1";
            this.descricaoDataGridViewTextBoxColumn1.Width = 150;
            // 
            // socioRelacaoBindingSource
            // 
            this.socioRelacaoBindingSource.DataSource = typeof(SocioRelacao);
            // 
            // btnInserirNovoSocio
            // 
            this.btnInserirNovoSocio.Location = new System.Drawing.Point(12, 68);
            this.btnInserirNovoSocio.Name = "btnInserirNovoSocio";
            this.btnInserirNovoSocio.Size = new System.Drawing.Size(120, 23);
            this.btnInserirNovoSocio.TabIndex = 184;
            this.btnInserirNovoSocio.Text = "Inserir Pessoa";
            this.btnInserirNovoSocio.UseVisualStyleBackColor = true;
            this.btnInserirNovoSocio.Click += new System.EventHandler(this.btnInserirNovoSocio_Click);
            // 
            // btnPesquisarSocio
            // 
            this.btnPesquisarSocio.Location = new System.Drawing.Point(12, 39);
            this.btnPesquisarSocio.Name = "btnPesquisarSocio";
            this.btnPesquisarSocio.Size = new System.Drawing.Size(120, 23);
            this.btnPesquisarSocio.TabIndex = 183;
            this.btnPesquisarSocio.Text = "Pesquisar Pessoas";
            this.btnPesquisarSocio.UseVisualStyleBackColor = true;
            this.btnPesquisarSocio.Click += new System.EventHandler(this.btnPesquisarSocio_Click);
            // 
            // tabPagamento
            // 
            this.tabPagamento.Controls.Add(this.dgPagamentos);
            this.tabPagamento.Location = new System.Drawing.Point(4, 22);
            this.tabPagamento.Name = "tabPagamento";
            this.tabPagamento.Size = new System.Drawing.Size(638, 310);
            this.tabPagamento.TabIndex = 2;
            this.tabPagamento.Text = "Pagamentos";
            this.tabPagamento.UseVisualStyleBackColor = true;
            // 
            // dgPagamentos
            // 
            this.dgPagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPagamentos.Location = new System.Drawing.Point(0, 0);
            this.dgPagamentos.Name = "dgPagamentos";
            this.dgPagamentos.RowHeadersWidth = 62;
            this.dgPagamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPagamentos.Size = new System.Drawing.Size(638, 310);
            this.dgPagamentos.TabIndex = 0;
            this.dgPagamentos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgPagamentos_MouseClick);
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.ckbDataFim);
            this.tabObservacao.Controls.Add(this.btnDelete);
            this.tabObservacao.Controls.Add(this.btnUpdate);
            this.tabObservacao.Controls.Add(this.btnInserir);
            this.tabObservacao.Controls.Add(this.txtDescricao);
            this.tabObservacao.Controls.Add(this.lblDescricao);
            this.tabObservacao.Controls.Add(this.dtFim);
            this.tabObservacao.Controls.Add(this.lblDataInicio);
            this.tabObservacao.Controls.Add(this.dtDataInicio);
            this.tabObservacao.Controls.Add(this.gvObservacoes);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(638, 310);
            this.tabObservacao.TabIndex = 3;
            this.tabObservacao.Text = "Observações";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // ckbDataFim
            // 
            this.ckbDataFim.AutoSize = true;
            this.ckbDataFim.Location = new System.Drawing.Point(247, 10);
            this.ckbDataFim.Name = "ckbDataFim";
            this.ckbDataFim.Size = new System.Drawing.Size(68, 17);
            this.ckbDataFim.TabIndex = 113;
            this.ckbDataFim.Text = "Data Fim";
            this.ckbDataFim.UseVisualStyleBackColor = true;
            this.ckbDataFim.CheckedChanged += new System.EventHandler(this.ckbDataFim_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDelete.Location = new System.Drawing.Point(560, 74);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 112;
            this.btnDelete.Text = "Apagar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUpdate.Location = new System.Drawing.Point(560, 45);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 111;
            this.btnUpdate.Text = "Atualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnInserir.Location = new System.Drawing.Point(560, 16);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(75, 23);
            this.btnInserir.TabIndex = 110;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(73, 36);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescricao.Size = new System.Drawing.Size(481, 70);
            this.txtDescricao.TabIndex = 6;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(7, 40);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 5;
            this.lblDescricao.Text = "Descrição";
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(335, 9);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(81, 20);
            this.dtFim.TabIndex = 4;
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.Location = new System.Drawing.Point(7, 14);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Size = new System.Drawing.Size(60, 13);
            this.lblDataInicio.TabIndex = 3;
            this.lblDataInicio.Text = "Data Início";
            // 
            // dtDataInicio
            // 
            this.dtDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataInicio.Location = new System.Drawing.Point(73, 9);
            this.dtDataInicio.Name = "dtDataInicio";
            this.dtDataInicio.Size = new System.Drawing.Size(81, 20);
            this.dtDataInicio.TabIndex = 1;
            // 
            // gvObservacoes
            // 
            this.gvObservacoes.AutoGenerateColumns = false;
            this.gvObservacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvObservacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ocorrenciaIdDataGridViewTextBoxColumn,
            this.socioIdDataGridViewTextBoxColumn,
            this.dataInicioDataGridViewTextBoxColumn3,
            this.dataFimDataGridViewTextBoxColumn3,
            this.descricaoDataGridViewTextBoxColumn});
            this.gvObservacoes.DataSource = this.ocorrenciaBindingSource;
            this.gvObservacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gvObservacoes.Location = new System.Drawing.Point(3, 112);
            this.gvObservacoes.MultiSelect = false;
            this.gvObservacoes.Name = "gvObservacoes";
            this.gvObservacoes.ReadOnly = true;
            this.gvObservacoes.RowHeadersWidth = 62;
            this.gvObservacoes.Size = new System.Drawing.Size(632, 195);
            this.gvObservacoes.TabIndex = 0;
            this.gvObservacoes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvObservacoes_CellContentClick);
            // 
            // ocorrenciaIdDataGridViewTextBoxColumn
            // 
            this.ocorrenciaIdDataGridViewTextBoxColumn.DataPropertyName = "OcorrenciaId";
            this.ocorrenciaIdDataGridViewTextBoxColumn.HeaderText = "OcorrenciaId";
            this.ocorrenciaIdDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.ocorrenciaIdDataGridViewTextBoxColumn.Name = "ocorrenciaIdDataGridViewTextBoxColumn";
            this.ocorrenciaIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.ocorrenciaIdDataGridViewTextBoxColumn.Visible = false;
            this.ocorrenciaIdDataGridViewTextBoxColumn.Width = 150;
            // 
            // socioIdDataGridViewTextBoxColumn
            // 
            this.socioIdDataGridViewTextBoxColumn.DataPropertyName = "SocioId";
            this.socioIdDataGridViewTextBoxColumn.HeaderText = "SocioId";
            this.socioIdDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.socioIdDataGridViewTextBoxColumn.Name = "socioIdDataGridViewTextBoxColumn";
            this.socioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.socioIdDataGridViewTextBoxColumn.Visible = false;
            this.socioIdDataGridViewTextBoxColumn.Width = 150;
            // 
            // dataInicioDataGridViewTextBoxColumn3
            // 
            this.dataInicioDataGridViewTextBoxColumn3.DataPropertyName = "DataInicio";
            this.dataInicioDataGridViewTextBoxColumn3.HeaderText = "Data Início";
            this.dataInicioDataGridViewTextBoxColumn3.MinimumWidth = 8;
            this.dataInicioDataGridViewTextBoxColumn3.Name = "dataInicioDataGridViewTextBoxColumn3";
            this.dataInicioDataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataInicioDataGridViewTextBoxColumn3.Width = 90;
            // 
            // dataFimDataGridViewTextBoxColumn3
            // 
            this.dataFimDataGridViewTextBoxColumn3.DataPropertyName = "DataFim";
            this.dataFimDataGridViewTextBoxColumn3.HeaderText = "Data Fim";
            this.dataFimDataGridViewTextBoxColumn3.MinimumWidth = 8;
            this.dataFimDataGridViewTextBoxColumn3.Name = "dataFimDataGridViewTextBoxColumn3";
            this.dataFimDataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataFimDataGridViewTextBoxColumn3.Width = 90;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 400;
            // 
            // ocorrenciaBindingSource
            // 
            this.ocorrenciaBindingSource.DataSource = typeof(Ocorrencia);
            // 
            // lblNomeError
            // 
            this.lblNomeError.AutoSize = true;
            this.lblNomeError.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeError.ForeColor = System.Drawing.Color.Red;
            this.lblNomeError.Location = new System.Drawing.Point(616, 9);
            this.lblNomeError.Margin = new System.Windows.Forms.Padding(0);
            this.lblNomeError.Name = "lblNomeError";
            this.lblNomeError.Size = new System.Drawing.Size(15, 20);
            this.lblNomeError.TabIndex = 165;
            this.lblNomeError.Text = "*";
            this.lblNomeError.Visible = false;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(225, 6);
            this.txtNome.Name = "txtNome";
            this.txtNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNome.Size = new System.Drawing.Size(394, 20);
            this.txtNome.TabIndex = 132;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(184, 9);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 131;
            this.lblNome.Text = "Nome";
            // 
            // txtNumSocio
            // 
            this.txtNumSocio.Enabled = false;
            this.txtNumSocio.Location = new System.Drawing.Point(65, 9);
            this.txtNumSocio.Name = "txtNumSocio";
            this.txtNumSocio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumSocio.Size = new System.Drawing.Size(96, 20);
            this.txtNumSocio.TabIndex = 130;
            // 
            // lblNumSocio
            // 
            this.lblNumSocio.AutoSize = true;
            this.lblNumSocio.Location = new System.Drawing.Point(12, 9);
            this.lblNumSocio.Name = "lblNumSocio";
            this.lblNumSocio.Size = new System.Drawing.Size(52, 13);
            this.lblNumSocio.TabIndex = 129;
            this.lblNumSocio.Text = "Sócio N.º";
            // 
            // nomeTipoSocioDataGridViewTextBoxColumn
            // 
            this.nomeTipoSocioDataGridViewTextBoxColumn.DataPropertyName = "NomeTipoSocio";
            this.nomeTipoSocioDataGridViewTextBoxColumn.HeaderText = "Tipo de Socio";
            this.nomeTipoSocioDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.nomeTipoSocioDataGridViewTextBoxColumn.Name = "nomeTipoSocioDataGridViewTextBoxColumn";
            this.nomeTipoSocioDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeTipoSocioDataGridViewTextBoxColumn.Width = 150;
            // 
            // nomeModalidadeDataGridViewTextBoxColumn
            // 
            this.nomeModalidadeDataGridViewTextBoxColumn.DataPropertyName = "NomeModalidade";
            this.nomeModalidadeDataGridViewTextBoxColumn.HeaderText = "Modalidade";
            this.nomeModalidadeDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.nomeModalidadeDataGridViewTextBoxColumn.Name = "nomeModalidadeDataGridViewTextBoxColumn";
            this.nomeModalidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeModalidadeDataGridViewTextBoxColumn.Width = 150;
            // 
            // nomeLocalDataGridViewTextBoxColumn
            // 
            this.nomeLocalDataGridViewTextBoxColumn.DataPropertyName = "NomeLocal";
            this.nomeLocalDataGridViewTextBoxColumn.HeaderText = "Local";
            this.nomeLocalDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.nomeLocalDataGridViewTextBoxColumn.Name = "nomeLocalDataGridViewTextBoxColumn";
            this.nomeLocalDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeLocalDataGridViewTextBoxColumn.Width = 150;
            // 
            // dataInicioDataGridViewTextBoxColumn
            // 
            this.dataInicioDataGridViewTextBoxColumn.DataPropertyName = "DataInicio";
            this.dataInicioDataGridViewTextBoxColumn.HeaderText = "Data Início";
            this.dataInicioDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.dataInicioDataGridViewTextBoxColumn.Name = "dataInicioDataGridViewTextBoxColumn";
            this.dataInicioDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataInicioDataGridViewTextBoxColumn.Width = 90;
            // 
            // dataFimDataGridViewTextBoxColumn
            // 
            this.dataFimDataGridViewTextBoxColumn.DataPropertyName = "DataFim";
            this.dataFimDataGridViewTextBoxColumn.HeaderText = "Data Fim";
            this.dataFimDataGridViewTextBoxColumn.MinimumWidth = 8;
            this.dataFimDataGridViewTextBoxColumn.Name = "dataFimDataGridViewTextBoxColumn";
            this.dataFimDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataFimDataGridViewTextBoxColumn.Width = 90;
            // 
            // HistoricoSocioId
            // 
            this.HistoricoSocioId.DataPropertyName = "HistoricoSocioId";
            this.HistoricoSocioId.HeaderText = "HistoricoSocioId";
            this.HistoricoSocioId.MinimumWidth = 8;
            this.HistoricoSocioId.Name = "HistoricoSocioId";
            this.HistoricoSocioId.Visible = false;
            this.HistoricoSocioId.Width = 150;
            // 
            // frmSocio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 424);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtNumSocio);
            this.Controls.Add(this.lblNumSocio);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.lblNomeError);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSocio";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Sócio";
            this.tabControl1.ResumeLayout(false);
            this.tabDadosPessoais.ResumeLayout(false);
            this.tabDadosPessoais.PerformLayout();
            this.tabClube.ResumeLayout(false);
            this.tabClube.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seguroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoricoSocio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historicoTipoSocioBindingSource)).EndInit();
            this.tabAssociacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAssociacaoSocios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.socioRelacaoBindingSource)).EndInit();
            this.tabPagamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPagamentos)).EndInit();
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvObservacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ocorrenciaBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource historicoTipoSocioBindingSource;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.BindingSource seguroBindingSource;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDadosPessoais;
        private System.Windows.Forms.Label lblTelemovelError;
        private System.Windows.Forms.Label lblEmailError;
        private System.Windows.Forms.Label lblTelefoneError;
        private System.Windows.Forms.Label lblNIFError;
        private System.Windows.Forms.Label lblCCError;
        private System.Windows.Forms.ComboBox cbSexo;
        private System.Windows.Forms.Label lblSexo;
        private System.Windows.Forms.ComboBox cbEstadoCivil;
        private System.Windows.Forms.TextBox txtTelemovel;
        private System.Windows.Forms.Label lblTelemovel;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.Label lblEstadoCivil;
        private System.Windows.Forms.TextBox txtHabilitacoes;
        private System.Windows.Forms.Label lblHabilitacoes;
        private System.Windows.Forms.TextBox txtProfissao;
        private System.Windows.Forms.Label lblProfissao;
        private System.Windows.Forms.TextBox txtNIF;
        private System.Windows.Forms.Label lblNIF;
        private System.Windows.Forms.TextBox txtCartaoCidadao;
        private System.Windows.Forms.Label lblCartaoCidadao;
        private System.Windows.Forms.TextBox txtNacionalidade;
        private System.Windows.Forms.Label lblNacionalidade;
        private System.Windows.Forms.DateTimePicker dtDataNascimento;
        private System.Windows.Forms.Label lblDataNascimento;
        private System.Windows.Forms.TextBox txtPais;
        private System.Windows.Forms.Label lblPais;
        private System.Windows.Forms.TextBox txtCidade;
        private System.Windows.Forms.Label lblCidade;
        private System.Windows.Forms.TextBox txtLocalidade;
        private System.Windows.Forms.Label lblLocalidade;
        private System.Windows.Forms.MaskedTextBox txtCodigoPostal;
        private System.Windows.Forms.Label lblCodigoPostal;
        private System.Windows.Forms.TextBox txtMorada;
        private System.Windows.Forms.Label lblMorada;
        private System.Windows.Forms.TabPage tabClube;
        private System.Windows.Forms.Label lblNomeError;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNumSocio;
        private System.Windows.Forms.Label lblNumSocio;
        private System.Windows.Forms.CheckBox ckbNewCard;
        private System.Windows.Forms.DataGridView gvSeguro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataInicioDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataFimDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Button btnNovoSeguro;
        private System.Windows.Forms.Label lblSeguro;
        private System.Windows.Forms.Button btnNovoTipoSocio;
        private System.Windows.Forms.DataGridView gvHistoricoSocio;
        private System.Windows.Forms.Label lblTipoSocio;
        private System.Windows.Forms.Button btnCartaoSocio;
        private System.Windows.Forms.TabPage tabPagamento;
        private System.Windows.Forms.DataGridView dgPagamentos;
        private System.Windows.Forms.TabPage tabObservacao;
        private System.Windows.Forms.DataGridView gvObservacoes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ocorrenciaIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn socioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataInicioDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataFimDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource ocorrenciaBindingSource;
        private System.Windows.Forms.DateTimePicker dtFim;
        private System.Windows.Forms.Label lblDataInicio;
        private System.Windows.Forms.DateTimePicker dtDataInicio;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnInserir;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.CheckBox ckbDataFim;
        private System.Windows.Forms.TabPage tabAssociacao;
        private System.Windows.Forms.DataGridView dgAssociacaoSocios;
        private System.Windows.Forms.Button btnInserirNovoSocio;
        private System.Windows.Forms.Button btnPesquisarSocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn socioidDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeSocioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn socioParentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeSocioParentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn grauParentescoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataAssociacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource socioRelacaoBindingSource;
        private System.Windows.Forms.Button btnEnviarCartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeTipoSocioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeModalidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeLocalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataInicioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataFimDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoricoSocioId;
    }
}
