/*
 * Builds and opens a one-page PDF of a provisional member card with MigraDocCore. A constructor
 * fixes the name, number, issue and validity dates, note text and place-and-date line.
 * GeraCartaoSocio then makes sure the output folder exists, has CreateCartaoSocio build the
 * document, renders and saves it, and opens the file. CreateCartaoSocio stores the new Document in
 * the document property before calling DefineStyles and CreatePageCard, which both work on that
 * property and so must run after it is set.
 */
using PELNORO.Classes;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
namespace PELNORO.pdfs
{
    class DocCartaoSocio
    {
        private string _nome;
        private string _numero;
        private DateTime _dataEmissao = DateTime.Now;
        /// <summary>
        /// Both dates are taken when the object is constructed, so the validity date is always
        /// twelve months after the issue date, whenever the PDF is generated.
        /// </summary>
        private DateTime _dateValidade = DateTime.Now.AddMonths(12);
        private string _Observacao = string.Empty;
        private string _dataEmissaoExtenso = string.Empty;
        public Document document { get; set; }
        public TextFrame _nomeFrame { get; set; }
        public TextFrame _numSocioFrame { get; set; }

        /// <summary>
        /// Fixed sample name and number; the written-out month uses pt-PT names, as for a member.
        /// </summary>
        public DocCartaoSocio()
        {
            _nome = "Rui Miguel Costa Almeida";
            _numero = "999";
            _Observacao = string.Format("Este cartão de sócio provisório será válido por um periodo máximo de 12 meses após a data de emissão. \n O cartão de sócio deverá ser levantado na secretaria do polo do clube onde realizou a sua inscrição.\n");
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("pt-PT");
            _dataEmissaoExtenso = string.Format("Aveiro, {0} de {1} de {2}", _dataEmissao.Day, _dataEmissao.ToString("MMMM", culture), _dataEmissao.Year);
        }
        /// <summary>
        /// s must not be null; its NomeCompleto and NumSocio are copied once here, so later changes
        /// to that Socio do not reach the card.
        /// </summary>
        public DocCartaoSocio(Socio s)
        {
            _nome = s.NomeCompleto;
            _numero = s.NumSocio.ToString();
            _Observacao = string.Format("Este cartão de sócio provisório será válido por um periodo máximo de 12 meses após a data de emissão. \n O cartão de sócio deverá ser levantado na secretaria do polo do clube onde realizou a sua inscrição.\n");
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("pt-PT");
            // This line reads like "Aveiro, <day> de <month name> de <year>" and is printed
            // centred near the bottom of the page.
            _dataEmissaoExtenso = string.Format("Aveiro, {0} de {1} de {2}", _dataEmissao.Day, _dataEmissao.ToString("MMMM", culture), _dataEmissao.Year);

        }

        /// <summary>
        /// Steps run in order: folder, build, render, save, close, open. Saving before the folder
        /// exists would fail, and the viewer is started only after the file is closed.
        /// </summary>
        public void GeraCartaoSocio()
        {
            GenerateCartaoSocioIXTABEXPath();

            PdfDocumentRenderer renderer = new PdfDocumentRenderer();
            renderer.Document = CreateCartaoSocio();
            renderer.RenderDocument();


            // The configured path is joined by plain concatenation, so it must already end with a
            // directory separator; number 42 gives the file name "Cartão N.º 42.pdf", and a second
            // card with the same number overwrites it.
            string filename = ConfigurationManager.DocumentsCartaoSocioPath + "Cartão N.º " + _numero + ".pdf";
            renderer.PdfDocument.Save(filename);
            renderer.PdfDocument.Close();
            // Under Mono a document can't be shell-opened; the desktop's opener takes it.
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + filename + "\""); else Process.Start(filename);
        }

        /// <summary>
        /// Directory.CreateDirectory also creates any missing parent folders of the configured
        /// path.
        /// </summary>
        static void GenerateCartaoSocioIXTABEXPath()
        {
            bool exists = Directory.Exists(ConfigurationManager.DocumentsCartaoSocioPath);

            if (!exists)
                Directory.CreateDirectory(ConfigurationManager.DocumentsCartaoSocioPath);
        }

        /// <summary>
        /// Each call makes a fresh Document and replaces the public document property. Styles come
        /// before the page because CreatePageCard applies the "Reference" style that DefineStyles
        /// adds.
        /// </summary>
        public Document CreateCartaoSocio()
        {
            document = new Document();
            document.Info.Title = "Cartão de Sócio Provisório";
            document.Info.Subject = "Cartão de Sócio Provisório.";
            document.Info.Author = "[IXTABEX] Associação Desportiva Exemplar";

            DefineStyles();
            CreatePageCard();

            return document;
        }

        private void DefineStyles()
        {
            // Get the predefined style Normal.
            Style style = document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Verdana";
            style = document.Styles["Header"];
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);
            style = document.Styles["Footer"];
            style.ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);
            // Create a new style called Table based on style Normal
            style = document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Verdana";
            style.Font.Name = "Times New Roman";
            style.Font.Size = 9;
            // Create a new style called Reference based on style Normal
            style = document.Styles.AddStyle("Reference", "Normal");

            style.ParagraphFormat.SpaceBefore = "5mm";
            style.ParagraphFormat.SpaceAfter = "5mm";
            style.ParagraphFormat.TabStops.AddTabStop("16cm", TabAlignment.Right);
        }

        private void CreatePageCard()
        {
            Section section = document.AddSection();

            // The leading separator is needed because these are appended directly to the
            // executable's folder, which has no trailing separator.
            string filenameFrente = "\\Images\\CartaoSocioProvisorio.png";
            string filenameVerso = "\\Images\\CartaoSocioProvisorioVerso.png";


            // CodeBase is a file URI; the directory of its LocalPath is the local folder of the
            // executable, on Windows and on Mono, so the images are looked up under Images beside it.
            filenameFrente = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath) + filenameFrente;
            filenameVerso = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath) + filenameVerso;

            // Both card images are 8.5cm by 5.5cm and 3.5cm from the left, the front first and
            // then the back below it after an empty paragraph.
            MigraDocCore.DocumentObjectModel.Shapes.Image image = section.AddImage(ImageSource.FromFile(filenameFrente));
            image.Width = "8.5cm";
            image.Height = "5.5cm";
            image.Left = "3.5cm";

            section.AddParagraph();
            MigraDocCore.DocumentObjectModel.Shapes.Image image2 = section.AddImage(ImageSource.FromFile(filenameVerso));
            image2.Width = "8.5cm";
            image2.Height = "5.5cm";
            image2.Left = "3.5cm";
            image2.LineFormat.Color = Colors.Black;

            // The frame is kept in a public property, so a caller can still change it after
            // CreatePageCard and before rendering.
            _nomeFrame = section.AddTextFrame();
            _nomeFrame.Height = "1.0cm";
            _nomeFrame.Width = "10.0cm";
            _nomeFrame.Left = "4.2cm";
            // The negative top margin moves the frame up from where it would fall in the flow, so
            // the name is printed over the card images added above.
            _nomeFrame.MarginTop = "-10cm";
            _nomeFrame.Top = "2.25cm";
            Paragraph paragraph = _nomeFrame.AddParagraph();
            paragraph.AddText(_nome);
            paragraph.Format.Font.Bold = true;
            paragraph.Format.Font.Name = "Arial Black";
            paragraph.Format.Font.Size = 9;


            _numSocioFrame = section.AddTextFrame();
            _numSocioFrame.Height = "1.0cm";
            _numSocioFrame.Width = "10.0cm";
            _numSocioFrame.Left = "4.2cm";
            _numSocioFrame.MarginTop = "-11cm";
            _numSocioFrame.Top = "0.86cm";
            Paragraph paragraph2 = _numSocioFrame.AddParagraph();
            // Tabs separate the three values: member number, then the issue and validity dates as
            // day-month-year with dashes.
            paragraph2.AddText(string.Format("{0}\t\t{1}\t{2}", _numero, _dataEmissao.ToString("dd-MM-yyyy"), _dateValidade.ToString("dd-MM-yyyy")));
            paragraph2.Format.Font.Bold = true;
            paragraph2.Format.Font.Name = "Arial Black";
            paragraph2.Format.Font.Size = 8;


            Paragraph paragraph3 = section.AddParagraph();
            paragraph3.AddText(_Observacao);


            Paragraph paragraph4 = section.AddParagraph();
            paragraph4.Format.SpaceBefore = "1cm";
            paragraph4.Style = "Reference";
            paragraph4.AddText(_dataEmissaoExtenso);
            paragraph4.Format.Alignment = ParagraphAlignment.Center;

            //Assinatura
            paragraph4.AddLineBreak();
            paragraph4.AddLineBreak();
            paragraph4.AddLineBreak();
            paragraph4.AddLineBreak();
            // The four line breaks before this text leave blank space for a signature above the
            // signer's title.
            paragraph4.AddText("Pelo IXTABEX");
            paragraph4.AddLineBreak();
            paragraph4.AddText("O Presidente");
        }
    }
}
