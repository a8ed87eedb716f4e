/*
 * Checks the PDFs that the receipt and member-card actions write. Each test drives a form's
 * private handlers through Ui and then reads the files back. Each receipt test saves a receipt,
 * fires the print handler from a different form and passes the number to VerificaRecibo.
 * VerificaRecibo rebuilds both file paths from that number, counts pages with PdfSharpCore,
 * extracts the text with Ui.TextoPdf, and compares the newest Ui.Abertos entry with the
 * side-by-side file. The card test also covers the refusal, where Modais answers a message box and
 * no file is opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using PELNORO.Classes;
using Xunit;

namespace PELNORO.Tests
{
    [Collection("PELNORO")]
    public class PdfTests
    {
        /// <summary>
        /// The receipt's two files: the original with ORIGINAL and DUPLICADO on two pages, and the
        /// side-by-side copy on one landscape page, which names the given items and which the
        /// desktop's opener was handed last.
        /// </summary>
        internal static void VerificaRecibo(string numRecibo, string nome, params string[] itens)
        {
            // Receipt numbers look like n/year, so the slash becomes an underscore: 3/2031 gives
            // "Recibo N.º 3_2031.pdf". The path is built by plain concatenation onto
            // DocumentsReciptPath, not Path.Combine.
            string original = ConfigurationManager.DocumentsReciptPath + "Recibo N.º " + numRecibo.Replace('/', '_') + ".pdf";
            string lado = ConfigurationManager.DocumentsReciptPath + "Recibo N.º " + numRecibo.Replace('/', '_') + "_1.pdf";
            // Import mode is enough to count pages, and the original must have exactly two.
            Assert.Equal(2, PdfReader.Open(original, PdfDocumentOpenMode.Import).PageCount);
            PdfDocument doc = PdfReader.Open(lado, PdfDocumentOpenMode.Import);
            // Assert.Single both checks that there is one page and returns it for the orientation
            // check.
            PdfPage pagina = Assert.Single(doc.Pages.Cast<PdfPage>());
            Assert.True(pagina.Width > pagina.Height);
            string texto = Ui.TextoPdf(lado);
            Assert.Contains("ORIGINAL", texto);
            Assert.Contains("DUPLICADO", texto);
            Assert.Contains(nome, texto);
            // Every caller expects Efetivo. In ImprimirReciboSoLeituraGeraOsPdfs this holds only
            // if the type comes from the receipt rather than from the member's history.
            Assert.Contains("Tipo de Sócio: Efetivo", texto);
            foreach (string item in itens)
                Assert.Contains(item, texto);
            // Both sides go through GetFullPath so relative and absolute spellings compare equal.
            // Last is used because the log grows across all tests.
            Assert.Equal(Path.GetFullPath(lado), Path.GetFullPath(Ui.Abertos().Last()));
        }

        [Fact]
        public void ImprimirReciboSoLeituraGeraOsPdfs()
        {
            // The member's first type differs from the receipt's own, Efetivo.
            Socio s = Ui.NovoSocio();
            // This gives the member a type that differs from the receipt's, and saves it before
            // the receipt exists.
            s.ListaHistoricoTipoSocio.Add(new HistoricoTipoSocio { TipoSocioId = 2, ModalidadeId = 1, LocalId = 1, DataInicio = DateTime.Today });
            Assert.True(MySQL_DB.ActualizaSocio(s).IsInsertedSuccessfully);
            Recibo r = ReciboTests.ReciboGravado(s);
            // The true flag plus the id opens the saved receipt read-only, the mode this test
            // prints from.
            using (frmRecibo frm = new frmRecibo(true, r.ReciboId))
            {
                // The form is shown before any handler is invoked so its load-time setup has run.
                frm.Show();
                Ui.Chama(frm, "btnGuardarImprimir_Click");
            }
            // The checks run after the form is disposed, so they rely only on the files written.
            // The saved line with TipoPagamentoId 4 must print as "Equipamento Desportivo", not as
            // its description "Fato de treino".
            VerificaRecibo(r.NumRecibo, r.Socio.NomeCompleto, "Equipamento Desportivo");
        }

        [Fact]
        public void ImprimirNoMenuDosPagamentosGeraOsPdfs()
        {
            Socio s = Ui.NovoSocio();
            Recibo r = ReciboTests.ReciboGravado(s);
            using (frmSocio frm = new frmSocio(TipoForm.Actualizar, s.PessoaId))
            {
                frm.Show();
                // The menu handler takes the receipt to print from the MyMenuItem passed as
                // sender.
                Ui.Chama(frm, "menuImprimir_Click", new MyMenuItem("Imprimir") { ReciboId = r.ReciboId });
            }
            VerificaRecibo(r.NumRecibo, s.NomeCompleto);
        }

        [Fact]
        public void CartaoDeSocioSaiComNomeENumero()
        {
            Socio s = Ui.NovoSocio();
            using (frmSocio frm = new frmSocio(TipoForm.Actualizar, s.PessoaId))
            {
                frm.Show();
                Ui.Chama(frm, "btnCartaoSocio_Click");
            }
            // The card's file name is built from NumSocio alone.
            string cartao = ConfigurationManager.DocumentsCartaoSocioPath + "Cartão N.º " + s.NumSocio + ".pdf";
            Assert.Equal(1, PdfReader.Open(cartao, PdfDocumentOpenMode.Import).PageCount);
            string texto = Ui.TextoPdf(cartao);
            Assert.Contains(s.NomeCompleto, texto);
            Assert.Contains(s.NumSocio.ToString(), texto);
            Assert.Equal(Path.GetFullPath(cartao), Path.GetFullPath(Ui.Abertos().Last()));

            // A member with no number yet gets no card.
            using (frmSocio novo = new frmSocio(TipoForm.Novo))
            using (Modais m = new Modais(Modais.Botao(DialogResult.OK)))
            {
                novo.Show();
                // The count is taken before the click so the final assertion shows that nothing
                // new was opened.
                int abertos = Ui.Abertos().Length;
                Ui.Chama(novo, "btnCartaoSocio_Click");
                // The only modal window is the refusal message, answered with OK.
                Assert.StartsWith("O número de sócio e/ou o nome", Assert.Single(m.Textos));
                Assert.Equal(abertos, Ui.Abertos().Length);
            }
        }
    }
}
