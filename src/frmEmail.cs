using System;
using System.Windows.Forms;
using MailKit.Net.Smtp;
using MimeKit;
using PELNORO.Classes;

namespace PELNORO
{
    /// <summary>
    /// Emails a receipt's PDF, the side-by-side file that pdfs.Documento wrote, to its member.
    /// </summary>
    public partial class frmEmail : Form
    {
        private Recibo _recibo;

        public frmEmail(Recibo recibo)
        {
            InitializeComponent();

            _recibo = recibo;
            txtPara.Text = _recibo.Socio.NomeCompleto + " <" + _recibo.Socio.Email + ">";
            txtAssunto.Text = "Recibo N.º " + _recibo.NumRecibo;
            txtMensagem.Text = ConfigurationManager.SMTP_mensagem;
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                var message = new MimeMessage();
                message.From.Add(new MailboxAddress(ConfigurationManager.SMTP_nomeemail, ConfigurationManager.SMTP_email));
                // As for the member card: with smtp_test 0 the receipt goes to the member, with any
                // other value to the fixed test mailbox.
                if (ConfigurationManager.SMTP_test == 0)
                    message.To.Add(new MailboxAddress(_recibo.Socio.NomeCompleto, _recibo.Socio.Email));
                else
                    message.To.Add(new MailboxAddress("Teste", "teste@mail.example"));
                message.Subject = txtAssunto.Text;

                var builder = new BodyBuilder();
                builder.TextBody = txtMensagem.Text;
                // The receipt number's '/' becomes '_' because '/' cannot appear in a file name,
                // and "_1" picks the side-by-side copy rather than the two-page original. For
                // example, receipt "7/3" attaches "Recibo N.º 7_3_1.pdf".
                builder.Attachments.Add(ConfigurationManager.DocumentsReciptPath + "Recibo N.º " + _recibo.NumRecibo.Replace('/', '_') + "_1.pdf");
                message.Body = builder.ToMessageBody();

                using (var client = new SmtpClient())
                {
                    // The third argument asks for SSL. A non-numeric port setting makes int.Parse
                    // throw, which the catch below reports like any send failure.
                    client.Connect(ConfigurationManager.SMTP_host, int.Parse(ConfigurationManager.SMTP_port), true);
                    client.Authenticate(ConfigurationManager.SMTP_email, ConfigurationManager.SMTP_pemail);
                    client.Send(message);
                    client.Disconnect(true);
                }
                MessageBox.Show("Email enviado com sucesso.", "Sucesso", MessageBoxButtons.OK);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure shows the exception's full text and leaves the form open for another
                // try. Tests match the "Erro inesperado: " prefix followed by the exception type.
                MessageBox.Show("Erro inesperado: " + ex, "Erro", MessageBoxButtons.OK);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
