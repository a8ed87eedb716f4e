/*
 * Tiles one image file across a single A4 page as a grid of quantidadeHorizontal by
 * quantidadeVertical copies, saves the result as a new numbered PDF and opens it. GeraFlyer makes
 * sure the output folder exists, calls CreateDocument, renders the document, picks the first free
 * file name and saves to it. CreateDocument stores a fresh document in the document property,
 * DefineStyles sets its page margins to zero, and CreatePageCard lays out the grid as a table with
 * one image per cell.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using System.IO;
using System.Diagnostics;


namespace PELNORO
{
    class Flyer
    {

        int quantidadeHorizontal { get; set; }
        int quantidadeVertical { get; set; }

        public string pathFicheiro { get; set; }
        public bool withMargins { get; set; }
        

        /// <summary>
        /// The default grid is 2 by 2 without borders. pathFicheiro stays null here, so it has to
        /// be assigned before GeraFlyer is called, because every cell loads its image from that
        /// path.
        /// </summary>
        public Flyer()
        {
            this.quantidadeHorizontal = 2;
            this.quantidadeVertical = 2;
            this.withMargins = false;
        }

        /// <summary>
        /// Both counts must be at least 1, because CreatePageCard divides the page size by them.
        /// </summary>
        public Flyer(int _horizontal, int _vertical, string _ficheiro, bool _withMargins )
        {
            this.quantidadeHorizontal = _horizontal;
            this.quantidadeVertical = _vertical;
            this.pathFicheiro = _ficheiro;
            this.withMargins = _withMargins; 
        }

        public void GeraFlyer()
        {
            GenerateDocumentIXTABEXPath();
           
            //Pdf
            PdfDocumentRenderer _pdfRender = new PdfDocumentRenderer();
            _pdfRender.Document = CreateDocument();
            _pdfRender.RenderDocument();

            string _filename = string.Empty;
            bool nameFree = false;
            int counter = 0;
            // Counts up from 0 and takes the first name that does not exist on disk. With
            // Flyer0.pdf and Flyer1.pdf already present, the new file becomes Flyer2.pdf, so
            // earlier flyers are kept. The configured path is joined directly, so it must end in a
            // separator.
            while (!nameFree)
            {
                _filename = string.Format("{0}Flyer{1}.pdf", PELNORO.Classes.ConfigurationManager.DocumentsReciptPath, counter++);

                if (!File.Exists(_filename))
                {
                    nameFree = true;
                }
            }

            _pdfRender.PdfDocument.Save(_filename);
            _pdfRender.PdfDocument.Close();
            Process.Start(_filename);

        }

        public Document document { get; set; }

        public Document CreateDocument()
        {
            document = new MigraDocCore.DocumentObjectModel.Document();
            document.Info.Title = "Flyers IXTABEX";
            document.Info.Subject = "Gerado a partir do gerador de flyers do IXTABEX";
            document.Info.Author = "[IXTABEX] Clube Desportivo Exemplo";

            //Define styleSheets
            DefineStyles();

            //Definição da pagina
            CreatePageCard();

            return document;
        }

        void DefineStyles()
        {
            // Zero margins let the grid use the full 210 x 297 mm sheet that CreatePageCard
            // divides up.
            document.DefaultPageSetup.LeftMargin   = Unit.FromCentimeter(0);
            document.DefaultPageSetup.RightMargin  = Unit.FromCentimeter(0);
            document.DefaultPageSetup.TopMargin    = Unit.FromCentimeter(0);
            document.DefaultPageSetup.BottomMargin = Unit.FromCentimeter(0);
        }

        void CreatePageCard()
        {
            //Assumindo que o A4 é em pé, assim como a tamanho vou assumir largura como 210mm e altura como 297
            int _largura = 210;
            int _altura = 297;

            //tamanho de cada imagem para poder caber numa fraccao do A4
            int _imagem_largura = ((_largura - (2 * quantidadeHorizontal)) / quantidadeHorizontal );
            int _imagem_altura = ((_altura - (2 * quantidadeVertical)) / quantidadeVertical );

            // Create a section
            Section _section = document.AddSection();

            //Create tabela
            MigraDocCore.DocumentObjectModel.Tables.Table _table = _section.AddTable();
            // Centres the table on the page, and with zero padding each column is exactly one
            // image width.
            _table.Rows.Alignment = MigraDocCore.DocumentObjectModel.Tables.RowAlignment.Center;
            _table.Format.Alignment = ParagraphAlignment.Center;

            //borders
            if (withMargins)
            {
                // Gray cell borders are drawn as cut lines only when withMargins is set, and
                // otherwise the grid has no visible lines.
                _table.Borders.Color = Colors.Gray;
            }

            //margins
            _table.LeftPadding      = Unit.FromMillimeter(0);
            _table.RightPadding     = Unit.FromMillimeter(0);
            _table.TopPadding       = Unit.FromMillimeter(0);
            _table.BottomPadding    = Unit.FromMillimeter(0);

            //colunas
            MigraDocCore.DocumentObjectModel.Tables.Column[] _columns = new MigraDocCore.DocumentObjectModel.Tables.Column[quantidadeHorizontal];

            //adicionar colunas
           for (int i = 0; i < quantidadeHorizontal; i++)
            {
                _columns[i] = _table.AddColumn(Unit.FromMillimeter(_imagem_largura));
            }

            //rows
            MigraDocCore.DocumentObjectModel.Tables.Row[] _rows = new MigraDocCore.DocumentObjectModel.Tables.Row[quantidadeVertical];
            MigraDocCore.DocumentObjectModel.Tables.Cell[] _cells = new MigraDocCore.DocumentObjectModel.Tables.Cell[quantidadeHorizontal * quantidadeVertical];
            MigraDocCore.DocumentObjectModel.Shapes.Image[] _images = new MigraDocCore.DocumentObjectModel.Shapes.Image[quantidadeHorizontal * quantidadeVertical];

            // pos runs row by row over the whole grid and indexes the flat cell and image arrays,
            // so cell (x, y) sits at y * quantidadeHorizontal + x.
            int pos = 0;

            //ciclo até ao fim do A4
            for (int y = 0; y < quantidadeVertical; y++)
            {
                //adicionar linha
                _rows[y] = _table.AddRow();

                for (int x= 0; x < quantidadeHorizontal; x++)
                {

                    _cells[pos] = _rows[y].Cells[x];
                    
                    // Every cell loads the same file, sized in whole millimetres from the values
                    // computed above.
                    _images[pos] = _cells[pos].AddImage(ImageSource.FromFile(pathFicheiro));
                    _images[pos].Width = _imagem_largura.ToString() + "mm";
                    _images[pos].Height = _imagem_altura.ToString() + "mm";
                    

                    // The image is positioned relative to its own column and line, so the Left
                    // setting below aligns it within its cell.
                    _images[pos].RelativeHorizontal = RelativeHorizontal.Column;
                    _images[pos].RelativeVertical = RelativeVertical.Line;

                    // Parity of pos sends copies to the left or right edge of their cell. With two
                    // columns, even pos always falls in the left column and odd pos in the right,
                    // so neighbouring copies meet at the centre. With three columns, the second
                    // row starts at pos 3, so its first copy goes to the right edge.
                    if (pos % 2 == 0)
                    {
                        _images[pos].Left = ShapePosition.Left;
                    }
                    else
                    {
                        _images[pos].Left = ShapePosition.Right;
                    }

                    pos++;

                    
                  
                }

            }
        }
        /// <summary>
        /// Creates the folder that GeraFlyer saves into when it does not exist yet, along with any
        /// missing parent folders.
        /// </summary>
        private static void GenerateDocumentIXTABEXPath()
        {
            //Cria a pasta caso não exista
            bool _isExists = System.IO.Directory.Exists(Classes.ConfigurationManager.DocumentsReciptPath);

            if (!_isExists)
            {
                System.IO.Directory.CreateDirectory(Classes.ConfigurationManager.DocumentsReciptPath);
            }
        }
    }

}
