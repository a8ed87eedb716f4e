namespace PELNORO
{
    partial class frmTipoSocio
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
            this.lblTipoSocio = new System.Windows.Forms.Label();
            this.cbTipoSocio = new System.Windows.Forms.ComboBox();
            this.lblModalidade = new System.Windows.Forms.Label();
            this.cbModalidade = new System.Windows.Forms.ComboBox();
            this.lblLocal = new System.Windows.Forms.Label();
            this.cbLocal = new System.Windows.Forms.ComboBox();
            this.lblDataInicio = new System.Windows.Forms.Label();
            this.dtDataInicio = new System.Windows.Forms.DateTimePicker();
            this.ckbDataFim = new System.Windows.Forms.CheckBox();
            this.dtDataFim = new System.Windows.Forms.DateTimePicker();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTipoSocio
            // 
            this.lblTipoSocio.AutoSize = true;
            this.lblTipoSocio.Location = new System.Drawing.Point(12, 15);
            this.lblTipoSocio.Name = "lblTipoSocio";
            this.lblTipoSocio.Text = "Tipo de Sócio:";
            // 
            // cbTipoSocio
            // 
            this.cbTipoSocio.Location = new System.Drawing.Point(110, 12);
            this.cbTipoSocio.Name = "cbTipoSocio";
            this.cbTipoSocio.Size = new System.Drawing.Size(250, 21);
            this.cbTipoSocio.TabIndex = 1;
            this.cbTipoSocio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblModalidade
            // 
            this.lblModalidade.AutoSize = true;
            this.lblModalidade.Location = new System.Drawing.Point(12, 43);
            this.lblModalidade.Name = "lblModalidade";
            this.lblModalidade.Text = "Modalidade:";
            // 
            // cbModalidade
            // 
            this.cbModalidade.Location = new System.Drawing.Point(110, 40);
            this.cbModalidade.Name = "cbModalidade";
            this.cbModalidade.Size = new System.Drawing.Size(250, 21);
            this.cbModalidade.TabIndex = 3;
            this.cbModalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblLocal
            // 
            this.lblLocal.AutoSize = true;
            this.lblLocal.Location = new System.Drawing.Point(12, 71);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Text = "Polo:";
            // 
            // cbLocal
            // 
            this.cbLocal.Location = new System.Drawing.Point(110, 68);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.Size = new System.Drawing.Size(250, 21);
            this.cbLocal.TabIndex = 5;
            this.cbLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.Location = new System.Drawing.Point(12, 99);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Text = "Data Início:";
            // 
            // dtDataInicio
            // 
            this.dtDataInicio.Location = new System.Drawing.Point(110, 96);
            this.dtDataInicio.Name = "dtDataInicio";
            this.dtDataInicio.Size = new System.Drawing.Size(120, 20);
            this.dtDataInicio.TabIndex = 7;
            this.dtDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // ckbDataFim
            // 
            this.ckbDataFim.Location = new System.Drawing.Point(12, 124);
            this.ckbDataFim.Name = "ckbDataFim";
            this.ckbDataFim.Size = new System.Drawing.Size(90, 20);
            this.ckbDataFim.TabIndex = 8;
            this.ckbDataFim.Text = "Data Fim";
            this.ckbDataFim.CheckedChanged += new System.EventHandler(this.ckbDataFim_CheckedChanged);
            // 
            // dtDataFim
            // 
            this.dtDataFim.Location = new System.Drawing.Point(110, 124);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(120, 20);
            this.dtDataFim.TabIndex = 9;
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(12, 155);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Text = "Observação:";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(110, 152);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(250, 60);
            this.txtObservacao.TabIndex = 11;
            this.txtObservacao.Multiline = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(204, 222);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(285, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Text = "Cancelar";
            // 
            // frmTipoSocio
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(374, 257);
            this.Controls.Add(this.lblTipoSocio);
            this.Controls.Add(this.cbTipoSocio);
            this.Controls.Add(this.lblModalidade);
            this.Controls.Add(this.cbModalidade);
            this.Controls.Add(this.lblLocal);
            this.Controls.Add(this.cbLocal);
            this.Controls.Add(this.lblDataInicio);
            this.Controls.Add(this.dtDataInicio);
            this.Controls.Add(this.ckbDataFim);
            this.Controls.Add(this.dtDataFim);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTipoSocio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipo de Sócio";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTipoSocio;
        private System.Windows.Forms.ComboBox cbTipoSocio;
        private System.Windows.Forms.Label lblModalidade;
        private System.Windows.Forms.ComboBox cbModalidade;
        private System.Windows.Forms.Label lblLocal;
        private System.Windows.Forms.ComboBox cbLocal;
        private System.Windows.Forms.Label lblDataInicio;
        private System.Windows.Forms.DateTimePicker dtDataInicio;
        private System.Windows.Forms.CheckBox ckbDataFim;
        private System.Windows.Forms.DateTimePicker dtDataFim;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
