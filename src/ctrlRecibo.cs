/*
 * A WinForms control for entering a new receipt, or for showing and reprinting a stored one. It
 * fills the modality, location and payment-type lists from MySQL_DB, and the `_recibo` object is
 * built up across handlers: the member comes from the search dialog, the payment lines and totals
 * from grid edits, and the remaining fields when the save button is clicked. Saving inserts the
 * receipt unless the form is read-only, then prints it through Documento and locks the form.
 * `IsReadOnly` decides whether that button inserts and prints or only prints.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PdfSharpCore.Pdf;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace PELNORO
{
    public partial class ctrlRecibo : UserControl
    {

        /// <summary>
        /// Receipt shared by every handler; each one fills its own part of it before the save
        /// button reads it.
        /// </summary>
        Recibo _recibo;
        BaseReturnValue _brv;
        /// <summary>
        /// When true, the save button skips the insert and only prints.
        /// </summary>
        bool IsReadOnly;

        public ctrlRecibo()
        {
            InitializeComponent();

            cbModalidade.DisplayMember = "Nome";
            cbModalidade.ValueMember = "ModalidadeId";
            cbModalidade.DataSource = MySQL_DB.DevolveTodasModalidades();

            cbPolo.DisplayMember = "Nome";
            cbPolo.ValueMember = "LocalId";
            cbPolo.DataSource = MySQL_DB.DevolveTodosLocais();

            // The as-cast yields null if column 0 is not a combo column, and then the payment
            // types are not bound.
            DataGridViewComboBoxColumn c = dgTiposPagamentos.Columns[0] as DataGridViewComboBoxColumn;
            if (c != null)
            {
                c.DisplayMember = "Nome";
                c.ValueMember = "TipoPagamentoid";

                c.DataSource = MySQL_DB.DevolveTodosTipoPagamento();
            }

            _recibo = new Recibo();
        }

        /// <summary>
        /// Chaining to this() binds the combo lists first, so the SelectedValue assignments below
        /// can match the stored ids.
        /// </summary>
        public ctrlRecibo(bool IsPesquisa, int ReciboId) : this()
        {

            IsReadOnly = IsPesquisa;
            // ReadOnlyForm relabels the buttons to "Fechar" and "Imprimir" even when IsPesquisa is
            // false.
            ReadOnlyForm(IsReadOnly);
            //Popular o recibo só com a informação que é preciso
            _recibo = MySQL_DB.DevolveReciboByReciboId(ReciboId);
            //Preenche os campos
            txtNumRecibo.Text = _recibo.NumRecibo;
            txtNumSocio.Text = _recibo.Socio.NumSocio.ToString();
            txtNome.Text = _recibo.Socio.NomeCompleto;
            cbModalidade.SelectedValue = _recibo.ModalidadeId;
            cbPolo.SelectedValue = _recibo.LocalId;

            // DateTime.MinValue is treated as "no date stored", so today's date is shown instead.
            if (_recibo.DataEmissao > DateTime.MinValue)
            {
                dtDatEmissao.Text = _recibo.DataEmissao.ToString("dd-MM-yyyy");
            }
            else
            {
                dtDatEmissao.Text = DateTime.Now.ToString("dd-MM-yyyy");
            }

            txtObservacao.Text = _recibo.Descricao;
            txtTotal.Text = _recibo.Total.ToString();
            txtTotalDesconto.Text = _recibo.TotalDesconto.ToString();
            txtValorPagar.Text = _recibo.ValorPagar.ToString();


            DataGridViewRow r;
            foreach (Pagamento p in _recibo.ListaPagamentos)
            {
                // Row 0 serves as a template for the new row's cell layout, so the grid must
                // already hold at least one row.
                r = (DataGridViewRow)dgTiposPagamentos.Rows[0].Clone();
                r.Cells[0].Value = p.TipoPagamentoId;
                r.Cells[1].Value = p.Descricao;
                r.Cells[2].Value = p.Valor;
                dgTiposPagamentos.Rows.Add(r);
            }


        }

        /// <summary>
        /// Returns 0 for text that does not parse under the current culture; "abc" gives 0.
        /// </summary>
        public double GetDoubleFromString(string str)
        {
            double _ret = 0;
            double.TryParse(str, out _ret);
            return _ret;
        }

        public int GetIntFromString(string str)
        {
            int _ret = 0;
            int.TryParse(str, out _ret);
            return _ret;
        }

        /// <summary>
        /// Socio and ListaPagamentos are not set here: they come from the search dialog and from
        /// CellEndEdit.
        /// </summary>
        private void CollectDataFromUserControl()
        {
            // Placeholder number; a successful insert replaces it.
            _recibo.NumRecibo = "0";
            _recibo.Descricao = txtObservacao.Text;
            _recibo.Modalidade = cbModalidade.Text;
            // Both combos need a selection, because parsing a null SelectedValue throws.
            _recibo.ModalidadeId = Int32.Parse(cbModalidade.SelectedValue.ToString());
            _recibo.Local = cbPolo.Text;
            _recibo.LocalId = Int32.Parse(cbPolo.SelectedValue.ToString());
            _recibo.DataEmissao = DateTime.Parse(dtDatEmissao.Text);
            _recibo.Total = GetDoubleFromString(txtTotal.Text);
            _recibo.TotalDesconto = GetDoubleFromString(txtTotalDesconto.Text);
            _recibo.ValorPagar = GetDoubleFromString(txtValorPagar.Text);
            _recibo.Descricao = txtObservacao.Text;

            
        }

        /// <summary>
        /// Rebuilds the whole payment list and the totals from every grid row after each edit.
        /// Example: rows (item chosen, 10) and (no item, 5) with a discount of 2 give a total of 10
        /// and 8 to pay.
        /// </summary>
        private void dgTiposPagamentos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           
                if (dgTiposPagamentos.Rows.Count > 0)
                {
                    // Editing any cell enables saving, even if no row ends up with an item.
                    btnGuardarImprimir.Enabled = true;

                    List<Pagamento> _list = new List<Pagamento>();
                    double total = 0;
                    Pagamento _p = null;

                    foreach (DataGridViewRow r in dgTiposPagamentos.Rows)
                    {
                        _p = new Pagamento();

                        bool ok = false;
                        if (r.Cells[0].Value != null)
                        {
                            _p.TipoPagamento = r.Cells[0].FormattedValue.ToString();
                            int ttpid = 0;
                            // A non-numeric id is stored as 0, but the row still counts as valid.
                            int.TryParse(r.Cells[0].Value.ToString(), out ttpid);
                            _p.TipoPagamentoId = ttpid;
                            ok = true;
                        }

                        if (r.Cells[1].Value != null)
                        {
                            //inserir a descrição
                            _p.Descricao = r.Cells[1].Value.ToString();
                        }

                        if (r.Cells[2].Value != null)
                        {
                            //inserir o Valor

                            double val = 0;
                            double.TryParse(r.Cells[2].Value.ToString(), out val);
                            _p.Valor = val;
                            if (ok)
                                total += val;

                        }

                        // A row goes into ListaPagamentos, and its Valor into the total above, only
                        // if an item type is chosen.
                        if (ok)
                        {
                            _list.Add(_p);
                        }
                    }
                    _recibo.ListaPagamentos = _list;
                    txtTotal.Text = total.ToString();
                    // Uses the discount box as it is now; txtTotalDesconto_TextChanged keeps it in
                    // step when only the discount changes.
                    double valpagar = total - GetDoubleFromString(txtTotalDesconto.Text);
                    txtValorPagar.Text = valpagar.ToString();

                }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only detaches the control from its parent.
            this.Parent.Controls.Remove(this);
        }

        /// <summary>
        /// In edit mode, a failed insert returns before printing, so the form stays editable and
        /// the user can retry.
        /// </summary>
        private void btnGuardarImprimir_Click(object sender, EventArgs e)
        {
            if (!IsReadOnly)
            {
                CollectDataFromUserControl();

                _brv = MySQL_DB.InsereNovoRecibo(_recibo);
                if (_brv.IsInsertedSuccessfully)
                {
                    // The value returned by a successful insert becomes the receipt number shown
                    // on the form.
                    _recibo.NumRecibo = _brv.Value.ToString();
                    txtNumRecibo.Text = _recibo.NumRecibo;
                    MessageBox.Show(_brv.Message);
                }
                else
                {
                    MessageBox.Show(_brv.Message);
                    return;
                }

            }
            else
            {
                // No database write happens here: only the display names are copied from the
                // combos, which were set from the receipt's ids.
                _recibo.Local = cbPolo.Text;
                _recibo.Modalidade = cbModalidade.Text;
            }
            Documento documento = new Documento(_recibo);
            documento.GeraRecibo();

            // Locking after printing keeps only the print button active, so a later click reprints
            // without inserting again.
            IsReadOnly = true;
            ReadOnlyForm(IsReadOnly);
        }

        private void ReadOnlyForm(bool IsReadOnly)
        {

            //Botões
            btnCancel.Text = "Fechar";
            btnGuardarImprimir.Text = "Imprimir";
            // In edit mode the button starts disabled and CellEndEdit enables it.
            btnGuardarImprimir.Enabled = IsReadOnly;

            txtNumSocio.Enabled = !IsReadOnly;
            txtNome.Enabled = !IsReadOnly;
            btnPesquisa.Enabled = !IsReadOnly;

            cbModalidade.Enabled = !IsReadOnly;
            cbPolo.Enabled = !IsReadOnly;
            dtDatEmissao.Enabled = !IsReadOnly;
            dgTiposPagamentos.Enabled = !IsReadOnly;
            txtObservacao.Enabled = !IsReadOnly;
            txtTotal.Enabled = !IsReadOnly;
            txtTotalDesconto.Enabled = !IsReadOnly;
            txtValorPagar.Enabled = !IsReadOnly;

        }

        /// <summary>
        /// ShowDialog blocks, and the FormClosing handler fills in the member before the dialog is
        /// disposed.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            frmPesquisa pesquisa = new frmPesquisa();
            pesquisa.FormClosing += new FormClosingEventHandler(pesquisa_FormClosing);
            pesquisa.ShowDialog();
            pesquisa.Dispose();
        }

        /// <summary>
        /// Runs on every close, however the dialog was closed, and looks up whichever ids the
        /// dialog holds at that moment.
        /// </summary>
        private void pesquisa_FormClosing(object sender, FormClosingEventArgs e)
        {

            frmPesquisa FrmPesquisa = (frmPesquisa)sender;
            int _socioid = FrmPesquisa.SocioSelectedId;
            int _pessoaid = FrmPesquisa.PessoaSelectedId;

            _recibo.Socio = MySQL_DB.DevolveSocioBySocioIdPessoaId(_socioid, _pessoaid);
            txtNumSocio.Text = _recibo.Socio.NumSocio.ToString();
            txtNome.Text = _recibo.Socio.NomeCompleto;

        }

        private void dgTiposPagamentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Example: a total of 50 with a discount of "5" gives 45. Discount text that does not
        /// parse counts as 0.
        /// </summary>
        private void txtTotalDesconto_TextChanged(object sender, EventArgs e)
        {
            double valorpagar = GetDoubleFromString(txtTotal.Text) - GetDoubleFromString(txtTotalDesconto.Text);
            txtValorPagar.Text = valorpagar.ToString();
        }
    }
}
