using System;
using System.Data;
using System.Windows.Forms;

namespace PELNORO
{
    /// <summary>
    /// Lists the members whose name holds the text typed, or whose number it is. Picking one (double
    /// click or Selecionar) sets the ids and raises SelectedPessoa; the caller closes the form.
    /// </summary>
    public partial class frmPesquisa : Form
    {
        public int SocioSelectedId { get; private set; }
        public int PessoaSelectedId { get; private set; }

        public event EventHandler<SelectedPessoaEventArgs> SelectedPessoa;

        public frmPesquisa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists on Load: Mono makes the grid's columns anew when the form is shown, losing what was
        /// set on them before.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Pesquisa();
        }

        private void Pesquisa()
        {
            dgSocios.DataSource = MySQL_DB.DevolveSociosByNomeOuNumero(txtPesquisa.Text.Trim());
            dgSocios.Columns["SocioId"].Visible = false;
            dgSocios.Columns["PessoaId"].Visible = false;
            dgSocios.Columns["NumSocio"].HeaderText = "N.º Sócio";
            dgSocios.Columns["NomeCompleto"].HeaderText = "Nome";
        }

        private void Seleciona()
        {
            if (dgSocios.CurrentRow == null)
                return;

            DataRowView linha = (DataRowView)dgSocios.CurrentRow.DataBoundItem;
            SocioSelectedId = (int)linha["SocioId"];
            PessoaSelectedId = (int)linha["PessoaId"];
            if (SelectedPessoa != null)
                SelectedPessoa(this, new SelectedPessoaEventArgs(SocioSelectedId, linha["NomeCompleto"].ToString()));
        }

        private void txtPesquisa_TextChanged(object sender, EventArgs e)
        {
            Pesquisa();
        }

        private void dgSocios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Seleciona();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Seleciona();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
