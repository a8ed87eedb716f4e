/*
 * Builds and opens a one-page PDF for a provisional member card. The page holds the front and back
 * card images, the member's name, and the member's number with issue and expiry dates laid over
 * them in text frames, followed by a notice and a dated signature block. Each constructor fixes
 * the name, the number and the Portuguese long-form issue date. GeraCartaoSocio then makes sure
 * the output folder exists, calls CreateCartaoSocio to build the MigraDoc document, renders and
 * saves it under the member number, and opens the file. CreateCartaoSocio stores the new document
 * in the document property, and DefineStyles and CreatePageCard both write to it, so those two can
 * only run after it.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes  ;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using System;
using System.Linq;
using System.Diagnostics; 

namespace PELNORO
{
    class DocCartaoSocio
    {       

        string _nome = null;
        string _numero = null;
        DateTime _dataEmissao = DateTime.Now;
        /// <summary>
        /// Both dates come from separate DateTime.Now reads in field initialisers, so expiry is six
        /// months after issue, which matches the validity stated in the notice text.
        /// </summary>
        DateTime _dateValidade = DateTime.Now.AddMonths(6);
        string _Observacao = String.Empty;
        /// <summary>
        /// Each constructor fills this in, and it is printed centred above the signature lines.
        /// </summary>
        string _dataEmissaoExtenso = String.Empty;

        /// <summary>
        /// Fills in fixed sample values for the name and number, so a card can be produced without
        /// a Socio instance.
        /// </summary>
        public DocCartaoSocio()
        {
            _nome = "Maria Exemplo Sousa";
            _numero = "999";

            this._Observacao = string.Format("Este cartão de sócio provisório será válido por um periodo máximo de 6 meses após a data de emissão. \n O cartão de sócio deverá ser levantado na secretaria do polo do clube onde realizou a sua inscrição.\n");
            

            //Data Extenso
            System.Globalization.CultureInfo _coltura = new System.Globalization.CultureInfo("pt-PT");
            // The day and year print as plain numbers, while the month is the full month name
            // ("MMMM") of the pt-PT culture. Day 7 of the ninth month therefore yields "..., 7 de
            // setembro de " followed by the year.
            this._dataEmissaoExtenso = string.Format("Aveiro, {0} de {1} de {2}", this._dataEmissao.Day, this._dataEmissao.ToString("MMMM", _coltura), this._dataEmissao.Year);
        }

        /// <summary>
        /// Takes the name and member number from s. The number is converted to text once here and
        /// reused both in the card text and in the output file name.
        /// </summary>
        public DocCartaoSocio(Socio s)
        {
            _nome = s.NomeCompleto;
            _numero = s.NumSocio.ToString();

            this._Observacao = string.Format("Este cartão de sócio provisório será válido por um periodo máximo de 6 meses após a data de emissão. \n O cartão de sócio deverá ser levantado na secretaria do polo do clube onde realizou a sua inscrição.\n");

            //Data Extenso
            System.Globalization.CultureInfo _coltura = new System.Globalization.CultureInfo("pt-PT");
            this._dataEmissaoExtenso = string.Format("Aveiro, {0} de {1} de {2}", this._dataEmissao.Day, this._dataEmissao.ToString("MMMM", _coltura), this._dataEmissao.Year);
        }
 
        /// <summary>
        /// The order matters: the folder must exist before Save, and RenderDocument must run before
        /// PdfDocument is used. The file name is built by plain concatenation, so the configured
        /// path must end in a directory separator. For example, number 42 gives "&lt;path&gt;Cartão
        /// N.º 42.pdf", which Process.Start then opens.
        /// </summary>
        public void GeraCartaoSocio()
        {
            GenerateCartaoSocioIXTABEXPath();
            //Pdf
            PdfDocumentRenderer _pdfRender = new PdfDocumentRenderer();
            _pdfRender.Document = CreateCartaoSocio();
            _pdfRender.RenderDocument();

            string _filename = PELNORO.Classes.ConfigurationManager.DocumentsCartaoSocioPath + "Cartão N.º " + _numero + ".pdf";
            _pdfRender.PdfDocument.Save(_filename);
            _pdfRender.PdfDocument.Close();
            Process.Start(_filename);
        }

        /// <summary>
        /// Creates the configured card folder when it is missing, and CreateDirectory also creates
        /// any missing parent folders.
        /// </summary>
        private static void GenerateCartaoSocioIXTABEXPath()
        {
            //Cria a pasta caso não exista
            bool _isExists = System.IO.Directory.Exists(Classes.ConfigurationManager.DocumentsCartaoSocioPath);

            if (!_isExists)
            {
                System.IO.Directory.CreateDirectory(Classes.ConfigurationManager.DocumentsCartaoSocioPath);
            }
        }

        public Document document { get; set; }
        
        public MigraDocCore.DocumentObjectModel.Shapes.TextFrame _nomeFrame { get; set; }

        public MigraDocCore.DocumentObjectModel.Shapes.TextFrame _numSocioFrame { get; set; }


        /// <summary>
        /// Replaces document with a new instance on every call and then styles and fills it, so the
        /// text frame properties are also replaced on each call.
        /// </summary>
        public Document CreateCartaoSocio()
        {
            //Nova instacia 
            document = new MigraDocCore.DocumentObjectModel.Document();
            
            //Definição do documento
            document.Info.Title = "Cartão de Sócio Provisório";
            document.Info.Subject = "Cartão de Sócio Provisório.";
            document.Info.Author = "[IXTABEX] Clube Desportivo Exemplo";

            //Define styleSheets
            DefineStyles();

            //Definição da pagina
            CreatePageCard();

            return document;
        }

        void DefineStyles()
        {
            // Styles that do not set their own font inherit this one, including the Reference
            // style added below.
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

        void CreatePageCard()
        {
            // Each MigraDoc document needs at least one section.
            Section _section = document.AddSection();
           
            //Define Imagens
            string _cartaoFotoFronte = "\\Images\\CartaoSocioProvisorio.png";
            string _cartaoFotoVerso = "\\Images\\CartaoSocioProvisorioVerso.png";
            // CodeBase is a file URI, and GetDirectoryName leaves a "file:\" prefix on it that
            // this Replace strips. The result is the local program folder, and the images are
            // expected in its Images subfolder.
            _cartaoFotoFronte = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).Replace(@"file:\", "") + _cartaoFotoFronte;
            _cartaoFotoVerso = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).Replace(@"file:\", "") + _cartaoFotoVerso;

            // Front and back are given the same 8.5 x 5.5 cm size and the same 3.5 cm indent. The
            // empty paragraph between them puts the back image on a separate line below the front.
            Image imageFronte = _section.AddImage(ImageSource.FromFile(_cartaoFotoFronte));
            imageFronte.Width = "8.5cm";
            imageFronte.Height = "5.5cm";
            imageFronte.Left = "3.5cm";

            _section.AddParagraph();

            Image imageVerso = _section.AddImage(ImageSource.FromFile(_cartaoFotoVerso));
            imageVerso.Width = "8.5cm";
            imageVerso.Height = "5.5cm";
            imageVerso.Left = "3.5cm";
            // The black outline around the back image marks where to cut.
            imageVerso.LineFormat.Color = Colors.Black; //para dar efeito de corte

            //Nome 
            this._nomeFrame = _section.AddTextFrame();

            this._nomeFrame.Height = "1cm";
            this._nomeFrame.Width = "10.0cm";
            this._nomeFrame.Left = "4.2cm";
            // The negative top margin shifts this frame upward so the name lands on the card image
            // placed earlier in the section instead of below it. Top and Left then fine-tune the
            // position, and any change to the image sizes means re-tuning these values.
            this._nomeFrame.MarginTop = "-10cm";
            this._nomeFrame.Top = "2.25cm";

            MigraDocCore.DocumentObjectModel.Paragraph _nomeParagraph = this._nomeFrame.AddParagraph();
            _nomeParagraph.AddText(this._nome);
            _nomeParagraph.Format.Font.Bold = true;
            _nomeParagraph.Format.Font.Name = "Arial Black";
            _nomeParagraph.Format.Font.Size = 9;

            //Id
            this._numSocioFrame = _section.AddTextFrame();

            this._numSocioFrame.Height = "1cm";
            this._numSocioFrame.Width = "10.0cm";
            this._numSocioFrame.Left = "4.2cm";
            // A larger negative margin than the name frame's, combined with a smaller Top, places
            // this line at a different height on the card images.
            this._numSocioFrame.MarginTop = "-11cm";
            this._numSocioFrame.Top = "0.86cm";
            
            MigraDocCore.DocumentObjectModel.Paragraph _numSocioParagraph = this._numSocioFrame.AddParagraph();
            // Tabs separate the member number, the issue date and the expiry date, with both dates
            // in dd-MM-yyyy form, such as "42", then the issue date, then the date six months
            // later.
            _numSocioParagraph.AddText(string.Format("{0}\t\t{1}\t{2}", this._numero, this._dataEmissao.ToString("dd-MM-yyyy"), this._dateValidade.ToString("dd-MM-yyyy")));
            _numSocioParagraph.Format.Font.Bold = true;
            _numSocioParagraph.Format.Font.Name = "Arial Black";
            _numSocioParagraph.Format.Font.Size = 8;

            //Texto abordagem 
            MigraDocCore.DocumentObjectModel.Paragraph _observacaoParagraph = _section.AddParagraph();
            // The notice text contains its own "\n" breaks, so it spans several lines within this
            // single paragraph.
            _observacaoParagraph.AddText(this._Observacao);

            //Data emissao
            MigraDocCore.DocumentObjectModel.Paragraph _dateParagraph = _section.AddParagraph();
            // The centred place-and-date line is followed by four line breaks that leave blank
            // space for a signature above the two signer lines.
            _dateParagraph.Format.SpaceBefore = "1cm";
            _dateParagraph.Style = "Reference";
            _dateParagraph.AddText(this._dataEmissaoExtenso);
            _dateParagraph.Format.Alignment = ParagraphAlignment.Center;
            _dateParagraph.AddLineBreak();
            _dateParagraph.AddLineBreak();
            _dateParagraph.AddLineBreak();
            _dateParagraph.AddLineBreak();
            _dateParagraph.AddText("Pelo IXTABEX");
            _dateParagraph.AddLineBreak();
            _dateParagraph.AddText("O Presidente");
        }
    }
}
