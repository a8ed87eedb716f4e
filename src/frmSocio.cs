/*
 * Edits one club member, held in _socio, in a tabbed window. The parameterless constructor
 * prepares a blank member, and the second constructor replaces it with a record loaded by person
 * id and copies it into the controls through LoadFields. btnGuardar_Click validates the required
 * fields, copies every field back into _socio and sends it to MySQL_DB as an insert or an update,
 * depending on _tipoForm. After a successful save it offers a card PDF and an email. The type
 * history, insurance, observation and association handlers only change _socio's lists and rebind
 * their grids. Payments are read from the database, and the receipt forms opened from the
 * right-click menu trigger a refresh when they close.
 */
using PELNORO.Classes;
using PELNORO.pdfs;
using ClosedXML.Excel;
using MailKit.Net.Smtp;
using MimeKit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PELNORO
{
    public partial class frmSocio : Form
    {
        #region form methods
        /// <summary>
        /// The record that every handler reads and writes. It starts as a blank Socio and is
        /// replaced by the loaded record when a person id is given.
        /// </summary>
        private Socio _socio;
        /// <summary>
        /// Chooses the branch taken on save. It becomes Actualizar after a successful save, so a
        /// second click updates the record instead of inserting it again.
        /// </summary>
        private TipoForm _tipoForm = TipoForm.Novo;
        /// <summary>
        /// Id of the observation picked in gvObservacoes, where 0 means none. Update and delete act
        /// only when it is above 0, so an observation added in this window, which carries id 0, is
        /// never matched by them.
        /// </summary>
        private int _ocorrenciaId = 0;
        /// <summary>
        /// Grid row of the picked observation. It is reset to 0 together with _ocorrenciaId.
        /// </summary>
        private int _ocorrenciaRowSelected = 0;
        /// <summary>
        /// Id of the person chosen in the search form, used as SocioParentId of a new association.
        /// </summary>
        private int _socioParentId;
        private string _nomeSocioParentId;
        public frmSocio()
        {
            InitializeComponent();

            // The associations tab is taken out of the tab control. Its grid is still bound, but
            // the tab is not shown, so Clube becomes tab index 1, which
            // tabControl1_SelectedIndexChanged depends on.
            tabControl1.TabPages.RemoveByKey("tabAssociacao");

            //combobox estado civil
            cbEstadoCivil.DataSource = Enum.GetValues(typeof(EstadoCivil));
           
            //combobox sexo
            cbSexo.DataSource = Enum.GetValues(typeof(Sexo));

            // Blank member for the Novo case. The second constructor runs after this one and may
            // overwrite it.
            _socio = new Socio();

            dtDataNascimento.Value = DateTime.Now;
            // The number shown here is only a preview. The Novo save asks MySQL_DB for a number
            // again instead of reading this box.
            txtNumSocio.Text = MySQL_DB.DevolveNewNumSocio().ToString();
            // New members default to having a new card issued. LoadFields overwrites this with the
            // stored flag.
            ckbNewCard.Checked = true;
            dgAssociacaoSocios.DataSource = _socio.ListaSociosAssociados;
            dgAssociacaoSocios.Refresh();

            // The end-date picker is usable only while the Data Fim box is ticked, here and in
            // ckbDataFim_CheckedChanged.
            dtFim.Enabled = ckbDataFim.Checked;
            btnDelete.Enabled = false;
            btnUpdate.Enabled = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so all defaults are set before a record
        /// is loaded. With pessoaid 0, as in btnInserirNovoSocio_Click, the blank member stays and
        /// only the mode changes.
        /// </summary>
        public frmSocio(TipoForm t, int pessoaid = 0) : this()
        {
            _tipoForm = t;
            if (pessoaid > 0)
            {
                // Replaces the blank member. LoadFields then reads _socio.Morada's properties, so
                // the loaded record needs a non-null Morada.
                _socio = MySQL_DB.DevolveSocioByPessoaId(pessoaid);
                LoadFields();
            }
        }
    
        /// <summary>
        /// Copies _socio into the controls. Sexo and EstadoCivil are stored as ints and used as
        /// SelectedIndex. That places the right enum item only when the enum values run from zero
        /// in declaration order, because the combo boxes list Enum.GetValues.
        /// </summary>
        private void LoadFields()
        {
            txtNumSocio.Text = _socio.NumSocio.ToString();
            txtNome.Text = _socio.NomeCompleto;
            //Morada
            txtMorada.Text = _socio.Morada.Morada;
            txtCodigoPostal.Text = _socio.Morada.CodigoPostal;
            txtLocalidade.Text = _socio.Morada.Localidade;
            txtCidade.Text = _socio.Morada.Cidade;
            txtPais.Text = _socio.Morada.Pais;

            dtDataNascimento.Value = _socio.DataNascimento;
            txtNacionalidade.Text = _socio.Nacionalidade;
            txtCartaoCidadao.Text = _socio.NumeroCartaoCidadao;
            txtNIF.Text = _socio.NIF.ToString();
            cbSexo.SelectedIndex = _socio.Sexo;
            txtProfissao.Text = _socio.Profissao;
            txtHabilitacoes.Text = _socio.Habilitacoes;
            cbEstadoCivil.SelectedIndex = _socio.EstadoCivil;
            txtTelefone.Text = _socio.Telefone.ToString();
            txtTelemovel.Text = _socio.Telemovel.ToString();
            txtEmail.Text = _socio.Email;
            ckbNewCard.Checked = _socio.ImprimirNovoCartao;
            //historico tipo socio
            gvHistoricoSocio.DataSource = _socio.ListaHistoricoTipoSocio;
            //seguro
            gvSeguro.DataSource = _socio.ListaSeguro;
            //observacoes
            if(_socio.ListaOcorrencia.Count > 0)
                gvObservacoes.DataSource = _socio.ListaOcorrencia;

            // Payments exist only for a member already stored, so an unsaved member with SocioId 0
            // skips the query.
            if (_socio.SocioId > 0)
            {
                RefreshDGpagamentos();
            }
            // Sets the save button's label from the mode. Consultar keeps the designer text
            // "Guardar", although saving in that mode returns without doing anything.
            switch (_tipoForm)
            {
                case TipoForm.Novo:
                    btnGuardar.Text = "Guardar";
                    break;
                case TipoForm.Actualizar:
                    btnGuardar.Text = "Atualizar";
                    break;
                case TipoForm.Consultar:
                    break;
                default:
                    break;
            }

            //associação
            dgAssociacaoSocios.DataSource = _socio.ListaSociosAssociados;
            dgAssociacaoSocios.Refresh();
        }

        /// <summary>
        /// Rebuilds the payments grid from the database. Setting DataSource to null first forces
        /// the grid to regenerate its columns. The renames below address columns by name, so the
        /// objects returned must expose ReciboId, NumRecibo, SeguroFederativo,
        /// EquipamentoDesportivo, Inscricao and InscricaoFederativa, or the indexer returns null
        /// and the assignment throws.
        /// </summary>
        private void RefreshDGpagamentos()
        {
            //DataGridView
            dgPagamentos.DataSource = null;
            dgPagamentos.DataSource = MySQL_DB.DevolvePagamentosBySocioId(_socio.SocioId);
            // Under Mono a click on the new row leaves a "new row being edited" state that survives
            // the rebind and hides the last row. Only a rebind that the grid starts itself, with the
            // current cell on the new row, clears it. On Windows the new row has no DataBoundItem.
            if (dgPagamentos.Rows[dgPagamentos.NewRowIndex].DataBoundItem != null)
            {
                dgPagamentos.CurrentCell = dgPagamentos.Rows[dgPagamentos.NewRowIndex].Cells[0];
                dgPagamentos.BindingContext = null;
                dgPagamentos.CurrentCell = dgPagamentos.Rows[0].Cells[0];
            }
            dgPagamentos.Font = new Font("Microsoft Sans Serif", 7);
            
            // Hidden, but dgPagamentos_MouseClick still reads this cell to find the receipt.
            dgPagamentos.Columns["ReciboId"].Visible = false;
            dgPagamentos.Columns["NumRecibo"].HeaderText = "N.º Recibo";
            dgPagamentos.Columns["SeguroFederativo"].HeaderText = "Seguro Federativo";
            dgPagamentos.Columns["EquipamentoDesportivo"].HeaderText = "Equipamento Desportivo";
            dgPagamentos.Columns["Inscricao"].HeaderText = "Inscrição";
            dgPagamentos.Columns["InscricaoFederativa"].HeaderText = "Inscrição Federativa";
        }

        #endregion

        #region Buttons Events

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Each error label's Visible flag is both the red asterisk shown to the user and the
            // test used by the big condition below.
            lblNomeError.Visible = string.IsNullOrEmpty(txtNome.Text);

            lblCCError.Visible = string.IsNullOrEmpty(txtCartaoCidadao.Text);

            // NIF must parse as a long, so an empty box or "123 456" shows the marker, while
            // "123456789" passes.
            lblNIFError.Visible = !long.TryParse(txtNIF.Text, out _);

            // At least one phone number is required. Both markers show together when both boxes
            // are empty, and both clear when either is filled.
            bool contactRQ = (!string.IsNullOrEmpty(txtTelefone.Text) || !string.IsNullOrEmpty(txtTelemovel.Text));
            
            lblTelemovelError.Visible = !contactRQ;
            
            lblTelefoneError.Visible = !contactRQ;

            lblEmailError.Visible = string.IsNullOrEmpty(txtEmail.Text);


            if (!lblNomeError.Visible && !lblCCError.Visible && !lblNIFError.Visible && !lblTelemovelError.Visible && !lblTelefoneError.Visible && !lblEmailError.Visible)
            {
                //Dados Pessoais

                //Nome
                _socio.NomeCompleto = txtNome.Text;
                if (!string.IsNullOrEmpty(_socio.NomeCompleto))
                {
                    // Example: "Ana Maria Silva" gives NomeProprio "Ana" and Apelido "Silva", and so
                    // does "Ana Silva". Repeated spaces produce empty parts, and a trailing space
                    // makes Apelido empty.
                    string[] split_name = _socio.NomeCompleto.Split(' ');
                    if (split_name.Length >= 1)
                    {
                        _socio.NomeProprio = split_name[0];
                    }
                    if (split_name.Length >= 2)
                    {
                        _socio.Apelido = split_name[split_name.Length - 1];
                    }
                }

                //Morada
                if (_socio.Morada == null || (_socio.Morada != null && _socio.Morada.EnderecoId == 0))
                {
                    Endereco morada = new Endereco();
                    morada.Morada = txtMorada.Text;
                    morada.CodigoPostal = txtCodigoPostal.Text;
                    morada.Localidade = txtLocalidade.Text;
                    morada.Cidade = txtCidade.Text;
                    morada.Pais = txtPais.Text;

                    _socio.Morada = morada; //avisamos que o endereco é novo para criar novo endereco quando actualizarmos!
                }

                if (_socio.Morada != null && _socio.Morada.EnderecoId > 0)
                {
                    _socio.Morada.Morada = txtMorada.Text;
                    _socio.Morada.CodigoPostal = txtCodigoPostal.Text;
                    _socio.Morada.Localidade = txtLocalidade.Text;
                    _socio.Morada.Cidade = txtCidade.Text;
                    _socio.Morada.Pais = txtPais.Text;
                }

                //Data de Nascimento
                _socio.DataNascimento = dtDataNascimento.Value;
                
                //Nacionalidade
                _socio.Nacionalidade = txtNacionalidade.Text;

                //Cartão de cidadão
                _socio.NumeroCartaoCidadao = txtCartaoCidadao.Text;

                //NIF
                if (!string.IsNullOrEmpty(txtNIF.Text))
                    _socio.NIF = long.Parse(txtNIF.Text);

                //Profissão
               _socio.Profissao = txtProfissao.Text;

                //Habilitações
                _socio.Habilitacoes = txtHabilitacoes.Text;

                //Telefone
                _socio.Telefone = txtTelefone.Text;

                //Telemovel
                _socio.Telemovel = txtTelemovel.Text;

                //Estado Civil
                _socio.EstadoCivil = (int)(EstadoCivil)Enum.Parse(typeof(EstadoCivil), cbEstadoCivil.Text);

                //Email
                _socio.Email = txtEmail.Text;

                //Sexo
                _socio.Sexo = (int)(Sexo)Enum.Parse(typeof(Sexo), cbSexo.Text);

                //Imprimir novo cartão
                _socio.ImprimirNovoCartao = ckbNewCard.Checked;

                // Stays null only on the default branch. Consultar returns before result is used.
                BaseReturnValue result = null;
                switch (_tipoForm)
                {
                    case TipoForm.Novo:
                        // The member number is requested again at save time rather than read from
                        // txtNumSocio.
                        _socio.NumSocio = MySQL_DB.DevolveNewNumSocio();
                        result = MySQL_DB.InsereNovoSocio(_socio);
                        // On a failed insert this leaves the switch, and the else branch below
                        // shows result.Message.
                        if (!result.IsInsertedSuccessfully)
                            break;
                        //avisamos para forcar a actualizarmos a grelha na outra form
                        OnSelectedSocio(_socio.NumSocio, _socio.NomeCompleto);

                        // A new member without any type history gets the type dialog straight
                        // away. Its closing handler stamps the entry with _socio.SocioId as it
                        // stands after the insert.
                        if (_socio.ListaHistoricoTipoSocio.Count == 0) //Inserimos automaticamente um novo tipo de socio novato
                        {
                            frmTipoSocio form = new frmTipoSocio();
                            form.FormClosing += tipoSocio_FormClosing;
                            form.ShowDialog();
                        }
                        break;
                    case TipoForm.Actualizar:
                        btnGuardar.Text = "Atualizar";
                        result = MySQL_DB.ActualizaSocio(_socio);
                        break;
                    case TipoForm.Consultar:
                        return;
                    default:
                        break;
                }

                // A successful insert or update ends with an offer to produce the temporary card.
                if (result.IsInsertedSuccessfully)
                {
                    string message = string.Empty;
                    if (!string.IsNullOrEmpty(_socio.Email))
                        message = string.Format("{0}\nDeseja imprimir ou enviar por email o cartão temporário do sócio?", result.Message);
                    else
                        message = string.Format("{0}\nDeseja imprimir por email o cartão temporário do sócio?", result.Message);

                    DialogResult dialogResult = MessageBox.Show(message, "Messagem", MessageBoxButtons.YesNo);

                    if (dialogResult == DialogResult.Yes)
                    {
                        // The card is generated before the email is sent, because SendEmail
                        // attaches the PDF named after NumSocio from DocumentsCartaoSocioPath.
                        pdfs.DocCartaoSocio doc = new pdfs.DocCartaoSocio(_socio);
                        doc.GeraCartaoSocio();

                        if (!string.IsNullOrEmpty(_socio.Email))
                        {
                            MailboxAddress _from = new MailboxAddress(ConfigurationManager.SMTP_nomeemail, ConfigurationManager.SMTP_email);
                            MailboxAddress _to;
                            // An SMTP_test value of 0 sends to the member. Any other value sends
                            // to the fixed test recipient instead.
                            if (ConfigurationManager.SMTP_test == 0)
                                _to = new MailboxAddress(_socio.NomeCompleto, _socio.Email);
                            else //envia sempre para o email de teste se definido o email onde queremos receber os cartoes
                                _to = new MailboxAddress("Teste", "teste@mail.example");

                            SendEmail("Registo de Sócio", _from, _to, null);
                        }
                    }
                    // From here on the form is in update mode, so the next save calls
                    // ActualizaSocio.
                    btnGuardar.Text = "Atualizar";
                    _tipoForm = TipoForm.Actualizar;
                }
                else
                {
                    MessageBox.Show(result.Message, "Erro", MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBox.Show("Por favor preencha os campos assinalados.", "Erro", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Checks the in-memory record, not the text boxes, so name edits that have not been saved
        /// do not count.
        /// </summary>
        private void btnCartaoSocio_Click(object sender, EventArgs e)
        {
            if (_socio != null && _socio.NumSocio > 0 && !string.IsNullOrEmpty(_socio.NomeCompleto))
            {
                pdfs.DocCartaoSocio newDoc = new pdfs.DocCartaoSocio(_socio);
                newDoc.GeraCartaoSocio();
            }
            else
            {
                MessageBox.Show("O número de sócio e/ou o nome do sócio não se encontram correctamente preenchidos.", "Sócio inválido", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the type-of-member dialog modally. tipoSocio_FormClosing collects its result.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            frmTipoSocio form = new frmTipoSocio();
            form.FormClosing += tipoSocio_FormClosing;
            form.ShowDialog();
        }

        /// <summary>
        /// Runs while the dialog closes, unless a handler cancelled the close. The entry is added
        /// only when the dialog produced one, and the grid is rebound through null so it re-reads
        /// the list.
        /// </summary>
        private void tipoSocio_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmTipoSocio form = (frmTipoSocio)sender;
            if (!e.Cancel)
            {
                if (form != null && form.HistoricoSocio != null)
                {
                    form.HistoricoSocio.SocioId = _socio.SocioId;
                    _socio.ListaHistoricoTipoSocio.Add(form.HistoricoSocio);
                }

                //DataSource
                gvHistoricoSocio.DataSource = null;
                gvHistoricoSocio.DataSource = _socio.ListaHistoricoTipoSocio;
                gvHistoricoSocio.Refresh();
            }
        }


        /// <summary>
        /// Same pattern as btnNovo_Click, for insurance entries.
        /// </summary>
        private void btnNovoSeguro_Click(object sender, EventArgs e)
        {
            frmAddUpdateSeguro form = new frmAddUpdateSeguro();
            form.FormClosing += seguro_FormClosing;
            form.ShowDialog();
        }

        /// <summary>
        /// Adds the dialog's seguro when present, then rebinds gvSeguro through null so the new row
        /// appears.
        /// </summary>
        private void seguro_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmAddUpdateSeguro form = (frmAddUpdateSeguro)sender;
            if (!e.Cancel)
            {
                if (form != null && form.seguro != null)
                    _socio.ListaSeguro.Add(form.seguro);

                //DataSource
                gvSeguro.DataSource = null;
                gvSeguro.DataSource = _socio.ListaSeguro;
                gvSeguro.Refresh();
            }
        }

        #endregion


        #region Events
        /// <summary>
        /// Apresentar ouvir evento de pagamentos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgPagamentos_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the menu. A new ContextMenu is built on each click, so
            // handlers from earlier clicks do not pile up.
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu m = new ContextMenu();

                MyMenuItem menuInserir = new MyMenuItem("Inserir");
                MyMenuItem menuConsultar = new MyMenuItem("Consultar");
                MyMenuItem menuImprimir = new MyMenuItem("Imprimir");

                m.MenuItems.Add(menuInserir);
                m.MenuItems.Add(menuConsultar);
                m.MenuItems.Add(menuImprimir);

                // HitTest gives a RowIndex of -1 outside the rows, for example on headers or the
                // blank area. The menu then shows with no item wired.
                int currentRowIndex = dgPagamentos.HitTest(e.X, e.Y).RowIndex;

                // Inserir gets a handler only when the click lands on a row whose ReciboId cell
                // holds a value.
                if (currentRowIndex >= 0 && dgPagamentos.Rows[currentRowIndex].Cells["ReciboId"].Value != null)
                {
                    menuInserir.Click += new EventHandler(menuInserir_Click);

                    if (!string.IsNullOrEmpty(dgPagamentos.Rows[currentRowIndex].Cells["ReciboId"].Value.ToString()))
                    {
                        menuConsultar.Enabled = true;
                        menuImprimir.Enabled = true;

                        // The id travels on the MyMenuItem itself, so each handler knows which
                        // receipt was clicked without re-reading the grid.
                        int reciboid = int.Parse(dgPagamentos.Rows[currentRowIndex].Cells["ReciboId"].Value.ToString());

                        menuConsultar.ReciboId = reciboid;
                        menuConsultar.Click += new EventHandler(menuConsultar_Click);

                        menuImprimir.ReciboId = reciboid;
                        menuImprimir.Click += new EventHandler(menuImprimir_Click);
                    }
                    else
                    {
                        menuConsultar.Enabled = false;
                        menuImprimir.Enabled = false;
                    }
                }
                m.Show(dgPagamentos, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Loads the full receipt by id and generates its PDF. Ids of 0 or less do nothing.
        /// </summary>
        private void menuImprimir_Click(object sender, EventArgs e)
        {
            int reciboid = ((MyMenuItem)sender).ReciboId;

            if (reciboid > 0)
            {
                //Obter o recibo completo
                Recibo recibo = MySQL_DB.DevolveReciboByReciboId(reciboid);

                pdfs.Documento doc = new pdfs.Documento(recibo);
                doc.GeraRecibo(true);
            }
        }

        /// <summary>
        /// Opens the receipt form non-modally as a sibling under the same MDI parent. Its closing
        /// handler refreshes the payments grid.
        /// </summary>
        private void menuConsultar_Click(object sender, EventArgs e)
        {
            int reciboid = ((MyMenuItem)sender).ReciboId;
            
            if (reciboid > 0)
            {
                frmRecibo frm = new frmRecibo(true, reciboid);
                frm.FormClosing += recibo_FormClosing;
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens a blank receipt for this member. Closing it refreshes the grid so a new payment
        /// shows up.
        /// </summary>
        private void menuInserir_Click(object sender, EventArgs e)
        {
            frmRecibo frm = new frmRecibo(_socio);
            frm.FormClosing += recibo_FormClosing;
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void recibo_FormClosing(object sender, FormClosingEventArgs e)
        {
            RefreshDGpagamentos();
        }

        #endregion

        /// <summary>
        /// observacoes - adicionar!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInserir_Click(object sender, EventArgs e)
        {
            Ocorrencia o = new Ocorrencia();
            o.DataInicio = dtDataInicio.Value;
            if (ckbDataFim.Checked)
                o.DataFim = dtFim.Value;
            o.Descricao = txtDescricao.Text;
            o.OcorrenciaId = 0;

            _socio.ListaOcorrencia.Add(o);
            //DataSource
            gvObservacoes.DataSource = null;
            gvObservacoes.DataSource = _socio.ListaOcorrencia;

            dtDataInicio.Value = DateTime.Now;
            dtFim.Value = DateTime.Now;
            txtDescricao.Text = string.Empty;
            ckbDataFim.Checked = false;

            _ocorrenciaId = 0;
            _ocorrenciaRowSelected = 0;
        }

        /// <summary>
        /// Applies the editor to the observation matched by id. When the Data Fim box is unticked,
        /// an end date already stored is left in place.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (_ocorrenciaId > 0 && _ocorrenciaRowSelected >= 0)
            {
                Ocorrencia ocorrencia = _socio.ListaOcorrencia.Find(o => o.OcorrenciaId == _ocorrenciaId);
                if (ocorrencia != null)
                {
                    ocorrencia.DataInicio = dtDataInicio.Value;
                    if (ckbDataFim.Checked)
                        ocorrencia.DataFim = dtFim.Value;
                    ocorrencia.Descricao = txtDescricao.Text;
                }

                //DataSource
                gvObservacoes.DataSource = null;
                gvObservacoes.DataSource = _socio.ListaOcorrencia;
            }

            dtDataInicio.Value = DateTime.Now;
            dtFim.Value = DateTime.Now;
            txtDescricao.Text = string.Empty;
            ckbDataFim.Checked = false;

            _ocorrenciaId = 0;
            _ocorrenciaRowSelected = 0;
        }

        /// <summary>
        /// Marks the matched observation with Remover instead of removing it, so the row stays in
        /// the list and in the grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_ocorrenciaId > 0 && _ocorrenciaRowSelected >= 0)
            {
                Ocorrencia ocorrencia = _socio.ListaOcorrencia.Find(o => o.OcorrenciaId == _ocorrenciaId);
                if (ocorrencia != null)
                {
                    //Assim podemos desfazer a acção!
                    ocorrencia.Remover = true;
                }

                //DataSource
                gvObservacoes.DataSource = null;
                gvObservacoes.DataSource = _socio.ListaOcorrencia;
            }

            dtDataInicio.Value = DateTime.Now;
            dtFim.Value = DateTime.Now;
            txtDescricao.Text = string.Empty;
            ckbDataFim.Checked = false;

            _ocorrenciaId = 0;
            _ocorrenciaRowSelected = 0;
        }

        private void ckbDataFim_CheckedChanged(object sender, EventArgs e)
        {
            dtFim.Enabled = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Reads the cells by position, so the designer's column order must stay OcorrenciaId,
        /// SocioId, DataInicio, DataFim, Descricao, or the parses below read the wrong cells. The
        /// update and delete buttons are enabled here, and the reset in the other handlers does not
        /// disable them again.
        /// </summary>
        private void gvObservacoes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                _ocorrenciaRowSelected = e.RowIndex;
                _ocorrenciaId = int.Parse(gvObservacoes.Rows[e.RowIndex].Cells[0].Value.ToString());

                dtDataInicio.Value = DateTime.Parse(gvObservacoes.Rows[e.RowIndex].Cells[2].Value.ToString());
                if(gvObservacoes.Rows[e.RowIndex].Cells[3].Value != null)
                {
                    ckbDataFim.Checked = true;
                    dtFim.Value = DateTime.Parse(gvObservacoes.Rows[e.RowIndex].Cells[3].Value.ToString());
                }
                else
                {
                    // Disabled explicitly, because unticking a box that is already unticked raises
                    // no CheckedChanged.
                    dtFim.Enabled = false;
                    ckbDataFim.Checked = false;
                }
                txtDescricao.Text = gvObservacoes.Rows[e.RowIndex].Cells[4].Value.ToString();

                btnDelete.Enabled = true;
                btnUpdate.Enabled = true;
            }
        }

        /// <summary>
        /// The search form is shown non-modally. Its SelectedPessoa event adds the association.
        /// </summary>
        private void btnPesquisarSocio_Click(object sender, EventArgs e)
        {
            frmPesquisa frm = new frmPesquisa();
            frm.SelectedPessoa += pesquisa_SelectedPessoa;
            frm.Show();
        }

        /// <summary>
        /// Builds a relation from this member to the chosen person. The pair (Socioid,
        /// SocioParentId) is checked first, so choosing the same person twice leaves one row. The
        /// search form is closed once the pick is handled.
        /// </summary>
        private void pesquisa_SelectedPessoa(object sender, SelectedPessoaEventArgs e)
        {
            _socioParentId = e.SocioSelectedId;
            _nomeSocioParentId = e.Nome;

            SocioRelacao sr = new SocioRelacao();
            sr.Socioid = _socio.SocioId;
            sr.NomeSocioId = _socio.NomeCompleto;
            sr.SocioParentId = _socioParentId;
            sr.NomeSocioParentId = _nomeSocioParentId;

            if(!_socio.ListaSociosAssociados.Exists(w => (w.Socioid.Equals(sr.Socioid) && w.SocioParentId.Equals(sr.SocioParentId))))
                _socio.ListaSociosAssociados.Add(sr);

            socioRelacaoBindingSource.DataSource = _socio.ListaSociosAssociados;

            dgAssociacaoSocios.Refresh();

            ((Form)sender).Close();
        }

        /// <summary>
        /// Opens an independent blank member form. Nothing here listens to its AddPessoa event.
        /// </summary>
        private void btnInserirNovoSocio_Click(object sender, EventArgs e)
        {
            frmSocio frm = new frmSocio(TipoForm.Novo);
            frm.Show();
        }

        //actualiza o o número de sócio na datagrid da tela que inserimos clicando no botão
        public event EventHandler<SelectedPessoaEventArgs> AddPessoa;
        /// <summary>
        /// Raised only after a successful insert. The value passed as socioSelectedId is the member
        /// number, not SocioId.
        /// </summary>
        protected virtual void OnSelectedSocio(int socioSelectedId, string nome)
        {
            if (AddPessoa != null)
                AddPessoa(this, new SelectedPessoaEventArgs(socioSelectedId, nome));
        }

        /// <summary>
        /// Builds a message with the configured body text and the member's card PDF attached, then
        /// sends it over an SSL connection with the configured account. Any failure, including a
        /// missing attachment file or a port that is not a number, ends in the catch and is
        /// reported with the exception text.
        /// </summary>
        protected void SendEmail(string _subject, MailboxAddress _from, MailboxAddress _to, List<MailboxAddress> _cc, List<MailboxAddress> _bcc = null)
        {
            try
            {
                // create message
                var message = new MimeMessage();
                var builder = new BodyBuilder();

                // build message
                message.From.Add(_from);
                message.To.Add(_to);
                message.Subject = _subject;
                builder.TextBody = ConfigurationManager.SMTP_mensagem;

                string filenameCartao = ConfigurationManager.DocumentsCartaoSocioPath + "Cartão N.º " + _socio.NumSocio.ToString() + ".pdf";
                builder.Attachments.Add(filenameCartao);

                message.Body = builder.ToMessageBody();

                // send email
                var client = new SmtpClient();
                client.Connect(ConfigurationManager.SMTP_host, int.Parse(ConfigurationManager.SMTP_port), true);
                client.Authenticate(ConfigurationManager.SMTP_email, ConfigurationManager.SMTP_pemail);
                client.Send(message);
                MessageBox.Show("Email enviado com sucesso.", "Sucesso", MessageBoxButtons.OK);
            }
            catch(Exception e)
            {
                MessageBox.Show("Erro inesperado: " + e, "Erro", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Index 1 is Clube, because the associations tab was removed in the constructor. The send
        /// button follows the stored email, not txtEmail, and is updated only when this tab is
        /// selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((TabControl)sender).SelectedIndex == 1) //tab do clube
            {
                if (!string.IsNullOrEmpty(_socio.Email))
                    btnEnviarCartao.Enabled = true;
                else
                    btnEnviarCartao.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same recipient rule as the save path, but does not generate the card first. It
        /// sends whatever card file is already at the expected path.
        /// </summary>
        private void btnEnviarCartao_Click(object sender, EventArgs e)
        {
            MailboxAddress _from = new MailboxAddress(ConfigurationManager.SMTP_nomeemail, ConfigurationManager.SMTP_email);
            MailboxAddress _to;
            if (ConfigurationManager.SMTP_test == 0)
                _to = new MailboxAddress(_socio.NomeCompleto, _socio.Email);
            else //envia sempre para o email de teste se definido o email onde queremos receber os cartoes
                _to = new MailboxAddress("Teste", "teste@mail.example");

            SendEmail("Registo de Sócio", _from, _to, null);
        }
    }
}
