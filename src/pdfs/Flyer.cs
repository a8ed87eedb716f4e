/*
 * Builds an A4 PDF that tiles one image file into a grid of equal cards and saves it under a new
 * numbered name. GeraFlyer first makes sure the output folder exists. CreateDocument then builds a
 * MigraDoc document in the shared document field: DefineStyles zeroes the page margins, and
 * CreatePageCard lays out a table with one image per cell. The renderer turns that document into a
 * PDF, which is saved to the first unused FlyerN.pdf name and then started as a process.
 */
using PELNORO.Classes;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using System.IO;
using System.Diagnostics;

namespace PELNORO.pdfs
{
    class Flyer
    {
        /// <summary>
        /// Number of card columns. Together with the row count it sets the card size, and a zero in
        /// either makes the size division in CreatePageCard throw.
        /// </summary>
        private int quantidadeHorizontal { get; set; }
        private int quantidadeVertical { get; set; }
        /// <summary>
        /// Image file placed in every card. The parameterless constructor leaves it unset, so it
        /// must be assigned before GeraFlyer runs.
        /// </summary>
        public string pathFicheiro { get; set; }
        /// <summary>
        /// Only adds gray table borders as cut guides; the page margins stay zero either way.
        /// </summary>
        public bool withMargins { get; set; }

        public Flyer()
        {
            quantidadeHorizontal = 2;
            quantidadeVertical = 2;
            withMargins = false;
        }

        public Flyer(int _horizontal, int _vertical, string _ficheiro, bool _withMargins)
        {
            quantidadeHorizontal = _horizontal;
            quantidadeVertical = _vertical;
            pathFicheiro = _ficheiro;
            withMargins = _withMargins;
        }

        public void GeraFlyer()
        {
            GenerateDocumentIXTABEXPath();

            // Generate Flyers
            PdfDocumentRenderer pdfRender = new PdfDocumentRenderer();
            pdfRender.Document = this.CreateDocument();

            // Render document
            pdfRender.RenderDocument();

            // Save and show document
            string PDFFile = string.Empty;
            bool continua = false;
            int i = 0;

            while (!continua)
            {
                // Tries Flyer0.pdf, Flyer1.pdf and so on, stopping at the first name that does not
                // exist, so earlier flyers are not overwritten. The folder path is joined with no
                // separator, so it needs a trailing one for the file to land inside the folder.
                PDFFile = string.Format("{0}Flyer{1}.pdf", ConfigurationManager.DocumentsReciptPath, i++);
                if (!File.Exists(PDFFile))
                    continua = true;
            }

            pdfRender.PdfDocument.Save(PDFFile);
            pdfRender.PdfDocument.Close();
            Process.Start(PDFFile);
        }

        /// <summary>
        /// Set by CreateDocument and read by DefineStyles and CreatePageCard, which must therefore
        /// run after it.
        /// </summary>
        public Document document { get; set; }

        public Document CreateDocument()
        {
            this.document = new Document();
            this.document.Info.Title = "Flyers IXTABEX";
            this.document.Info.Subject = "Gerado a partir do gerador de flyers do IXTABEX";
            this.document.Info.Author = "[IXTABEX] Associação Desportiva Modelo";

            DefineStyles();

            CreatePageCard();

            return this.document;
        }

        void DefineStyles()
        {
            document.DefaultPageSetup.LeftMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0);
            document.DefaultPageSetup.RightMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0);
            document.DefaultPageSetup.TopMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0);
            document.DefaultPageSetup.BottomMargin = MigraDocCore.DocumentObjectModel.Unit.FromCentimeter(0);
        }

        void CreatePageCard()
        {
            // A4 size in millimetres.
            int pageWidth = 210;
            int pageHeight = 297;

            #region Page Definition & Layout

            // Reserves 2 mm per card and rounds down. The default 2 by 2 grid gives (210 - 4) / 2
            // = 103 mm wide and (297 - 4) / 2 = 146 mm tall, so the 206 mm table sits centred.
            int cardWidth = (pageWidth - (2 * quantidadeHorizontal)) / quantidadeHorizontal;
            int cardHeight = (pageHeight - (2 * quantidadeVertical)) / quantidadeVertical;

            Section section = document.AddSection();

            // Design Complete Table 
            Table _table = section.AddTable();

            #region Table Style

            if (withMargins) _table.Borders.Color = Colors.Gray;
            _table.Rows.Alignment = MigraDocCore.DocumentObjectModel.Tables.RowAlignment.Center;
            _table.Format.Alignment = MigraDocCore.DocumentObjectModel.ParagraphAlignment.Center;
            _table.LeftPadding = MigraDocCore.DocumentObjectModel.Unit.FromMillimeter(0);
            _table.RightPadding = MigraDocCore.DocumentObjectModel.Unit.FromMillimeter(0);
            _table.TopPadding = MigraDocCore.DocumentObjectModel.Unit.FromMillimeter(0);
            _table.BottomPadding = MigraDocCore.DocumentObjectModel.Unit.FromMillimeter(0);

            #endregion

            #endregion

            #region Create Table Columns

            Column[] columnsTable = new Column[quantidadeHorizontal];

            for (int i = 0; i < quantidadeHorizontal; i++)
            {
                columnsTable[i] = _table.AddColumn(MigraDocCore.DocumentObjectModel.Unit.FromMillimeter(cardWidth));
            }

            #endregion

            #region Create Rows / Cells / Config Images
            Row[] rowsTable = new Row[quantidadeVertical];
            // Cells and images are stored row by row, so counter equals i times the column count
            // plus j.
            Cell[] cellsTable = new Cell[quantidadeHorizontal * quantidadeVertical];
            Image[] card_Image = new Image[quantidadeHorizontal * quantidadeVertical];

            int counter = 0;

            for (int i = 0; i < quantidadeVertical; i++)
            {
                rowsTable[i] = _table.AddRow();

                for (int j = 0; j < quantidadeHorizontal; j++)
                {
                    cellsTable[counter] = rowsTable[i].Cells[j];
                    card_Image[counter] = cellsTable[counter].AddImage(ImageSource.FromFile(pathFicheiro));
                    card_Image[counter].Width = cardWidth + "mm";
                    card_Image[counter].Height = cardHeight + "mm";
                    card_Image[counter].RelativeHorizontal = MigraDocCore.DocumentObjectModel.Shapes.RelativeHorizontal.Column;
                    card_Image[counter].RelativeVertical = MigraDocCore.DocumentObjectModel.Shapes.RelativeVertical.Line;

                    // Alignment follows the parity of the running index, not the column. With two
                    // columns the first column goes left and the second right. With three columns
                    // the second row starts at index 3, so its first card goes right.
                    if (counter % 2 == 0)
                    {
                        card_Image[counter].Left = MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Left;
                    }
                    else
                    {
                        card_Image[counter].Left = MigraDocCore.DocumentObjectModel.Shapes.ShapePosition.Right;
                    }
                    counter++;
                }
            }
            #endregion
        }

        /// <summary>
        /// Creates the output folder when it is missing so that Save has somewhere to write.
        /// </summary>
        private static void GenerateDocumentIXTABEXPath()
        {
            if (!Directory.Exists(ConfigurationManager.DocumentsReciptPath))
                Directory.CreateDirectory(ConfigurationManager.DocumentsReciptPath);
        }

    }
}
