using System;
using System.Windows.Forms;

namespace PELNORO
{
    /// <summary>
    /// Modal dialog for one membership-type period. OK fills HistoricoSocio with the ids and names
    /// chosen; Cancel leaves it null.
    /// </summary>
    public partial class frmTipoSocio : Form
    {
        public HistoricoTipoSocio HistoricoSocio { get; private set; }

        public frmTipoSocio()
        {
            InitializeComponent();

            cbTipoSocio.DisplayMember = "Nome";
            cbTipoSocio.ValueMember = "TipoSocioId";
            cbTipoSocio.DataSource = MySQL_DB.DevolveTipoSocios();

            cbModalidade.DisplayMember = "Nome";
            cbModalidade.ValueMember = "ModalidadeId";
            cbModalidade.DataSource = MySQL_DB.DevolveTodasModalidades();

            cbLocal.DisplayMember = "Nome";
            cbLocal.ValueMember = "LocalId";
            cbLocal.DataSource = MySQL_DB.DevolveTodosLocais();

            // CheckedChanged fires only on a change, so the initial state is set here. With the
            // box unchecked, the end date starts disabled.
            dtDataFim.Enabled = ckbDataFim.Checked;
        }

        private void ckbDataFim_CheckedChanged(object sender, EventArgs e)
        {
            dtDataFim.Enabled = ckbDataFim.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            HistoricoSocio = new HistoricoTipoSocio();
            // These casts assume each list has a selection. An empty list leaves SelectedValue
            // null and the cast throws.
            HistoricoSocio.TipoSocioId = (int)cbTipoSocio.SelectedValue;
            HistoricoSocio.NomeTipoSocio = cbTipoSocio.Text;
            HistoricoSocio.ModalidadeId = (int)cbModalidade.SelectedValue;
            HistoricoSocio.NomeModalidade = cbModalidade.Text;
            HistoricoSocio.LocalId = (int)cbLocal.SelectedValue;
            HistoricoSocio.NomeLocal = cbLocal.Text;
            // .Date drops the time of day from both dates.
            HistoricoSocio.DataInicio = dtDataInicio.Value.Date;
            // With the box unchecked, DataFim is not assigned, leaving the period open-ended.
            if (ckbDataFim.Checked)
                HistoricoSocio.DataFim = dtDataFim.Value.Date;
            HistoricoSocio.Observacao = txtObservacao.Text;

            // Setting DialogResult closes the modal dialog and returns OK. Cancel closes through
            // the button's own DialogResult, so HistoricoSocio stays null.
            this.DialogResult = DialogResult.OK;
        }
    }
}
