using System;
using System.Windows.Forms;

namespace PELNORO
{
    /// <summary>
    /// The main MDI window; its menu opens every screen as a child.
    /// </summary>
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show is non-modal, so each screen opens as an MDI child and the menu handler returns at
        /// once.
        /// </summary>
        private void AbreFilho(Form frm)
        {
            frm.MdiParent = this;
            frm.Show();
        }

        private void novoSocioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbreFilho(new frmSocio(TipoForm.Novo));
        }

        private void pesquisarSocioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPesquisa frm = new frmPesquisa();
            // The handler is attached before the form is shown, so the selection is not missed.
            frm.SelectedPessoa += pesquisa_SelectedPessoa;
            AbreFilho(frm);
        }

        private void pesquisa_SelectedPessoa(object sender, SelectedPessoaEventArgs e)
        {
            frmPesquisa frm = (frmPesquisa)sender;
            // The chosen id is read from the search form before that form is closed.
            AbreFilho(new frmSocio(TipoForm.Actualizar, frm.PessoaSelectedId));
            frm.Close();
        }

        private void novoReciboToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbreFilho(new frmRecibo());
        }
    }
}
