namespace PELNORO
{
    partial class frmAddUpdateSeguro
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
            this.lblNApolice = new System.Windows.Forms.Label();
            this.txtNApolice = new System.Windows.Forms.TextBox();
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
            // lblNApolice
            // 
            this.lblNApolice.AutoSize = true;
            this.lblNApolice.Location = new System.Drawing.Point(12, 15);
            this.lblNApolice.Name = "lblNApolice";
            this.lblNApolice.Text = "N.º Apólice:";
            // 
            // txtNApolice
            // 
            this.txtNApolice.Location = new System.Drawing.Point(110, 12);
            this.txtNApolice.Name = "txtNApolice";
            this.txtNApolice.Size = new System.Drawing.Size(250, 20);
            this.txtNApolice.TabIndex = 1;
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.Location = new System.Drawing.Point(12, 43);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Text = "Data Início:";
            // 
            // dtDataInicio
            // 
            this.dtDataInicio.Location = new System.Drawing.Point(110, 40);
            this.dtDataInicio.Name = "dtDataInicio";
            this.dtDataInicio.Size = new System.Drawing.Size(120, 20);
            this.dtDataInicio.TabIndex = 3;
            this.dtDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // ckbDataFim
            // 
            this.ckbDataFim.Location = new System.Drawing.Point(12, 68);
            this.ckbDataFim.Name = "ckbDataFim";
            this.ckbDataFim.Size = new System.Drawing.Size(90, 20);
            this.ckbDataFim.TabIndex = 4;
            this.ckbDataFim.Text = "Data Fim";
            this.ckbDataFim.CheckedChanged += new System.EventHandler(this.ckbDataFim_CheckedChanged);
            // 
            // dtDataFim
            // 
            this.dtDataFim.Location = new System.Drawing.Point(110, 68);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(120, 20);
            this.dtDataFim.TabIndex = 5;
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.Location = new System.Drawing.Point(12, 99);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Text = "Observação:";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(110, 96);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(250, 60);
            this.txtObservacao.TabIndex = 7;
            this.txtObservacao.Multiline = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(204, 166);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(285, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Text = "Cancelar";
            // 
            // frmAddUpdateSeguro
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(374, 201);
            this.Controls.Add(this.lblNApolice);
            this.Controls.Add(this.txtNApolice);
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
            this.Name = "frmAddUpdateSeguro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seguro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNApolice;
        private System.Windows.Forms.TextBox txtNApolice;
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
