/*
 * Exercises receipt creation, numbering, and saving without a member. ReciboComLinhas and
 * ComLinhas build a receipt the way a user would, through the member search and typed grid rows.
 * ReciboGravado skips the form and inserts a one-line receipt through MySQL_DB for tests that only
 * need a saved one. The main test goes from the member form's payments grid to the receipt form,
 * saves and prints, then checks three things: the row written back into the grid, the stored
 * receipt, and the read-only reopening.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELNORO.Tests
{
    [Collection("PELNORO")]
    public class ReciboTests
    {
        /// <summary>
        /// A new receipt form as Recibos → Novo Recibo opens it, the member (if any) picked through
        /// Pesquisar, with its payment lines typed in.
        /// </summary>
        internal static frmRecibo ReciboComLinhas(Socio s)
        {
            frmRecibo frm = new frmRecibo();
            frm.Show();
            if (s != null)
            {
                // The search button opens a frmPesquisa, and Last picks the one just opened if
                // others are still around.
                Ui.Chama(frm, "btnPesquisa_Click");
                frmPesquisa pesquisa = Application.OpenForms.OfType<frmPesquisa>().Last();
                // Setting the search text filters the list to the member's unique name before it
                // is selected.
                Ui.Texto(pesquisa, "txtPesquisa", s.NomeCompleto);
                Ui.Chama(pesquisa, "btnSelecionar_Click");
            }
            return ComLinhas(frm);
        }

        /// <summary>
        /// Two payment lines, their Item cells as a user's pick leaves them: Inscrição 12,5 holds
        /// the name, as under Mono; Seguro Federativo 7.5 the id, as under Windows.
        /// </summary>
        static frmRecibo ComLinhas(frmRecibo frm)
        {
            DataGridView grid = Ui.Controlo<DataGridView>(frm, "dgTiposPagamentos");
            // The values are Item, a second column and the amount. The amount is "12,5" with a
            // comma, while the next row uses "7.5" with a dot; both must end as 12.5 and 7.5.
            grid.Rows.Add("Inscrição", "Quota", "12,5");
            // Here the Item cell holds the id 3, which must resolve to Seguro Federativo, as the
            // stored list later shows.
            grid.Rows.Add(3, null, "7.5");
            // Ending an edit in column 2 of row 1 makes the form recompute its totals, 12.5 + 7.5
            // = 20.
            Ui.Chama(frm, "dgTiposPagamentos_CellEndEdit", grid, new DataGridViewCellEventArgs(2, 1));
            return frm;
        }

        internal static Recibo ReciboGravado(Socio s)
        {
            // Total equals ValorPagar, so the receipt has no discount, and its TipoSocioId 1 is
            // the type the PDF checks expect to read as Efetivo.
            Recibo r = new Recibo { Socio = s, DataEmissao = DateTime.Today, TipoSocioId = 1, ModalidadeId = 2, LocalId = 3, Total = 20, ValorPagar = 20 };
            r.ListaPagamentos.Add(new Pagamento { TipoPagamentoId = 4, Descricao = "Fato de treino", Valor = 20 });
            // The returned Value is the receipt's n/year number, kept so callers can rebuild the
            // PDF file names.
            r.NumRecibo = MySQL_DB.InsereNovoRecibo(r).Value.ToString();
            return r;
        }

        [Fact]
        public void InserirNosPagamentosGuardaReciboQueListaAoFecharEReabreSoLeitura()
        {
            Socio s = Ui.NovoSocio();
            string num;
            int reciboId;
            using (frmSocio frmS = new frmSocio(TipoForm.Actualizar, s.PessoaId))
            {
                frmS.Show();
                // The user's click on the payments grid's new row makes it current.
                DataGridView pagamentos = Ui.Controlo<DataGridView>(frmS, "dgPagamentos");
                // Making the new row current is what a user's click does before choosing Inserir.
                pagamentos.CurrentCell = pagamentos.Rows[pagamentos.NewRowIndex].Cells["NumRecibo"];
                Ui.Chama(frmS, "menuInserir_Click");
                using (frmRecibo frm = ComLinhas(Application.OpenForms.OfType<frmRecibo>().Last()))
                {
                    // A discount typed with a dot, then a payment cell edited again.
                    Ui.Texto(frm, "txtTotalDesconto", "2.5");
                    // A null sender with row 0, column 2 re-runs the total, now applying the 2.5
                    // discount: 20 - 2.5 = 17.50.
                    Ui.Chama(frm, "dgTiposPagamentos_CellEndEdit", null, new DataGridViewCellEventArgs(2, 0));
                    Assert.Equal("17.50", Ui.Controlo<Control>(frm, "txtValorPagar").Text);
                    // The only modal is the offer to email the member. Answering No makes the
                    // print go ahead without sending mail.
                    using (Modais m = new Modais(Modais.Botao(DialogResult.No)))
                    {
                        Ui.Chama(frm, "btnGuardarImprimir_Click");
                        Assert.Contains("Pretende enviar o email ao sócio '" + s.NomeCompleto + "'?", Assert.Single(m.Textos));
                    }
                    num = Ui.Controlo<TextBox>(frm, "txtNumRecibo").Text;
                    // The number is digits, a slash and the current year.
                    Assert.Matches(@"^\d+/" + DateTime.Today.Year + "$", num);
                    // After a successful save the lines are locked and the button changes to
                    // Imprimir.
                    Assert.False(Ui.Controlo<DataGridView>(frm, "dgTiposPagamentos").Enabled);
                    Assert.Equal("Imprimir", Ui.Controlo<Button>(frm, "btnGuardarImprimir").Text);
                    PdfTests.VerificaRecibo(num, s.NomeCompleto, "Inscrição", "Seguro Federativo");
                    // Closing the receipt form is what fills the member's payment row, so this
                    // must come before the grid checks.
                    frm.Close();
                }

                // Exactly one real row besides the grid's new row.
                DataGridViewRow linha = Assert.Single(pagamentos.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                Assert.Equal(num, linha.Cells["NumRecibo"].Value);
                Assert.Equal(12.5m, Convert.ToDecimal(linha.Cells["Inscricao"].Value));
                Assert.Equal(7.5m, Convert.ToDecimal(linha.Cells["SeguroFederativo"].Value));
                // Categories the receipt did not use appear as 0.
                Assert.Equal(0m, Convert.ToDecimal(linha.Cells["EquipamentoDesportivo"].Value));
                reciboId = Convert.ToInt32(linha.Cells["ReciboId"].Value);
            }

            // Read back from the database: Total keeps the gross 20 while ValorPagar holds the
            // discounted 17.5.
            Recibo gravado = MySQL_DB.DevolveReciboByReciboId(reciboId);
            Assert.Equal(20, gravado.Total);
            Assert.Equal(17.5, gravado.ValorPagar);
            Assert.Equal(new[] { "Inscrição", "Seguro Federativo" }, gravado.ListaPagamentos.Select(p => p.TipoPagamento));
            Assert.Equal(s.Morada.Morada, gravado.Socio.Morada.Morada);
            using (frmRecibo leitura = new frmRecibo(true, reciboId))
            {
                leitura.Show();
                Assert.Equal(num, Ui.Controlo<TextBox>(leitura, "txtNumRecibo").Text);
                Assert.Equal(s.NomeCompleto, Ui.Controlo<TextBox>(leitura, "txtNome").Text);
                // FormattedValue shows names for both rows, although the second was entered by id.
                Assert.Equal(new[] { "Inscrição", "Seguro Federativo" }, Ui.Controlo<DataGridView>(leitura, "dgTiposPagamentos").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].FormattedValue));
                // In read-only mode the member can't be changed, but printing and emailing stay
                // available.
                Assert.False(Ui.Controlo<TextBox>(leitura, "txtNome").Enabled);
                Assert.True(Ui.Controlo<Button>(leitura, "btnGuardarImprimir").Enabled);
                Assert.True(Ui.Controlo<Button>(leitura, "btnEmail").Enabled);
            }
        }

        [Fact]
        public void NumeraRecibosPorAnoDeEmissao()
        {
            Socio s = Ui.NovoSocio();
            // Receipts carrying only a member and a date are enough to be numbered.
            Func<int, string> insere = ano => MySQL_DB.InsereNovoRecibo(new Recibo { Socio = s, DataEmissao = new DateTime(ano, 3, 1) }).Value.ToString();
            // Numbering counts per year of the issue date: the second 2031 receipt gets 2, and
            // 2032 restarts at 1. This needs no receipts dated in those years beforehand.
            Assert.Equal("1/2031", insere(2031));
            Assert.Equal("2/2031", insere(2031));
            Assert.Equal("1/2032", insere(2032));
        }

        [Fact]
        public void ReciboSemSocioFalhaSemNumeroENaoBloqueia()
        {
            // A null member skips the search, so the receipt has lines but no member.
            using (frmRecibo frm = ReciboComLinhas(null))
            using (Modais m = new Modais(Modais.Botao(DialogResult.OK)))
            {
                Ui.Chama(frm, "btnGuardarImprimir_Click");
                // The failure is reported in one message box, answered with OK.
                Assert.StartsWith("Erro ao guardar o recibo", Assert.Single(m.Textos));
                // No number is assigned, and the grid stays editable so the user can retry.
                Assert.Equal("", Ui.Controlo<TextBox>(frm, "txtNumRecibo").Text);
                Assert.True(Ui.Controlo<DataGridView>(frm, "dgTiposPagamentos").Enabled);
            }
        }
    }
}
