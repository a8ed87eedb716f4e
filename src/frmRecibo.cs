/*
 * Builds a member's receipt from MySQL_DB data, in one of three modes: empty, started for a given
 * member, or loading an existing receipt by id in read-only mode. The base constructor fills the
 * member-type, sport and location combos and the grid's Item column with lists from MySQL_DB. The
 * other two constructors chain to it and then fill or replace the shared _recibo. Ending a grid
 * edit rebuilds the receipt's payment list and recomputes the total and the amount to pay, and
 * typing a discount recomputes the amount to pay. Saving copies the fields into _recibo, inserts
 * it, stores the returned number, calls GeraRecibo on a pdfs.Documento and locks the form, and may
 * then open frmEmail.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using MySql.Data.MySqlClient;
using System.Security.Cryptography;

using PELNORO.pdfs;
using PELNORO.EntityClasses;
#endregion


namespace PELNORO
{
    public partial class frmRecibo : Form
    {
        #region Variaveis
        /// <summary>
        /// The receipt that every handler reads and writes; the search-mode constructor replaces it
        /// with the one loaded from the database.
        /// </summary>
        private Recibo _recibo;
        /// <summary>
        /// When true, the save button skips the insert and only rebuilds the document; it is set
        /// after the first successful save.
        /// </summary>
        Boolean IsReadOnly = false;
        /// <summary>
        /// Result of the last insert: Value becomes the receipt number and Message is shown to the
        /// user.
        /// </summary>
        BaseReturnValue _brv;
        #endregion

        #region Construtor
        public frmRecibo()
        {
            // Must run first, because the combos and grid column configured below are created
            // here.
            InitializeComponent();

            // DisplayMember and ValueMember are set before DataSource, so SelectedValue yields the
            // id that CollectDataFromUserControl parses.
            cbTipoSocio.DisplayMember = "Nome";
            cbTipoSocio.ValueMember = "TipoSocioId";
            cbTipoSocio.DataSource = MySQL_DB.DevolveTipoSocios();

            cbModalidade.DisplayMember = "Nome";
            cbModalidade.ValueMember = "ModalidadeId";
            cbModalidade.DataSource = MySQL_DB.DevolveTodasModalidades();

            cbPolo.DisplayMember = "Nome";
            cbPolo.ValueMember = "LocalId";
            cbPolo.DataSource = MySQL_DB.DevolveTodosLocais();


            // Column 0 is the Item combo column. The end-edit and formatting handlers cast its
            // DataSource to List<TipoPagamento>, so DevolveTodosTipoPagamento must return that
            // type.
            DataGridViewComboBoxColumn cbColumn = dgTiposPagamentos.Columns[0] as DataGridViewComboBoxColumn;
            if(cbColumn != null)
            {
                cbColumn.DisplayMember = "Nome";
                cbColumn.ValueMember = "TipoPagamentoid";
                cbColumn.DataSource = MySQL_DB.DevolveTodosTipoPagamento();
            }

            // The other constructors chain here and then fill in this receipt or replace it.
            _recibo = new Recibo();

            btnEmail.Enabled = false;
        }

        public frmRecibo(Socio _socio)
            : this()
        {
            // A null member throws on the next line when NumSocio is read.
            _recibo.Socio = _socio;
            txtNumSocio.Text = _recibo.Socio.NumSocio.ToString();
            txtNome.Text = _recibo.Socio.NomeCompleto;

            // The same four-part test guards btnEmail_Click and the email offered after a save: a
            // receipt number and a member name are both required.
            btnEmail.Enabled = _recibo != null
                               && _recibo.Socio != null
                               && !string.IsNullOrEmpty(_recibo.NumRecibo)
                               && !string.IsNullOrEmpty(_recibo.Socio.NomeCompleto);
        }

        public frmRecibo(Boolean IsPesquisa,int ReciboId)
            : this()
        {
            IsReadOnly = IsPesquisa;
            // Runs before loading: in search mode the button turns into an enabled "Imprimir" and
            // the inputs are disabled.
            ReadOnlyForm(IsReadOnly);


            // Replaces the empty receipt created by the chained constructor.
            _recibo = MySQL_DB.DevolveReciboByReciboId(ReciboId);
            txtNumRecibo.Text = _recibo.NumRecibo;

            txtNumSocio.Text = _recibo.Socio.NumSocio.ToString();
            txtNome.Text = _recibo.Socio.NomeCompleto;
            // The type stored with the receipt is shown; the search handler instead picks the
            // history entry with the latest DataFim.
            if (_recibo.TipoSocioId > 0)
                cbTipoSocio.SelectedValue = _recibo.TipoSocioId;
            cbModalidade.SelectedValue = _recibo.ModalidadeId;
            cbPolo.SelectedValue = _recibo.LocalId;
            // DateTime.MinValue counts as no date, so today's date is shown instead.
            if (_recibo.DataEmissao > DateTime.MinValue)
                dtDatEmissao.Text = _recibo.DataEmissao.ToShortDateString();
            else
                dtDatEmissao.Text = DateTime.Now.ToShortDateString();
            txtObservacao.Text = _recibo.Descricao;
            // Drops the decimals from whole totals only when the culture uses a dot: 25 gives
            // "25.00" and then "25", while a comma culture leaves "25,00".
            txtTotal.Text =  string.Format("{0:0.00}", _recibo.Total).Replace(".00", "");
            txtTotalDesconto.Text = string.Format("{0:0.00}", _recibo.TotalDesconto);
            txtValorPagar.Text = string.Format("{0:0.00}", _recibo.ValorPagar);


            foreach (Pagamento _pagamento in _recibo.ListaPagamentos)
            {
                // Row 0 is the grid's new-row entry and serves as a template, so each added row
                // has the three columns; the cell values are overwritten below.
                DataGridViewRow row = (DataGridViewRow)dgTiposPagamentos.Rows[0].Clone();
                // The cell holds the id; dgTiposPagamentos_CellFormatting shows the name for an
                // int value.
                row.Cells[0].Value = _pagamento.TipoPagamentoId;
                row.Cells[1].Value = _pagamento.Descricao;
                row.Cells[2].Value = _pagamento.Valor;

                dgTiposPagamentos.Rows.Add(row);
            }

            btnEmail.Enabled = _recibo != null
                               && _recibo.Socio != null
                               && !string.IsNullOrEmpty(_recibo.NumRecibo)
                               && !string.IsNullOrEmpty(_recibo.Socio.NomeCompleto);
        }

        /// <summary>
        /// Turns dots into commas and parses with the current culture, so "12.5" becomes "12,5" and
        /// reads as 12.5 under a comma-decimal culture. Failed parsing returns 0, and a null string
        /// throws.
        /// </summary>
        public double GetDoubleFromString(string str)
        {
            double _db = 0.0;
            double.TryParse(str.Replace(".", ","), out _db);

            return _db;
        }

        /// <summary>
        /// Copies the form into _recibo before an insert. A combo with no selection throws on
        /// SelectedValue.ToString(), and date text that cannot be parsed throws in DateTime.Parse.
        /// </summary>
        private void CollectDataFromUserControl()
        {
            // Placeholder that is replaced only after a successful insert.
            _recibo.NumRecibo = "0";
            _recibo.Descricao = txtObservacao.Text;

            _recibo.TipoSocioId = int.Parse(cbTipoSocio.SelectedValue.ToString());
            _recibo.TipoSocio = cbTipoSocio.Text;

            _recibo.Modalidade = cbModalidade.Text;
            _recibo.ModalidadeId = int.Parse(cbModalidade.SelectedValue.ToString());

            _recibo.Local = cbPolo.Text;
            _recibo.LocalId = int.Parse(cbPolo.SelectedValue.ToString());

            _recibo.DataEmissao = DateTime.Parse(dtDatEmissao.Text);
            _recibo.Total = GetDoubleFromString(txtTotal.Text);
            _recibo.TotalDesconto = GetDoubleFromString(txtTotalDesconto.Text);
            _recibo.ValorPagar = GetDoubleFromString(txtValorPagar.Text);

            _recibo.Descricao = txtObservacao.Text;
        }
        #endregion

        #region Metodos
        private void ReadOnlyForm(Boolean IsReadOnly)
        {
            btnCancel.Text = "Fechar";

            btnGuardarImprimir.Text = "Imprimir";
            // In edit mode the button starts disabled and is enabled by
            // dgTiposPagamentos_CellEndEdit; in read-only mode it stays enabled for reprinting.
            btnGuardarImprimir.Enabled = IsReadOnly;

            txtNumSocio.Enabled = !IsReadOnly;
            txtNome.Enabled = !IsReadOnly;
            btnPesquisa.Enabled = !IsReadOnly;
            cbTipoSocio.Enabled = !IsReadOnly;
            cbModalidade.Enabled = !IsReadOnly;
            cbPolo.Enabled = !IsReadOnly;
            dtDatEmissao.Enabled = !IsReadOnly;
            dgTiposPagamentos.Enabled = !IsReadOnly;
            txtObservacao.Enabled = !IsReadOnly;
            txtTotal.Enabled = !IsReadOnly;
            txtTotalDesconto.Enabled = !IsReadOnly;
            txtValorPagar.Enabled = !IsReadOnly;
        }
        #endregion

        #region Eventos
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGuardarImprimir_Click(object sender, EventArgs e)
        {
            DialogResult _resultSendEmail = DialogResult.No;

            // Edit mode inserts the receipt; a failed insert shows the message and returns before
            // the document is built or the form is locked.
            if (!IsReadOnly)
            {
                CollectDataFromUserControl();
                _brv = MySQL_DB.InsereNovoRecibo(_recibo);
                if (_brv.IsInsertedSuccessfully)
                {
                    // Only a saved receipt gets the number the insert returned.
                    _recibo.NumRecibo = _brv.Value.ToString();
                    txtNumRecibo.Text = _recibo.NumRecibo;
                    _resultSendEmail = MessageBox.Show(_brv.Message + "\nPretende enviar o email ao sócio '" + _recibo.Socio.NomeCompleto + "'?", "Mensagem",
                             MessageBoxButtons.YesNo);
                }
                else
                {
                    MessageBox.Show(_brv.Message);
                    return;
                }
            }
            else
            {
                // Read-only reprint: the names shown in the combos are copied into the receipt
                // before the document is built.
                _recibo.TipoSocio = cbTipoSocio.Text;
                _recibo.Local = cbPolo.Text;
                _recibo.Modalidade = cbModalidade.Text;
            }


            // Runs both after a successful insert and on a reprint.
            pdfs.Documento _recibo_pdf = new pdfs.Documento(_recibo);
            _recibo_pdf.GeraRecibo(true);

            // Locks the form, so a second click only rebuilds the document and does not insert
            // again.
            IsReadOnly = true;
            ReadOnlyForm(IsReadOnly);
            
            // Only a successful insert answered with Yes reaches here; reprints keep the initial
            // No.
            if (_resultSendEmail == DialogResult.Yes)
            {
                if (_recibo != null
                    && _recibo.Socio != null
                    && !string.IsNullOrEmpty(_recibo.NumRecibo)
                    && !string.IsNullOrEmpty(_recibo.Socio.NomeCompleto))
                {
                    frmEmail frmEmail = new frmEmail(_recibo);
                    frmEmail.MdiParent = this.MdiParent;
                    frmEmail.Show();
                }
            }
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            // The search form is shown without blocking; the chosen person comes back through
            // SelectedPessoa.
            frmPesquisa _pesquisa = new frmPesquisa();
            _pesquisa.SelectedPessoa += new
               EventHandler<SelectedPessoaEventArgs>
               (pesquisa_SelectedPessoa);
            _pesquisa.Show();
        }

        private void pesquisa_SelectedPessoa(Object sender,
            SelectedPessoaEventArgs e)
        {
            // The sender is the search form: its selected ids are read here, and it is closed at
            // the end.
            frmPesquisa _Pesquisa = (frmPesquisa)sender;

            int socioId = _Pesquisa.SocioSelectedId;
            int pessoaId = _Pesquisa.PessoaSelectedId;

            _recibo.Socio = MySQL_DB.DevolveSocioBySocioIdPessoaId(socioId, pessoaId);
            _recibo.Socio.ListaHistoricoTipoSocio = MySQL_DB.DevolveHistoricoTipoSocioBySocioId(socioId);


            // Picks the history entry with the latest DataFim. An empty history gives null and
            // leaves the combo unchanged.
            HistoricoTipoSocio _historicoTipoSocio = _recibo.Socio.ListaHistoricoTipoSocio.OrderByDescending(x => x.DataFim)
                                .FirstOrDefault();

            if (_historicoTipoSocio != null && _historicoTipoSocio.TipoSocioId > 0)
            {
                cbTipoSocio.SelectedValue = _historicoTipoSocio.TipoSocioId;
            }

            txtNumSocio.Text = _recibo.Socio.NumSocio.ToString();
            txtNome.Text = _recibo.Socio.NomeCompleto;


            _Pesquisa.Close();
        }

        private void pesquisa_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Runs after every cell edit and rebuilds the whole payment list from all rows. Rows.Count
        /// includes the new-row entry, and reaching this block enables saving.
        /// </summary>
        private void dgTiposPagamentos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if(dgTiposPagamentos.Rows.Count > 0)
            {
                btnGuardarImprimir.Enabled = true;
                

                List<Pagamento> _pagamentos = new List<Pagamento>();
                double _db_total = 0.0;
                Pagamento _pagamento = null;
                foreach (DataGridViewRow _dgRow in dgTiposPagamentos.Rows)
                {
                    _pagamento = new Pagamento();
                    Boolean IsAdd = false;
                    // A row counts only when its Item cell has a value. Description and value
                    // alone do not add a payment.
                    if (_dgRow.Cells[0].Value != null)
                    {
                        _pagamento.TipoPagamento = _dgRow.Cells[0].FormattedValue.ToString();
                        int _tipoPagamentoId = 0;
                        // Windows leaves the picked item's id in Value; Mono leaves its name.
                        if (!int.TryParse(_dgRow.Cells[0].Value.ToString(), out _tipoPagamentoId))
                            _tipoPagamentoId = ((List<TipoPagamento>)TipoPagamento.DataSource).Where(t => t.Nome == _dgRow.Cells[0].Value.ToString()).Select(t => t.TipoPagamentoid).FirstOrDefault();
                        _pagamento.TipoPagamentoId = _tipoPagamentoId;
                        IsAdd = true;
                    }
                    if (_dgRow.Cells[1].Value != null)
                    {
                        _pagamento.Descricao = _dgRow.Cells[1].Value.ToString();
                    }
                    if (_dgRow.Cells[2].Value != null)
                    {
                        // Commas become dots and then all dots become commas, so "7.5" and "7,5"
                        // both parse as 7.5 under a comma-decimal culture; the value is rounded to
                        // 2 places.
                        string str_val = _dgRow.Cells[2].Value.ToString().Replace(",", ".");
                        double db_val = 0.0;
                        double.TryParse(str_val.Replace(".", ","), out db_val);
                        db_val = Math.Round(db_val, 2);
                        _pagamento.Valor = db_val;

                        // Only rows with an item go into ListaPagamentos, and only their values
                        // into the total.
                        if (IsAdd)
                            _db_total += db_val;
                    }

                    if(IsAdd)
                        _pagamentos.Add(_pagamento);
                }

                _recibo.ListaPagamentos = _pagamentos;

                // Under a comma culture 30 formats as "30,00", the ".00" removal finds nothing,
                // and the text becomes "30.00"; under a dot culture it becomes "30".
                txtTotal.Text = string.Format("{0:0.00}", _db_total).Replace(".00", "").Replace(",", ".");

                double _db_valor_pagar;
                // A dot or a comma may separate the discount's decimals; empty or unparseable text
                // counts as 0.
                _db_valor_pagar = _db_total - GetDoubleFromString(txtTotalDesconto.Text);
                txtValorPagar.Text = string.Format("{0:0.00}", _db_valor_pagar).Replace(".00", "").Replace(",", ".");
            }
        }

        /// <summary>
        /// Names the payment type of an Item cell that holds its id: Windows has already done so
        /// before this event, Mono has not.
        /// </summary>
        private void dgTiposPagamentos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.Value is int)
            {
                // A name with no matching id yields null; only int values are replaced, so a name
                // left by the platform passes through.
                e.Value = ((List<TipoPagamento>)TipoPagamento.DataSource).Where(t => t.TipoPagamentoid == (int)e.Value).Select(t => t.Nome).FirstOrDefault();
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Reads the total written by the end-edit handler, turning its dots into commas before
        /// parsing.
        /// </summary>
        private void txtTotalDesconto_TextChanged(object sender, EventArgs e)
        {
            double _db_val_total = 0.0;
            double _db_val_desconto = 0.0;

            // Unparseable text counts as 0.
            double.TryParse(txtTotal.Text.Replace(".", ","), out _db_val_total);
            double.TryParse(txtTotalDesconto.Text.Replace(".", ","), out _db_val_desconto);
            double _db_valor_pagar = _db_val_total - _db_val_desconto;

            txtValorPagar.Text = string.Format("{0:0.00}", _db_valor_pagar);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Requires a numbered receipt with a named member, the same test used after a save.
            if (_recibo != null
                && _recibo.Socio != null
                && !string.IsNullOrEmpty(_recibo.NumRecibo)
                && !string.IsNullOrEmpty(_recibo.Socio.NomeCompleto))
            {
                frmEmail frmEmail = new frmEmail(_recibo);
                frmEmail.MdiParent = this.MdiParent;
                frmEmail.Show();
            }
        }

        private void dgTiposPagamentos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion
    }
}
