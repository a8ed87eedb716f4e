using System;
using System.Windows.Forms;

namespace PELNORO
{
    /// <summary>
    /// Modal dialog for one insurance policy. OK fills seguro; Cancel leaves it null.
    /// </summary>
    public partial class frmAddUpdateSeguro : Form
    {
        public Seguro seguro { get; private set; }

        public frmAddUpdateSeguro()
        {
            InitializeComponent();
            dtDataFim.Enabled = ckbDataFim.Checked;
        }

        private void ckbDataFim_CheckedChanged(object sender, EventArgs e)
        {
            dtDataFim.Enabled = ckbDataFim.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            seguro = new Seguro();
            seguro.NApolice = txtNApolice.Text;
            seguro.DataInicio = dtDataInicio.Value.Date;
            if (ckbDataFim.Checked)
                seguro.DataFim = dtDataFim.Value.Date;
            seguro.Observacao = txtObservacao.Text;

            this.DialogResult = DialogResult.OK;
        }
    }
}
