/*
 * Covers the member form's save paths and the MySQL_DB calls behind them. These include inserting
 * a new member and then updating it, validation that blocks a save, and opening screens from the
 * main menu and the search. Others edit history, insurance and notes, replace an address, or make
 * an insert fail without leaving a row. Forms are driven through Ui, Modais answers their modal
 * windows in order, and results are read back through MySQL_DB. The failed insert is instead
 * checked by counting rows in the pessoa table directly.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using Xunit;

namespace PELNORO.Tests
{
    [Collection("PELNORO")]
    public class SocioTests
    {
        /// <summary>
        /// Fills every personal field with valid values. Index 1 of the two combos is later read
        /// back as Casado and Feminino.
        /// </summary>
        internal static void PreencheDadosPessoais(frmSocio frm, string nome, string email)
        {
            Ui.Texto(frm, "txtNome", nome);
            Ui.Texto(frm, "txtMorada", "Rua Nova, 2");
            Ui.Texto(frm, "txtCodigoPostal", "3810-000");
            Ui.Texto(frm, "txtLocalidade", "Ílhavo");
            Ui.Texto(frm, "txtCidade", "Aveiro");
            Ui.Texto(frm, "txtPais", "Portugal");
            Ui.Texto(frm, "txtCartaoCidadao", "87654321");
            Ui.Texto(frm, "txtNIF", "987654321");
            Ui.Texto(frm, "txtTelefone", "234111111");
            Ui.Texto(frm, "txtTelemovel", "919999999");
            Ui.Texto(frm, "txtEmail", email);
            Ui.Controlo<ComboBox>(frm, "cbEstadoCivil").SelectedIndex = 1;
            Ui.Controlo<ComboBox>(frm, "cbSexo").SelectedIndex = 1;
        }

        [Fact]
        public void RegistaNovoSocioEOGuardarSeguinteActualiza()
        {
            // A random suffix keeps the name unique, so later lookups find only this member.
            string nome = "Rui Registo" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (frmSocio frm = new frmSocio(TipoForm.Novo))
            {
                frm.Show();
                PreencheDadosPessoais(frm, nome, "rui@mail.example");
                // The first modal, frmTipoSocio, is accepted by clicking its OK. The second, the
                // success box, is answered No.
                using (Modais m = new Modais(Modais.Clica("btnOk_Click"), Modais.Botao(DialogResult.No)))
                {
                    Ui.Chama(frm, "btnGuardar_Click");
                    // Dialogs are recorded by class name, message boxes by their text.
                    Assert.Equal("frmTipoSocio", m.Textos[0]);
                    Assert.StartsWith("Sócio inserido com sucesso.", m.Textos[1]);
                }
                // The private _socio holds the ids that the insert assigned.
                Socio socio = Ui.Controlo<Socio>(frm, "_socio");
                Socio gravado = MySQL_DB.DevolveSocioByPessoaId(socio.PessoaId);
                Assert.Equal(nome, gravado.NomeCompleto);
                // The full name is split at the first space: for "Rui Registoab12cd" the first
                // name is "Rui", and Substring(4) gives the surname "Registoab12cd".
                Assert.Equal("Rui", gravado.NomeProprio);
                Assert.Equal(nome.Substring(4), gravado.Apelido);
                Assert.Equal(socio.NumSocio, gravado.NumSocio);
                Assert.Equal("Ílhavo", gravado.Morada.Localidade);
                Assert.Equal((int)EstadoCivil.Casado, gravado.EstadoCivil);
                Assert.Equal((int)Sexo.Feminino, gravado.Sexo);
                // The type chosen after the insert is saved by the next click, now an update.
                Assert.Empty(gravado.ListaHistoricoTipoSocio);
                // After the insert the button turns into Atualizar, so the next click updates the
                // member.
                Assert.Equal("Atualizar", Ui.Controlo<Button>(frm, "btnGuardar").Text);

                using (new Modais(Modais.Botao(DialogResult.No)))
                    Ui.Chama(frm, "btnGuardar_Click");
                // Only the second click, an update, stores the history row.
                Assert.Single(MySQL_DB.DevolveHistoricoTipoSocioBySocioId(socio.SocioId));
                // The next number is one higher, which holds only if no other member was inserted
                // in the meantime.
                Assert.Equal(socio.NumSocio + 1, MySQL_DB.DevolveNewNumSocio());
            }
        }

        [Fact]
        public void GuardarSemCamposObrigatoriosAssinalaENaoGrava()
        {
            // The next free number is taken first, to prove at the end that the failed save used
            // none.
            int proximo = MySQL_DB.DevolveNewNumSocio();
            using (frmSocio frm = new frmSocio(TipoForm.Novo))
            using (Modais m = new Modais(Modais.Botao(DialogResult.OK)))
            {
                frm.Show();
                Ui.Texto(frm, "txtNome", "Sem Contactos");
                // A NIF with a letter must be flagged, as must the empty email.
                Ui.Texto(frm, "txtNIF", "12A");
                Ui.Texto(frm, "txtTelemovel", "919999999");
                Ui.Chama(frm, "btnGuardar_Click");
                Assert.Equal("Por favor preencha os campos assinalados.", Assert.Single(m.Textos));
                Assert.True(Ui.Controlo<Label>(frm, "lblEmailError").Visible);
                Assert.True(Ui.Controlo<Label>(frm, "lblNIFError").Visible);
                Assert.False(Ui.Controlo<Label>(frm, "lblNomeError").Visible);
                // One of the two phone numbers is enough.
                Assert.False(Ui.Controlo<Label>(frm, "lblTelefoneError").Visible);
            }
            // An unchanged next number shows that no member was inserted.
            Assert.Equal(proximo, MySQL_DB.DevolveNewNumSocio());
        }

        [Fact]
        public void MenuPrincipalAbreEcransEEncontraSocio()
        {
            Socio s = Ui.NovoSocio();
            using (frmPrincipal principal = new frmPrincipal())
            {
                principal.Show();
                // Each menu handler opens its screen as an MDI child of the main form.
                Ui.Chama(principal, "novoSocioToolStripMenuItem_Click");
                Ui.Chama(principal, "novoReciboToolStripMenuItem_Click");
                Ui.Chama(principal, "pesquisarSocioToolStripMenuItem_Click");
                frmPesquisa pesquisa = principal.MdiChildren.OfType<frmPesquisa>().Single();
                // The search grid shows only these two columns.
                Assert.Equal(new[] { "N.º Sócio", "Nome" }, Ui.Controlo<DataGridView>(pesquisa, "dgSocios").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                // Searching by part of the name, "Teste" plus the unique suffix, must match
                // exactly one row.
                Ui.Texto(pesquisa, "txtPesquisa", s.NomeCompleto.Substring(4));
                Assert.Equal(1, Ui.Controlo<DataGridView>(pesquisa, "dgSocios").Rows.Count);

                Ui.Chama(pesquisa, "btnSelecionar_Click");
                // Selecting closes the search and opens the member in update mode.
                Assert.True(pesquisa.IsDisposed);
                // Two frmSocio children exist, the blank one from the menu and the found one, so
                // the name tells them apart.
                frmSocio encontrado = principal.MdiChildren.OfType<frmSocio>().Single(f => Ui.Controlo<TextBox>(f, "txtNome").Text == s.NomeCompleto);
                Assert.Equal(s.NumSocio.ToString(), Ui.Controlo<TextBox>(encontrado, "txtNumSocio").Text);
                Assert.Equal("Atualizar", Ui.Controlo<Button>(encontrado, "btnGuardar").Text);
                // Opening the member must not add a second receipt screen.
                Assert.Single(principal.MdiChildren.OfType<frmRecibo>());
            }
        }

        [Fact]
        public void AlteraSocioComHistoricoSeguroENotaApagada()
        {
            Socio s = Ui.NovoSocio();
            // The old note is saved before the form opens so the form has one to load.
            s.ListaOcorrencia.Add(new Ocorrencia { DataInicio = new DateTime(2026, 1, 2), Descricao = "Nota antiga" });
            Assert.True(MySQL_DB.ActualizaSocio(s).IsInsertedSuccessfully);

            using (frmSocio frm = new frmSocio(TipoForm.Actualizar, s.PessoaId))
            {
                frm.Show();
                // Accepting the new-type dialog with its defaults gives the Efetivo, Futebol and
                // Sede history checked later.
                using (new Modais(Modais.Clica("btnOk_Click")))
                    Ui.Chama(frm, "btnNovo_Click");
                // A cancelled insurance dialog must add nothing; only the second, with policy
                // AP-77, counts.
                using (new Modais(Modais.Botao(DialogResult.Cancel)))
                    Ui.Chama(frm, "btnNovoSeguro_Click");
                using (new Modais(Modais.Clica("btnOk_Click", f => Ui.Texto(f, "txtNApolice", "AP-77"))))
                    Ui.Chama(frm, "btnNovoSeguro_Click");

                // Clicking column 4 of row 0 loads that note into txtDescricao so it can be
                // deleted.
                Ui.Chama(frm, "gvObservacoes_CellContentClick", null, new DataGridViewCellEventArgs(4, 0));
                Assert.Equal("Nota antiga", Ui.Controlo<TextBox>(frm, "txtDescricao").Text);
                Ui.Chama(frm, "btnDelete_Click");
                Ui.Texto(frm, "txtDescricao", "Nota nova");
                Ui.Chama(frm, "btnInserir_Click");
                Ui.Texto(frm, "txtMorada", "Rua Mudada, 9");

                using (Modais m = new Modais(Modais.Botao(DialogResult.No)))
                {
                    Ui.Chama(frm, "btnGuardar_Click");
                    Assert.StartsWith("Sócio actualizado com sucesso.", Assert.Single(m.Textos));
                }
            }

            Socio gravado = MySQL_DB.DevolveSocioByPessoaId(s.PessoaId);
            Assert.Equal("Rua Mudada, 9", gravado.Morada.Morada);
            // The same EnderecoId shows the address was updated in place.
            Assert.Equal(s.Morada.EnderecoId, gravado.Morada.EnderecoId);
            HistoricoTipoSocio h = Assert.Single(gravado.ListaHistoricoTipoSocio);
            Assert.Equal("Efetivo", h.NomeTipoSocio);
            Assert.Equal("Futebol", h.NomeModalidade);
            Assert.Equal("Sede", h.NomeLocal);
            // The new type has no end date.
            Assert.Null(h.DataFim);
            Assert.Equal("AP-77", Assert.Single(gravado.ListaSeguro).NApolice);
            Assert.Equal("Nota nova", Assert.Single(gravado.ListaOcorrencia).Descricao);

            // A member opened only to be viewed is not saved.
            using (frmSocio consulta = new frmSocio(TipoForm.Consultar, s.PessoaId))
            using (Modais m = new Modais())
            {
                consulta.Show();
                Ui.Texto(consulta, "txtMorada", "Rua Consultada");
                Ui.Chama(consulta, "btnGuardar_Click");
                Assert.Empty(m.Textos);
            }
            // The typed address was never stored.
            Assert.Equal("Rua Mudada, 9", MySQL_DB.DevolveSocioByPessoaId(s.PessoaId).Morada.Morada);
        }
    
        [Fact]
        public void ActualizarComMoradaSemIdInsereUmaNovaMorada()
        {
            Socio s = Ui.NovoSocio();
            int antiga = s.Morada.EnderecoId;
            // An Endereco with no id set, replacing the loaded one, must make ActualizaSocio
            // insert a new address row.
            s.Morada = new Endereco { Morada = "Largo Novo, 5", CodigoPostal = "3800-100", Localidade = "Aveiro", Cidade = "Aveiro", Pais = "Portugal" };
            Assert.True(MySQL_DB.ActualizaSocio(s).IsInsertedSuccessfully);

            Endereco gravada = MySQL_DB.DevolveSocioByPessoaId(s.PessoaId).Morada;
            Assert.NotEqual(antiga, gravada.EnderecoId);
            Assert.Equal("Largo Novo, 5", gravada.Morada);
        }

        [Fact]
        public void InsercaoFalhadaDevolveOErroENaoDeixaNadaGravado()
        {
            Socio existente = Ui.NovoSocio();
            // This member reuses an existing number, so the insert hits a duplicate-key error.
            Socio repetido = new Socio { NomeCompleto = "Numero Repetido " + Guid.NewGuid().ToString("N"), NumSocio = existente.NumSocio, DataNascimento = new DateTime(2000, 1, 1) };

            BaseReturnValue result = MySQL_DB.InsereNovoSocio(repetido);
            Assert.False(result.IsInsertedSuccessfully);
            // The message is the form's prefix followed by the database's duplicate-entry text.
            Assert.StartsWith("Erro ao inserir o sócio: Duplicate entry", result.Message);
            using (MySqlConnection con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["PELNORO"].ConnectionString))
            {
                con.Open();
                // Counting pessoa rows by the unique name shows the person row was not left behind
                // by the failed insert. COUNT(*) comes back as a long, hence 0L.
                MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM pessoa WHERE NomeCompleto = @nome", con);
                cmd.Parameters.AddWithValue("@nome", repetido.NomeCompleto);
                Assert.Equal(0L, (long)cmd.ExecuteScalar());
            }
        }
    }
}
