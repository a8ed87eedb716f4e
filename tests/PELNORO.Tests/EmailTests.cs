using System;
using System.Linq;
using System.Windows.Forms;
using MimeKit;
using Xunit;

namespace PELNORO.Tests
{
    [Collection("PELNORO")]
    public class EmailTests
    {
        /// <summary>
        /// Eight random hex characters give each test its own mailbox, so Ui.Emails sees only this
        /// test's mail.
        /// </summary>
        private static string NovoEmail()
        {
            return "socio." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@mail.example";
        }

        [Fact]
        public void EnviarCartaoChegaAoSocioComOPdf()
        {
            Socio s = Ui.NovoSocio(NovoEmail());
            using (frmSocio frm = new frmSocio(TipoForm.Actualizar, s.PessoaId))
            {
                frm.Show();
                // The send button is checked on the second tab and must be enabled there.
                Ui.Controlo<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                Assert.True(Ui.Controlo<Button>(frm, "btnEnviarCartao").Enabled);
                // The card PDF is generated first because the email attaches that file.
                Ui.Chama(frm, "btnCartaoSocio_Click");
                using (Modais m = new Modais(Modais.Botao(DialogResult.OK)))
                {
                    Ui.Chama(frm, "btnEnviarCartao_Click");
                    Assert.Equal("Email enviado com sucesso.", Assert.Single(m.Textos));
                }
            }
            MimeMessage mensagem = Assert.Single(Ui.Emails(s.Email));
            Assert.Equal("Registo de Sócio", mensagem.Subject);
            Assert.Equal("Cartão N.º " + s.NumSocio + ".pdf", Assert.Single(mensagem.Attachments).ContentDisposition.FileName);
        }

        [Fact]
        public void NovoSocioRespondidoSimImprimeEEnviaOCartao()
        {
            string email = NovoEmail();
            using (frmSocio frm = new frmSocio(TipoForm.Novo))
            {
                frm.Show();
                SocioTests.PreencheDadosPessoais(frm, "Eva Cartao Novo", email);
                // The modals are answered in order: the first by calling its btnOk_Click, then
                // Yes, then OK on the success box.
                using (Modais m = new Modais(Modais.Clica("btnOk_Click"), Modais.Botao(DialogResult.Yes), Modais.Botao(DialogResult.OK)))
                {
                    Ui.Chama(frm, "btnGuardar_Click");
                    // Last is used because earlier boxes in the same save show other texts.
                    Assert.Equal("Email enviado com sucesso.", m.Textos.Last());
                }
                string cartao = "Cartão N.º " + Ui.Controlo<Socio>(frm, "_socio").NumSocio + ".pdf";
                Assert.EndsWith(cartao, Ui.Abertos().Last());
                Assert.Equal(cartao, Assert.Single(Assert.Single(Ui.Emails(email)).Attachments).ContentDisposition.FileName);
            }
        }

        [Fact]
        public void ReciboGuardadoRespondidoSimEnviaSeNoFrmEmail()
        {
            Socio s = Ui.NovoSocio(NovoEmail());
            using (frmRecibo frm = ReciboTests.ReciboComLinhas(s))
            {
                // Answering Yes leaves exactly one frmEmail open, which the test then drives.
                using (new Modais(Modais.Botao(DialogResult.Yes)))
                    Ui.Chama(frm, "btnGuardarImprimir_Click");
                string num = Ui.Controlo<TextBox>(frm, "txtNumRecibo").Text;
                using (frmEmail email = Application.OpenForms.OfType<frmEmail>().Single())
                using (Modais m = new Modais(Modais.Botao(DialogResult.OK)))
                {
                    Ui.Chama(email, "btnEnviar_Click");
                    Assert.Equal("Email enviado com sucesso.", Assert.Single(m.Textos));
                }
                MimeMessage mensagem = Assert.Single(Ui.Emails(s.Email));
                Assert.Equal("Recibo N.º " + num, mensagem.Subject);
                // The attachment is the side-by-side file, so '/' becomes '_' and "_1" is
                // appended.
                Assert.Equal("Recibo N.º " + num.Replace('/', '_') + "_1.pdf", Assert.Single(mensagem.Attachments).ContentDisposition.FileName);
            }
        }

        [Fact]
        public void DefinicoesEscolhemODestinoEUmaPalavraPasseErradaDaErro()
        {
            Socio s = Ui.NovoSocio(NovoEmail());
            using (frmSocio frm = new frmSocio(TipoForm.Actualizar, s.PessoaId))
            {
                frm.Show();
                Ui.Chama(frm, "btnCartaoSocio_Click");
                // The test mailbox is shared with other tests, so only the increase is checked.
                int paraTeste = Ui.Emails("teste@mail.example").Count;
                // Any smtp_test value other than 0 sends to the test mailbox instead of the
                // member.
                Ui.ComDefinicao("smtp_test", "1", () =>
                {
                    using (new Modais(Modais.Botao(DialogResult.OK)))
                        Ui.Chama(frm, "btnEnviarCartao_Click");
                });
                Assert.Equal(paraTeste + 1, Ui.Emails("teste@mail.example").Count);

                // A wrong password fails at Authenticate. The text starts with the exception type
                // because the whole exception is concatenated.
                Ui.ComDefinicao("smtp_pemail", "errada", () =>
                {
                    using (Modais m = new Modais(Modais.Botao(DialogResult.OK)))
                    {
                        Ui.Chama(frm, "btnEnviarCartao_Click");
                        Assert.StartsWith("Erro inesperado: MailKit.Security.AuthenticationException", Assert.Single(m.Textos));
                    }
                });
                // Neither send reached the member's own address.
                Assert.Empty(Ui.Emails(s.Email));
            }
        }
    }
}
