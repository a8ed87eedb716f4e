using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MimeKit;
using Xunit;

namespace PELNORO.Tests
{
    /// <summary>
    /// What Program.Main sets up before the first PDF; every test class shares it and runs in turn.
    /// </summary>
    public class Ambiente
    {
        public Ambiente()
        {
            ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
        }
    }

    [CollectionDefinition("PELNORO")]
    public class ColecaoPelnoro : ICollectionFixture<Ambiente> { }

    /// <summary>
    /// Drives the forms as a user would: their controls and handlers are private, so it reaches
    /// them by name.
    /// </summary>
    static class Ui
    {
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Controlo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, Privado).GetValue(form);
        }

        public static void Chama(object form, string handler, object sender = null, EventArgs e = null)
        {
            try
            {
                form.GetType().GetMethod(handler, Privado).Invoke(form, new[] { sender ?? form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        public static void Texto(object form, string nome, string texto)
        {
            Controlo<Control>(form, nome).Text = texto;
        }

        /// <summary>
        /// A member saved through MySQL_DB, for the tests that start from one.
        /// </summary>
        public static Socio NovoSocio(string email = "ana@mail.example")
        {
            Socio s = new Socio();
            s.NomeCompleto = "Ana Teste " + Guid.NewGuid().ToString("N").Substring(0, 8);
            s.NumSocio = MySQL_DB.DevolveNewNumSocio();
            s.DataNascimento = new DateTime(1990, 5, 1);
            s.NIF = 123456789;
            s.NumeroCartaoCidadao = "12345678";
            s.Telefone = "234000000";
            s.Telemovel = "910000000";
            s.Email = email;
            s.Morada = new Endereco { Morada = "Rua A, 1", CodigoPostal = "3800-000", Localidade = "Aveiro", Cidade = "Aveiro", Pais = "Portugal" };
            Assert.True(MySQL_DB.InsereNovoSocio(s).IsInsertedSuccessfully);
            return s;
        }

        /// <summary>
        /// Lines the xdg-open stand-in recorded (stubs/xdg-open, XDG_OPEN_LOG).
        /// </summary>
        public static string[] Abertos()
        {
            string log = Environment.GetEnvironmentVariable("XDG_OPEN_LOG");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        public static string TextoPdf(string ficheiro)
        {
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-enc UTF-8 \"" + ficheiro + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string texto = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return texto;
        }

        /// <summary>
        /// The messages the SMTP stand-in received for an address.
        /// </summary>
        public static List<MimeMessage> Emails(string para)
        {
            return Directory.GetFiles(Environment.GetEnvironmentVariable("PELNORO_MAIL_DIR"), "*.eml")
                .Select(f => MimeMessage.Load(f))
                .Where(m => m.To.Mailboxes.Any(a => a.Address == para))
                .ToList();
        }

        /// <summary>
        /// Changes one key of the loaded settings while the action runs. Mono builds AppSettings
        /// afresh from its loaded configuration on every read, and does not reload a changed file.
        /// </summary>
        public static void ComDefinicao(string chave, string valor, Action accao)
        {
            const BindingFlags todos = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            object sistema = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", todos).GetValue(null);
            Configuration config = (Configuration)sistema.GetType().GetProperty("Configuration", todos).GetValue(sistema);
            KeyValueConfigurationElement definicao = config.AppSettings.Settings[chave];
            string antigo = definicao.Value;
            definicao.Value = valor;
            try
            {
                accao();
            }
            finally
            {
                definicao.Value = antigo;
            }
        }
    }

    /// <summary>
    /// Answers, in order, the modal windows (message boxes and dialogs) that the code under test
    /// opens, from a timer on the test's own thread, and keeps their texts. A window with no answer
    /// left is cancelled, so a test never hangs on it.
    /// </summary>
    sealed class Modais : IDisposable
    {
        private readonly Queue<Action<Form>> _respostas;
        private readonly HashSet<Form> _vistos = new HashSet<Form>();
        private readonly Timer _timer = new Timer { Interval = 50 };

        public readonly List<string> Textos = new List<string>();

        public Modais(params Action<Form>[] respostas)
        {
            _respostas = new Queue<Action<Form>>(respostas);
            _timer.Tick += Responde;
            _timer.Start();
        }

        private void Responde(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Modal || !f.Visible || !_vistos.Add(f))
                    continue;
                // Mono's message box keeps its text in this field; a dialog is named by its class.
                FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Textos.Add(texto != null ? (string)texto.GetValue(f) : f.GetType().Name);
                if (_respostas.Count > 0)
                    _respostas.Dequeue()(f);
                else
                    f.DialogResult = DialogResult.Cancel;
                return;
            }
        }

        public static Action<Form> Botao(DialogResult resultado)
        {
            return f => f.DialogResult = resultado;
        }

        public static Action<Form> Clica(string handler, Action<Form> antes = null)
        {
            return f =>
            {
                antes?.Invoke(f);
                Ui.Chama(f, handler);
            };
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
