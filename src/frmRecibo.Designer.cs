namespace PELNORO
{
    partial class frmRecibo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecibo));
            this.lblPagamentos = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.MaskedTextBox();
            this.txtTotalDesconto = new System.Windows.Forms.MaskedTextBox();
            this.txtValorPagar = new System.Windows.Forms.MaskedTextBox();
            this.dgTiposPagamentos = new System.Windows.Forms.DataGridView();
            this.TipoPagamento = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNumRecibo = new System.Windows.Forms.TextBox();
            this.lblNumRecibo = new System.Windows.Forms.Label();
            this.cbPolo = new System.Windows.Forms.ComboBox();
            this.lblPolo = new System.Windows.Forms.Label();
            this.cbModalidade = new System.Windows.Forms.ComboBox();
            this.lblModalidade = new System.Windows.Forms.Label();
            this.btnGuardarImprimir = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalDesconto = new System.Windows.Forms.Label();
            this.lblValorPagar = new System.Windows.Forms.Label();
            this.dtDatEmissao = new System.Windows.Forms.DateTimePicker();
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNumSocio = new System.Windows.Forms.TextBox();
            this.lblNumSocio = new System.Windows.Forms.Label();
            this.btnEmail = new System.Windows.Forms.Button();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.lblTipoSocio1 = new System.Windows.Forms.Label();
            this.cbTipoSocio = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgTiposPagamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPagamentos
            // 
            this.lblPagamentos.AutoSize = true;
            this.lblPagamentos.Location = new System.Drawing.Point(21, 157);
            this.lblPagamentos.Name = "lblPagamentos";
            this.lblPagamentos.Size = new System.Drawing.Size(66, 13);
            this.lblPagamentos.TabIndex = 56;
            this.lblPagamentos.Text = "Pagamentos";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(612, 317);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 55;
            // 
            // txtTotalDesconto
            // 
            this.txtTotalDesconto.Location = new System.Drawing.Point(612, 343);
            this.txtTotalDesconto.Name = "txtTotalDesconto";
            this.txtTotalDesconto.Size = new System.Drawing.Size(100, 20);
            this.txtTotalDesconto.TabIndex = 54;
            this.txtTotalDesconto.TextChanged += new System.EventHandler(this.txtTotalDesconto_TextChanged);
            // 
            // txtValorPagar
            // 
            this.txtValorPagar.Location = new System.Drawing.Point(612, 369);
            this.txtValorPagar.Name = "txtValorPagar";
            this.txtValorPagar.Size = new System.Drawing.Size(100, 20);
            this.txtValorPagar.TabIndex = 53;
            // 
            // dgTiposPagamentos
            // 
            this.dgTiposPagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTiposPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TipoPagamento,
            this.Descricao,
            this.Valor});
            this.dgTiposPagamentos.Location = new System.Drawing.Point(119, 146);
            this.dgTiposPagamentos.Name = "dgTiposPagamentos";
            this.dgTiposPagamentos.Size = new System.Drawing.Size(593, 165);
            this.dgTiposPagamentos.TabIndex = 52;
            this.dgTiposPagamentos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTiposPagamentos_CellContentClick);
            this.dgTiposPagamentos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTiposPagamentos_CellEndEdit);
            this.dgTiposPagamentos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgTiposPagamentos_CellFormatting);
            // 
            // TipoPagamento
            // 
            this.TipoPagamento.HeaderText = "Item";
            this.TipoPagamento.Name = "TipoPagamento";
            this.TipoPagamento.Width = 200;
            // 
            // Descricao
            // 
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.Name = "Descricao";
            this.Descricao.Width = 250;
            // 
            // Valor
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = null;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle1;
            this.Valor.HeaderText = "Valor (€)";
            this.Valor.Name = "Valor";
            // 
            // txtNumRecibo
            // 
            this.txtNumRecibo.Location = new System.Drawing.Point(119, 14);
            this.txtNumRecibo.Name = "txtNumRecibo";
            this.txtNumRecibo.ReadOnly = true;
            this.txtNumRecibo.Size = new System.Drawing.Size(99, 20);
            this.txtNumRecibo.TabIndex = 51;
            // 
            // lblNumRecibo
            // 
            this.lblNumRecibo.AutoSize = true;
            this.lblNumRecibo.Location = new System.Drawing.Point(21, 17);
            this.lblNumRecibo.Name = "lblNumRecibo";
            this.lblNumRecibo.Size = new System.Drawing.Size(59, 13);
            this.lblNumRecibo.TabIndex = 50;
            this.lblNumRecibo.Text = "Recibo N.º";
            // 
            // cbPolo
            // 
            this.cbPolo.FormattingEnabled = true;
            this.cbPolo.Location = new System.Drawing.Point(472, 93);
            this.cbPolo.Name = "cbPolo";
            this.cbPolo.Size = new System.Drawing.Size(240, 21);
            this.cbPolo.TabIndex = 49;
            // 
            // lblPolo
            // 
            this.lblPolo.AutoSize = true;
            this.lblPolo.Location = new System.Drawing.Point(384, 96);
            this.lblPolo.Name = "lblPolo";
            this.lblPolo.Size = new System.Drawing.Size(82, 13);
            this.lblPolo.TabIndex = 48;
            this.lblPolo.Text = "Polo Desportivo";
            // 
            // cbModalidade
            // 
            this.cbModalidade.FormattingEnabled = true;
            this.cbModalidade.Location = new System.Drawing.Point(119, 93);
            this.cbModalidade.Name = "cbModalidade";
            this.cbModalidade.Size = new System.Drawing.Size(240, 21);
            this.cbModalidade.TabIndex = 47;
            // 
            // lblModalidade
            // 
            this.lblModalidade.AutoSize = true;
            this.lblModalidade.Location = new System.Drawing.Point(21, 97);
            this.lblModalidade.Name = "lblModalidade";
            this.lblModalidade.Size = new System.Drawing.Size(62, 13);
            this.lblModalidade.TabIndex = 46;
            this.lblModalidade.Text = "Modalidade";
            // 
            // btnGuardarImprimir
            // 
            this.btnGuardarImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarImprimir.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGuardarImprimir.Enabled = false;
            this.btnGuardarImprimir.Location = new System.Drawing.Point(506, 396);
            this.btnGuardarImprimir.Name = "btnGuardarImprimir";
            this.btnGuardarImprimir.Size = new System.Drawing.Size(125, 23);
            this.btnGuardarImprimir.TabIndex = 45;
            this.btnGuardarImprimir.Text = "Guardar e Imprimir";
            this.btnGuardarImprimir.UseVisualStyleBackColor = true;
            this.btnGuardarImprimir.Click += new System.EventHandler(this.btnGuardarImprimir_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(637, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 44;
            this.btnCancel.Text = "Fechar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(119, 317);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(378, 72);
            this.txtObservacao.TabIndex = 43;
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(21, 317);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 42;
            this.lblObservacao.Text = "Observação";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(565, 320);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(46, 13);
            this.lblTotal.TabIndex = 41;
            this.lblTotal.Text = "Total (€)";
            // 
            // lblTotalDesconto
            // 
            this.lblTotalDesconto.AutoSize = true;
            this.lblTotalDesconto.Location = new System.Drawing.Point(503, 346);
            this.lblTotalDesconto.Name = "lblTotalDesconto";
            this.lblTotalDesconto.Size = new System.Drawing.Size(108, 13);
            this.lblTotalDesconto.TabIndex = 40;
            this.lblTotalDesconto.Text = "Total de desconto (€)";
            // 
            // lblValorPagar
            // 
            this.lblValorPagar.AutoSize = true;
            this.lblValorPagar.Location = new System.Drawing.Point(526, 372);
            this.lblValorPagar.Name = "lblValorPagar";
            this.lblValorPagar.Size = new System.Drawing.Size(85, 13);
            this.lblValorPagar.TabIndex = 39;
            this.lblValorPagar.Text = "Valor a pagar (€)";
            // 
            // dtDatEmissao
            // 
            this.dtDatEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDatEmissao.Location = new System.Drawing.Point(119, 120);
            this.dtDatEmissao.Name = "dtDatEmissao";
            this.dtDatEmissao.Size = new System.Drawing.Size(100, 20);
            this.dtDatEmissao.TabIndex = 38;
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Location = new System.Drawing.Point(21, 126);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new System.Drawing.Size(72, 13);
            this.lblDataEmissao.TabIndex = 37;
            this.lblDataEmissao.Text = "Data Emissão";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(318, 40);
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(367, 20);
            this.txtNome.TabIndex = 36;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(277, 43);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 35;
            this.lblNome.Text = "Nome";
            // 
            // txtNumSocio
            // 
            this.txtNumSocio.Location = new System.Drawing.Point(119, 40);
            this.txtNumSocio.Name = "txtNumSocio";
            this.txtNumSocio.ReadOnly = true;
            this.txtNumSocio.Size = new System.Drawing.Size(99, 20);
            this.txtNumSocio.TabIndex = 34;
            // 
            // lblNumSocio
            // 
            this.lblNumSocio.AutoSize = true;
            this.lblNumSocio.Location = new System.Drawing.Point(21, 43);
            this.lblNumSocio.Name = "lblNumSocio";
            this.lblNumSocio.Size = new System.Drawing.Size(52, 13);
            this.lblNumSocio.TabIndex = 33;
            this.lblNumSocio.Text = "Sócio N.º";
            // 
            // btnEmail
            // 
            this.btnEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmail.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEmail.Location = new System.Drawing.Point(12, 396);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(125, 23);
            this.btnEmail.TabIndex = 58;
            this.btnEmail.Text = "Enviar Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPesquisa.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPesquisa.Image = global::PELNORO.Properties.Resources._7715_16x16;
            this.btnPesquisa.Location = new System.Drawing.Point(691, 40);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(21, 21);
            this.btnPesquisa.TabIndex = 57;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // lblTipoSocio1
            // 
            this.lblTipoSocio1.AutoSize = true;
            this.lblTipoSocio1.Location = new System.Drawing.Point(21, 69);
            this.lblTipoSocio1.Name = "lblTipoSocio1";
            this.lblTipoSocio1.Size = new System.Drawing.Size(73, 13);
            this.lblTipoSocio1.TabIndex = 98;
            this.lblTipoSocio1.Text = "Tipo de Sócio";
            // 
            // cbTipoSocio
            // 
            this.cbTipoSocio.FormattingEnabled = true;
            this.cbTipoSocio.Location = new System.Drawing.Point(119, 66);
            this.cbTipoSocio.Name = "cbTipoSocio";
            this.cbTipoSocio.Size = new System.Drawing.Size(240, 21);
            this.cbTipoSocio.TabIndex = 97;
            // 
            // frmRecibo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 439);
            this.Controls.Add(this.lblTipoSocio1);
            this.Controls.Add(this.cbTipoSocio);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.btnPesquisa);
            this.Controls.Add(this.lblPagamentos);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtTotalDesconto);
            this.Controls.Add(this.txtValorPagar);
            this.Controls.Add(this.dgTiposPagamentos);
            this.Controls.Add(this.txtNumRecibo);
            this.Controls.Add(this.lblNumRecibo);
            this.Controls.Add(this.cbPolo);
            this.Controls.Add(this.lblPolo);
            this.Controls.Add(this.cbModalidade);
            this.Controls.Add(this.lblModalidade);
            this.Controls.Add(this.btnGuardarImprimir);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalDesconto);
            this.Controls.Add(this.lblValorPagar);
            this.Controls.Add(this.dtDatEmissao);
            this.Controls.Add(this.lblDataEmissao);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNumSocio);
            this.Controls.Add(this.lblNumSocio);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecibo";
            this.Text = "Recibo";
            ((System.ComponentModel.ISupportInitialize)(this.dgTiposPagamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnPesquisa;
        private System.Windows.Forms.Label lblPagamentos;
        private System.Windows.Forms.MaskedTextBox txtTotal;
        private System.Windows.Forms.MaskedTextBox txtTotalDesconto;
        private System.Windows.Forms.MaskedTextBox txtValorPagar;
        private System.Windows.Forms.DataGridView dgTiposPagamentos;
        private System.Windows.Forms.TextBox txtNumRecibo;
        private System.Windows.Forms.Label lblNumRecibo;
        private System.Windows.Forms.ComboBox cbPolo;
        private System.Windows.Forms.Label lblPolo;
        private System.Windows.Forms.ComboBox cbModalidade;
        private System.Windows.Forms.Label lblModalidade;
        private System.Windows.Forms.Button btnGuardarImprimir;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalDesconto;
        private System.Windows.Forms.Label lblValorPagar;
        private System.Windows.Forms.DateTimePicker dtDatEmissao;
        private System.Windows.Forms.Label lblDataEmissao;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNumSocio;
        private System.Windows.Forms.Label lblNumSocio;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.DataGridViewComboBoxColumn TipoPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.Label lblTipoSocio1;
        private System.Windows.Forms.ComboBox cbTipoSocio;
    }
}
