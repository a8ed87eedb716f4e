namespace PELNORO
{
    partial class frmPrincipal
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.sociosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoSocioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pesquisarSocioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recibosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoReciboToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sociosToolStripMenuItem,
            this.recibosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // sociosToolStripMenuItem
            // 
            this.sociosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoSocioToolStripMenuItem,
            this.pesquisarSocioToolStripMenuItem});
            this.sociosToolStripMenuItem.Name = "sociosToolStripMenuItem";
            this.sociosToolStripMenuItem.Text = "Sócios";
            // 
            // novoSocioToolStripMenuItem
            // 
            this.novoSocioToolStripMenuItem.Name = "novoSocioToolStripMenuItem";
            this.novoSocioToolStripMenuItem.Text = "Novo Sócio";
            this.novoSocioToolStripMenuItem.Click += new System.EventHandler(this.novoSocioToolStripMenuItem_Click);
            // 
            // pesquisarSocioToolStripMenuItem
            // 
            this.pesquisarSocioToolStripMenuItem.Name = "pesquisarSocioToolStripMenuItem";
            this.pesquisarSocioToolStripMenuItem.Text = "Pesquisar Sócio";
            this.pesquisarSocioToolStripMenuItem.Click += new System.EventHandler(this.pesquisarSocioToolStripMenuItem_Click);
            // 
            // recibosToolStripMenuItem
            // 
            this.recibosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoReciboToolStripMenuItem});
            this.recibosToolStripMenuItem.Name = "recibosToolStripMenuItem";
            this.recibosToolStripMenuItem.Text = "Recibos";
            // 
            // novoReciboToolStripMenuItem
            // 
            this.novoReciboToolStripMenuItem.Name = "novoReciboToolStripMenuItem";
            this.novoReciboToolStripMenuItem.Text = "Novo Recibo";
            this.novoReciboToolStripMenuItem.Click += new System.EventHandler(this.novoReciboToolStripMenuItem_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PELNORO";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sociosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novoSocioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pesquisarSocioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recibosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novoReciboToolStripMenuItem;
    }
}
