namespace PELNORO
{
    partial class ctrlRecibo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblNumSocio = new System.Windows.Forms.Label();
            this.txtNumSocio = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.dtDatEmissao = new System.Windows.Forms.DateTimePicker();
            this.lblValorPagar = new System.Windows.Forms.Label();
            this.lblTotalDesconto = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGuardarImprimir = new System.Windows.Forms.Button();
            this.lblModalidade = new System.Windows.Forms.Label();
            this.cbModalidade = new System.Windows.Forms.ComboBox();
            this.cbPolo = new System.Windows.Forms.ComboBox();
            this.lblPolo = new System.Windows.Forms.Label();
            this.txtNumRecibo = new System.Windows.Forms.TextBox();
            this.lblNumRecibo = new System.Windows.Forms.Label();
            this.dgTiposPagamentos = new System.Windows.Forms.DataGridView();
            this.TipoPagamento = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtValorPagar = new System.Windows.Forms.MaskedTextBox();
            this.txtTotalDesconto = new System.Windows.Forms.MaskedTextBox();
            this.txtTotal = new System.Windows.Forms.MaskedTextBox();
            this.lblPagamentos = new System.Windows.Forms.Label();
            this.btnPesquisa = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgTiposPagamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNumSocio
            // 
            this.lblNumSocio.AutoSize = true;
            this.lblNumSocio.Location = new System.Drawing.Point(30, 43);
            this.lblNumSocio.Name = "lblNumSocio";
            this.lblNumSocio.Size = new System.Drawing.Size(52, 13);
            this.lblNumSocio.TabIndex = 0;
            this.lblNumSocio.Text = "Sócio N.º";
            // 
            // txtNumSocio
            // 
            this.txtNumSocio.Location = new System.Drawing.Point(128, 40);
            this.txtNumSocio.Name = "txtNumSocio";
            this.txtNumSocio.Size = new System.Drawing.Size(99, 20);
            this.txtNumSocio.TabIndex = 1;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(327, 40);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(367, 20);
            this.txtNome.TabIndex = 3;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(286, 43);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome";
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Location = new System.Drawing.Point(30, 99);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new System.Drawing.Size(72, 13);
            this.lblDataEmissao.TabIndex = 4;
            this.lblDataEmissao.Text = "Data Emissão";
            // 
            // dtDatEmissao
            // 
            this.dtDatEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDatEmissao.Location = new System.Drawing.Point(128, 93);
            this.dtDatEmissao.Name = "dtDatEmissao";
            this.dtDatEmissao.Size = new System.Drawing.Size(100, 20);
            this.dtDatEmissao.TabIndex = 6;
            // 
            // lblValorPagar
            // 
            this.lblValorPagar.AutoSize = true;
            this.lblValorPagar.Location = new System.Drawing.Point(535, 298);
            this.lblValorPagar.Name = "lblValorPagar";
            this.lblValorPagar.Size = new System.Drawing.Size(85, 13);
            this.lblValorPagar.TabIndex = 7;
            this.lblValorPagar.Text = "Valor a pagar (€)";
            // 
            // lblTotalDesconto
            // 
            this.lblTotalDesconto.AutoSize = true;
            this.lblTotalDesconto.Location = new System.Drawing.Point(512, 272);
            this.lblTotalDesconto.Name = "lblTotalDesconto";
            this.lblTotalDesconto.Size = new System.Drawing.Size(108, 13);
            this.lblTotalDesconto.TabIndex = 9;
            this.lblTotalDesconto.Text = "Total de desconto (€)";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(574, 246);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(46, 13);
            this.lblTotal.TabIndex = 11;
            this.lblTotal.Text = "Total (€)";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(128, 246);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(376, 65);
            this.txtObservacao.TabIndex = 17;
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(30, 246);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 16;
            this.lblObservacao.Text = "Observação";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(646, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnGuardarImprimir
            // 
            this.btnGuardarImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarImprimir.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGuardarImprimir.Enabled = false;
            this.btnGuardarImprimir.Location = new System.Drawing.Point(515, 327);
            this.btnGuardarImprimir.Name = "btnGuardarImprimir";
            this.btnGuardarImprimir.Size = new System.Drawing.Size(125, 23);
            this.btnGuardarImprimir.TabIndex = 19;
            this.btnGuardarImprimir.Text = "Guardar e Imprimir";
            this.btnGuardarImprimir.UseVisualStyleBackColor = true;
            this.btnGuardarImprimir.Click += new System.EventHandler(this.btnGuardarImprimir_Click);
            // 
            // lblModalidade
            // 
            this.lblModalidade.AutoSize = true;
            this.lblModalidade.Location = new System.Drawing.Point(30, 70);
            this.lblModalidade.Name = "lblModalidade";
            this.lblModalidade.Size = new System.Drawing.Size(62, 13);
            this.lblModalidade.TabIndex = 21;
            this.lblModalidade.Text = "Modalidade";
            // 
            // cbModalidade
            // 
            this.cbModalidade.FormattingEnabled = true;
            this.cbModalidade.Location = new System.Drawing.Point(128, 66);
            this.cbModalidade.Name = "cbModalidade";
            this.cbModalidade.Size = new System.Drawing.Size(240, 21);
            this.cbModalidade.TabIndex = 22;
            // 
            // cbPolo
            // 
            this.cbPolo.FormattingEnabled = true;
            this.cbPolo.Location = new System.Drawing.Point(481, 66);
            this.cbPolo.Name = "cbPolo";
            this.cbPolo.Size = new System.Drawing.Size(240, 21);
            this.cbPolo.TabIndex = 24;
            // 
            // lblPolo
            // 
            this.lblPolo.AutoSize = true;
            this.lblPolo.Location = new System.Drawing.Point(393, 69);
            this.lblPolo.Name = "lblPolo";
            this.lblPolo.Size = new System.Drawing.Size(82, 13);
            this.lblPolo.TabIndex = 23;
            this.lblPolo.Text = "Polo Desportivo";
            // 
            // txtNumRecibo
            // 
            this.txtNumRecibo.Location = new System.Drawing.Point(128, 14);
            this.txtNumRecibo.Name = "txtNumRecibo";
            this.txtNumRecibo.ReadOnly = true;
            this.txtNumRecibo.Size = new System.Drawing.Size(99, 20);
            this.txtNumRecibo.TabIndex = 26;
            // 
            // lblNumRecibo
            // 
            this.lblNumRecibo.AutoSize = true;
            this.lblNumRecibo.Location = new System.Drawing.Point(30, 17);
            this.lblNumRecibo.Name = "lblNumRecibo";
            this.lblNumRecibo.Size = new System.Drawing.Size(59, 13);
            this.lblNumRecibo.TabIndex = 25;
            this.lblNumRecibo.Text = "Recibo N.º";
            // 
            // dgTiposPagamentos
            // 
            this.dgTiposPagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTiposPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TipoPagamento,
            this.Descricao,
            this.Valor});
            this.dgTiposPagamentos.Location = new System.Drawing.Point(128, 119);
            this.dgTiposPagamentos.Name = "dgTiposPagamentos";
            this.dgTiposPagamentos.Size = new System.Drawing.Size(593, 118);
            this.dgTiposPagamentos.TabIndex = 27;
            this.dgTiposPagamentos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTiposPagamentos_CellContentClick);
            this.dgTiposPagamentos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTiposPagamentos_CellEndEdit);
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
            this.Valor.DefaultCellStyle = dataGridViewCellStyle1;
            this.Valor.HeaderText = "Valor (€)";
            this.Valor.Name = "Valor";
            // 
            // txtValorPagar
            // 
            this.txtValorPagar.Location = new System.Drawing.Point(621, 295);
            this.txtValorPagar.Name = "txtValorPagar";
            this.txtValorPagar.Size = new System.Drawing.Size(100, 20);
            this.txtValorPagar.TabIndex = 28;
            this.txtValorPagar.Text = "0";
            this.txtValorPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalDesconto
            // 
            this.txtTotalDesconto.Location = new System.Drawing.Point(621, 269);
            this.txtTotalDesconto.Name = "txtTotalDesconto";
            this.txtTotalDesconto.Size = new System.Drawing.Size(100, 20);
            this.txtTotalDesconto.TabIndex = 29;
            this.txtTotalDesconto.Text = "0";
            this.txtTotalDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDesconto.TextChanged += new System.EventHandler(this.txtTotalDesconto_TextChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(621, 243);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 30;
            this.txtTotal.Text = "0";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPagamentos
            // 
            this.lblPagamentos.AutoSize = true;
            this.lblPagamentos.Location = new System.Drawing.Point(30, 130);
            this.lblPagamentos.Name = "lblPagamentos";
            this.lblPagamentos.Size = new System.Drawing.Size(66, 13);
            this.lblPagamentos.TabIndex = 31;
            this.lblPagamentos.Text = "Pagamentos";
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPesquisa.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPesquisa.Image = global::PELNORO.Properties.Resources._7715_16x16;
            this.btnPesquisa.Location = new System.Drawing.Point(700, 39);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(21, 21);
            this.btnPesquisa.TabIndex = 32;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // ctrlRecibo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
            this.Name = "ctrlRecibo";
            this.Size = new System.Drawing.Size(751, 363);
            ((System.ComponentModel.ISupportInitialize)(this.dgTiposPagamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblNumSocio;
        private System.Windows.Forms.TextBox txtNumSocio;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.Label lblDataEmissao;
        private System.Windows.Forms.DateTimePicker dtDatEmissao;
        private System.Windows.Forms.Label lblValorPagar;
        private System.Windows.Forms.Label lblTotalDesconto;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGuardarImprimir;
        private System.Windows.Forms.Label lblModalidade;
        private System.Windows.Forms.ComboBox cbModalidade;
        private System.Windows.Forms.ComboBox cbPolo;
        private System.Windows.Forms.Label lblPolo;
        private System.Windows.Forms.TextBox txtNumRecibo;
        private System.Windows.Forms.Label lblNumRecibo;
        private System.Windows.Forms.DataGridView dgTiposPagamentos;
        private System.Windows.Forms.MaskedTextBox txtValorPagar;
        private System.Windows.Forms.MaskedTextBox txtTotalDesconto;
        private System.Windows.Forms.MaskedTextBox txtTotal;
        private System.Windows.Forms.Label lblPagamentos;
        private System.Windows.Forms.Button btnPesquisa;
        private System.Windows.Forms.DataGridViewComboBoxColumn TipoPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
    }
}
