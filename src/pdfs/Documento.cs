/*
 * Builds a provisional receipt PDF from a Recibo. The MigraDoc model gets an original and a
 * duplicate section with the same layout, and these are rendered, watermarked on every page and
 * saved. The saved file is then laid out again, two pages per landscape sheet, into a second file.
 * CreateDocument must run its steps in order: DefineStyles registers the styles that CreatePage
 * names, and CreatePage stores the frames and item tables in properties that FillContent then
 * fills for both copies. The pt-PT culture set on the current thread decides how amounts appear,
 * and GeraRecibo drives the whole path from the model to the files on disk.
 */
using System;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel.Fields;
using MigraDocCore.DocumentObjectModel.Shapes.Charts;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using System.Diagnostics;
using System.IO;
using MySql.Data.MySqlClient;
using PELNORO.Classes;

namespace PELNORO.pdfs
{
    /// <summary>
    /// Holds the receipt data and the MigraDoc objects of one document; each CreateDocument call
    /// replaces document and every stored frame and table with new ones.
    /// </summary>
    class Documento
    {

        /// <summary>
        /// Public-utility statement printed, at 6 point and justified, in the footer of both
        /// sections.
        /// </summary>
        private string _entidadePublica = "Reconhecida de Utilidade Pública nos termos do decreto lei n.º 460/77 de 7 de novembro, conforme consta do despacho publicado em 'Diário da República', II série, n.º 19 de 23/01/1987";

        /// <summary>
        /// Leaves DadosRecibo and NumeroRecibo unset, so DadosRecibo must be assigned before
        /// CreateDocument or GeraRecibo, because filling the tables and the member block reads it;
        /// the receipt number in the headers prints as empty unless NumeroRecibo is also set.
        /// </summary>
        public Documento() {

            // The culture is changed for the whole calling thread, not only for this object, and
            // stays in force afterwards.
            System.Threading.Thread.CurrentThread.CurrentCulture =
              new System.Globalization.CultureInfo("pt-PT");

            DateTime dt = DateTime.Now;
            // Date line from the current clock: day and year as numbers and the month by name from
            // the Portuguese culture, so day 5 of month 3 gives the day, " de ", the name of the
            // third month, " de " and the year.
            this.DataEmissaoExtenso = string.Format("Vila Exemplo, {0} de {1} de {2}", dt.Day, new System.Globalization.CultureInfo("pt").DateTimeFormat.GetMonthName(dt.Month), dt.Year);
        }

        public Documento(Recibo r) {

            // Both DadosRecibo and NumeroRecibo are set from here, so the receipt-based paths in
            // CreateDocument and GeraRecibo have the data they read.
            this.DadosRecibo = r;
            // The receipt number is copied once here, so later changes to the Recibo's NumRecibo
            // do not reach the headers, although GeraRecibo reads NumRecibo again for the file
            // names.
            this.NumeroRecibo = this.DadosRecibo.NumRecibo;
            System.Threading.Thread.CurrentThread.CurrentCulture =
              new System.Globalization.CultureInfo("pt-PT");

            // Unlike the parameterless constructor, the printed date is the receipt's issue date,
            // not the time of printing.
            DateTime dt = DadosRecibo.DataEmissao;
            this.DataEmissaoExtenso = string.Format("Vila Exemplo, {0} de {1} de {2}", dt.Day, new System.Globalization.CultureInfo("pt").DateTimeFormat.GetMonthName(dt.Month), dt.Year);
        }


        /// <summary>
        /// Set by CreateDocument and then handed to the renderer; it is null until the first call.
        /// </summary>
        public Document document { get; set; }

        #region CreateDocument

        /// <summary>
        /// Creates the document.
        /// </summary>
        public Document CreateDocument() {

            // The culture is set again here so the amounts written by FillMainTable use the
            // Portuguese format even if the thread's culture changed after construction; for
            // example 12.5 prints as "12,50 €".
            System.Threading.Thread.CurrentThread.CurrentCulture =
              new System.Globalization.CultureInfo("pt-PT");
            // Create a new MigraDoc document
            this.document = new Document();

            this.document.Info.Title = "Recibo interno provisório";
            this.document.Info.Subject = "Recibo interno provisório.";
            this.document.Info.Author = "[IXTABEX] Clube Desportivo Modelo";

            // DefineStyles must come before CreatePage, which refers to the "Table" and
            // "Reference" styles by name.
            DefineStyles();

            CreatePage();

            // FillContent writes into the frames and tables that CreatePage stored in properties,
            // so it cannot run earlier.
            FillContent();

            return document;
        }
        #endregion


        #region DefineStyles
        /// <summary>
        /// Defines the styles used in the document.
        /// </summary>
        void DefineStyles() {

            // Get the predefined style Normal.
            Style style = this.document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Verdana";

            style = this.document.Styles["Header"];
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);

            style = this.document.Styles["Footer"];
            style.ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);

            // Create a new style called Table based on style Normal
            style = this.document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Verdana";
            // The second assignment is the one that stays, so tables use Times New Roman at 9
            // point.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 9;

            // Create a new style called Reference based on style Normal
            style = this.document.Styles.AddStyle("Reference", "Normal");
            // Used for the date and signature block and for the footer statement in both sections.
            style.ParagraphFormat.SpaceBefore = "5mm";
            style.ParagraphFormat.SpaceAfter = "5mm";
            style.ParagraphFormat.TabStops.AddTabStop("16cm", TabAlignment.Right);
        }
        #endregion

        #region CreatePage
        /// <summary>
        /// Creates the dynamic parts of the document.
        /// </summary>
        void CreatePage() {

            // Each section begins on a new page, so the original and the duplicate start on
            // separate pages; GenerateTwoPagesInOnePage relies on that page order to put them side
            // by side.
            Section sectionOriginal = document.AddSection();

            // header
            Table headerTable = sectionOriginal.Headers.Primary.AddTable();
            headerTable.Style = "Table";
            headerTable.Rows.LeftIndent = 0;
            // The header row has three cells: the logo at 2cm, the club address frame at 10cm and
            // the receipt number block at 5cm.
            Column column = headerTable.AddColumn("2cm");
            column = headerTable.AddColumn("10cm");
            column = headerTable.AddColumn("5cm");
            Row rowHeaderTableO = headerTable.AddRow();
            rowHeaderTableO.HeadingFormat = false;


            var path = @"\Images\logo.png";
            // The logo is resolved relative to the executing assembly's folder. CodeBase is a URI,
            // and its LocalPath is the local file path on Windows and on Mono. If the file is
            // missing, it only shows up when the document is rendered.
            path = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath) + path;

            // The height is fixed at 2cm and LockAspectRatio lets the width follow the image's
            // proportions; WrapStyle.Through lets other content run over the image.
            Image image = rowHeaderTableO.Cells[0].AddImage(ImageSource.FromFile(path));
            image.Height = "2cm";
            image.LockAspectRatio = true;
            image.RelativeVertical = RelativeVertical.Line;
            image.RelativeHorizontal = RelativeHorizontal.Margin;
            image.Top = ShapePosition.Top;
            image.Left = ShapePosition.Left;
            image.WrapFormat.Style = WrapStyle.Through;

            // Kept in a property and left empty here; FillContent writes the club address into it.
            this.addressFrameO = rowHeaderTableO.Cells[1].AddTextFrame();
            this.addressFrameO.Height = "2cm";
            this.addressFrameO.Width = "10.0cm";
            this.addressFrameO.Left = ShapePosition.Right;


            Paragraph paragraphC = rowHeaderTableO.Cells[2].AddParagraph();
            paragraphC.AddText("Recibo Provisório N.º");
            paragraphC.AddLineBreak();
            // A null number prints as an empty line, so the block keeps the same lines.
            paragraphC.AddText(this.NumeroRecibo ?? "");
            paragraphC.AddLineBreak();
            // Marks this copy; the duplicate section repeats the block with "DUPLICADO" instead.
            paragraphC.AddText("ORIGINAL");
            paragraphC.AddLineBreak();

            rowHeaderTableO.Cells[2].Format.Font.Bold = true;
            rowHeaderTableO.Cells[2].Format.Font.Size = 12;
            rowHeaderTableO.Cells[2].Format.Alignment = ParagraphAlignment.Center;
            rowHeaderTableO.Cells[2].VerticalAlignment = VerticalAlignment.Center;



            // TextFrame socio address
            this.addressSocioFrameO = sectionOriginal.AddTextFrame();
            // Frame for the member block, which FillContent fills through AdressSocio; it is
            // placed 2cm down and 10cm from the left.
            this.addressSocioFrameO.Height = "3cm";
            this.addressSocioFrameO.Width = "10.0cm";
            this.addressSocioFrameO.Top = "2.0cm";
            this.addressSocioFrameO.Left = "10cm";

            // Four empty lines add vertical space before the item table.
            Paragraph paragraph = sectionOriginal.AddParagraph();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            // Create the item table
            this.mainTableO = sectionOriginal.AddTable();
            this.mainTableO.Style = "Table";
            // The border colour is read from the TableBorder property at this point, so it must be
            // set before CreateDocument to take effect.
            this.mainTableO.Borders.Color = TableBorder;
            this.mainTableO.Borders.Width = 0.25;
            this.mainTableO.Borders.Left.Width = 0.5;
            this.mainTableO.Borders.Right.Width = 0.5;
            this.mainTableO.Rows.LeftIndent = 0;
            this.mainTableO.TopPadding = 5;
            this.mainTableO.BottomPadding = 5;

            // Before you can add a row, you must define the columns
            this.mainTableO.Rows.LeftIndent = 0;
            // The three columns of 5, 7 and 4 cm match the three cells per row that FillMainTable
            // writes: payment type, description and amount.
            column = this.mainTableO.AddColumn("5cm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = this.mainTableO.AddColumn("7cm");
            column.Format.Alignment = ParagraphAlignment.Right;

            column = this.mainTableO.AddColumn("4cm");
            column.Format.Alignment = ParagraphAlignment.Right;

            Row row = this.mainTableO.AddRow();
            // A row with HeadingFormat is repeated at the top of each page if the table runs over
            // a page.
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Bold = true;
            row.Format.Font.Size = 14;
            row.Shading.Color = Color.FromCmyk(0, 49.9, 100, 0);

            row.Cells[0].AddParagraph("Item");
            row.Cells[0].Format.Alignment = ParagraphAlignment.Center;
            row.Cells[1].AddParagraph("Descrição");
            row.Cells[2].AddParagraph("Valor");
            row.Cells[2].Format.Alignment = ParagraphAlignment.Center;

            // The date and signature block follows the item table at least 1cm below it, and the
            // four empty lines leave room for a signature.
            paragraph = sectionOriginal.AddParagraph();
            paragraph.Format.SpaceBefore = "1cm";
            paragraph.Style = "Reference";
            paragraph.AddText(this.DataEmissaoExtenso);
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddText("Pelo IXTABEX");
            paragraph.AddLineBreak();
            paragraph.AddText("O Presidente");

            // This footer belongs to this section only; the duplicate builds its own.
            paragraph = sectionOriginal.Footers.Primary.AddParagraph();
            paragraph.Style = "Reference";
            paragraph.Format.Font.Size = 6;
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.AddText(this._entidadePublica);

            // A one-column table with only its top border visible draws a line in the footer after
            // the statement.
            Table footerTableO = sectionOriginal.Footers.Primary.AddTable();
            footerTableO.Borders.Width = 1;
            footerTableO.Style = "Table";
            footerTableO.Rows.LeftIndent = 0;
            footerTableO.AddColumn("16cm");
            Row footerRowO = footerTableO.AddRow();
            Cell cellO = footerRowO.Cells[0];
            cellO.Borders.Left.Visible = false;
            cellO.Borders.Right.Visible = false;
            cellO.Borders.Bottom.Visible = false;

            #region Duplicado

            // The duplicate section has the same layout as the original, with its own frames and
            // table stored in the properties ending in D, and only the header label differs; a
            // layout change has to be made in both halves to keep the copies alike.
            Section sectionDuplicate = document.AddSection();
            // header
            Table headerTableD = sectionDuplicate.Headers.Primary.AddTable();
            headerTableD.Style = "Table";
            headerTableD.Rows.LeftIndent = 0;
            Column columnD = headerTableD.AddColumn("2cm");
            columnD = headerTableD.AddColumn("10cm");
            columnD = headerTableD.AddColumn("5cm");
            Row rowHeaderTableD = headerTableD.AddRow();
            rowHeaderTableD.HeadingFormat = false;


            // Reuses the logo path resolved for the original section.
            Image imageD = rowHeaderTableD.Cells[0].AddImage(ImageSource.FromFile(path));
            imageD.Height = "2cm";
            imageD.LockAspectRatio = true;
            imageD.RelativeVertical = RelativeVertical.Line;
            imageD.RelativeHorizontal = RelativeHorizontal.Margin;
            imageD.Top = ShapePosition.Top;
            imageD.Left = ShapePosition.Left;
            imageD.WrapFormat.Style = WrapStyle.Through;

            this.addressFrameD = rowHeaderTableD.Cells[1].AddTextFrame();
            this.addressFrameD.Height = "2cm";
            this.addressFrameD.Width = "10.0cm";
            this.addressFrameD.Left = ShapePosition.Right;


            Paragraph paragraphCD = rowHeaderTableD.Cells[2].AddParagraph();
            paragraphCD.AddText("Recibo Provisório N.º");
            paragraphCD.AddLineBreak();
            paragraphCD.AddText(this.NumeroRecibo ?? "");
            paragraphCD.AddLineBreak();
            paragraphCD.AddText("DUPLICADO");
            paragraphCD.AddLineBreak();

            rowHeaderTableD.Cells[2].Format.Font.Bold = true;
            rowHeaderTableD.Cells[2].Format.Font.Size = 12;
            rowHeaderTableD.Cells[2].Format.Alignment = ParagraphAlignment.Center;
            rowHeaderTableD.Cells[2].VerticalAlignment = VerticalAlignment.Center;

            // TextFrame socio address
            this.addressSocioFrameD = sectionDuplicate.AddTextFrame();
            this.addressSocioFrameD.Height = "3cm";
            this.addressSocioFrameD.Width = "10.0cm";
            this.addressSocioFrameD.Top = "2.0cm";
            this.addressSocioFrameD.Left = "10cm";

            Paragraph paragraphD = sectionDuplicate.AddParagraph();
            paragraphD.AddLineBreak();
            paragraphD.AddLineBreak();
            paragraphD.AddLineBreak();
            paragraphD.AddLineBreak();

            // Create the item table
            this.mainTableD = sectionDuplicate.AddTable();
            this.mainTableD.Style = "Table";
            this.mainTableD.Borders.Color = TableBorder;
            this.mainTableD.Borders.Width = 0.25;
            this.mainTableD.Borders.Left.Width = 0.5;
            this.mainTableD.Borders.Right.Width = 0.5;
            this.mainTableD.Rows.LeftIndent = 0;
            this.mainTableD.TopPadding = 5;
            this.mainTableD.BottomPadding = 5;

            // Before you can add a row, you must define the columns
            this.mainTableD.Rows.LeftIndent = 0;
            columnD = this.mainTableD.AddColumn("5cm");
            columnD.Format.Alignment = ParagraphAlignment.Left;

            columnD = this.mainTableD.AddColumn("7cm");
            columnD.Format.Alignment = ParagraphAlignment.Right;

            columnD = this.mainTableD.AddColumn("4cm");
            columnD.Format.Alignment = ParagraphAlignment.Right;

            Row rowD = this.mainTableD.AddRow();
            rowD.HeadingFormat = true;
            rowD.Format.Alignment = ParagraphAlignment.Center;
            rowD.Format.Font.Bold = true;
            rowD.Format.Font.Size = 14;
            rowD.Shading.Color = Color.FromCmyk(0, 49.9, 100, 0);

            rowD.Cells[0].AddParagraph("Item");
            rowD.Cells[0].Format.Alignment = ParagraphAlignment.Center;
            rowD.Cells[1].AddParagraph("Descrição");
            rowD.Cells[2].AddParagraph("Valor");
            rowD.Cells[2].Format.Alignment = ParagraphAlignment.Center;

            paragraphD = sectionDuplicate.AddParagraph();
            paragraphD.Format.SpaceBefore = "1cm";
            paragraphD.Style = "Reference";
            paragraphD.AddText(this.DataEmissaoExtenso);
            paragraphD.Format.Alignment = ParagraphAlignment.Center;
            paragraphD.AddLineBreak();
            paragraphD.AddLineBreak();
            paragraphD.AddLineBreak();
            paragraphD.AddLineBreak();
            paragraphD.AddText("Pelo IXTABEX");
            paragraphD.AddLineBreak();
            paragraphD.AddText("O Presidente");

            paragraphD = sectionDuplicate.Footers.Primary.AddParagraph();
            paragraphD.Style = "Reference";
            paragraphD.Format.Font.Size = 6;
            paragraphD.Format.Alignment = ParagraphAlignment.Justify;
            paragraphD.AddText(this._entidadePublica);

            Table footerTableD = sectionDuplicate.Footers.Primary.AddTable();
            footerTableD.Borders.Width = 1;
            footerTableD.Style = "Table";
            footerTableD.Rows.LeftIndent = 0;
            footerTableD.AddColumn("16cm");
            Row footerRowD = footerTableD.AddRow();
            Cell cellD = footerRowD.Cells[0];
            cellD.Borders.Left.Visible = false;
            cellD.Borders.Right.Visible = false;
            cellD.Borders.Bottom.Visible = false;

            #endregion
        }
        #endregion

        #region Fill Content

        /// <summary>
        /// Fills the content.
        /// </summary>
        void FillContent() {
            //IXTABEX Address
            Paragraph paragraph = this.addressFrameO.AddParagraph();
            // The club address and member block go into the original's frames first, then the same
            // data goes into the duplicate's, so both copies carry identical content.
            AdressIXTABEX(paragraph);
            //Socio Address
            paragraph = this.addressSocioFrameO.AddParagraph();
            AdressSocio(paragraph);

            FillMainTable(this.mainTableO);

            //IXTABEX Address
            paragraph = this.addressFrameD.AddParagraph();
            AdressIXTABEX(paragraph);
            //Socio Address
            paragraph = this.addressSocioFrameD.AddParagraph();
            AdressSocio(paragraph);

            FillMainTable(this.mainTableD);
        }

        /// <summary>
        /// Writes one row per payment and then the summary rows into the given table, which must
        /// already have the three columns and the heading row from CreatePage.
        /// </summary>
        private void FillMainTable(Table tab) {

            // ListaPagamentos must not be null; an empty list leaves only the heading row,
            // separator and summary rows.
            foreach (Pagamento pg in this.DadosRecibo.ListaPagamentos) {

                Row row = tab.AddRow();
                row.Cells[0].AddParagraph(pg.TipoPagamento);
                // A null or empty description is written as an empty paragraph, so every payment
                // row has a paragraph in all three cells.
                row.Cells[1].AddParagraph(String.IsNullOrEmpty(pg.Descricao) ? string.Empty : pg.Descricao);
                // Two decimals in the current culture: under pt-PT, 7 prints as "7,00 €".
                row.Cells[2].AddParagraph($"{pg.Valor:0.00} €");
            }

            // An empty row with hidden borders separates the payments from the totals.
            Row rowSeparator = tab.AddRow();
            rowSeparator.Borders.Visible = false;

            // Total, discount and amount due are taken from the Recibo as they are; nothing here
            // adds them up from the payment rows.
            Row rowTotal = tab.AddRow();
            rowTotal.Cells[0].AddParagraph("Total");
            rowTotal.Cells[0].Borders.Visible = false;
            rowTotal.Cells[0].Format.Font.Bold = true;
            rowTotal.Cells[0].Format.Alignment = ParagraphAlignment.Right;
            // MergeRight 1 makes cell 0 span the item and description columns, so the label sits
            // right-aligned next to the amount.
            rowTotal.Cells[0].MergeRight = 1;
            rowTotal.Cells[2].AddParagraph($"{this.DadosRecibo.Total:0.00} €");

            Row rowDiscount = tab.AddRow();
            rowDiscount.Cells[0].AddParagraph("Desconto");
            rowDiscount.Cells[0].Borders.Visible = false;
            rowDiscount.Cells[0].Format.Font.Bold = true;
            rowDiscount.Cells[0].Format.Alignment = ParagraphAlignment.Right;
            rowDiscount.Cells[0].MergeRight = 1;
            rowDiscount.Cells[2].AddParagraph($"{this.DadosRecibo.TotalDesconto:0.00} €");

            Row rowTotalToPay = tab.AddRow();
            rowTotalToPay.Cells[0].Borders.Visible = false;
            rowTotalToPay.Cells[0].AddParagraph("Valor a pagar");
            rowTotalToPay.Cells[0].Format.Font.Bold = true;
            rowTotalToPay.Cells[0].Format.Alignment = ParagraphAlignment.Right;
            rowTotalToPay.Cells[0].MergeRight = 1;
            rowTotalToPay.Cells[2].AddParagraph($"{this.DadosRecibo.ValorPagar:0.00} €");
            rowTotalToPay.Cells[2].Shading.Color = MigraDocCore.DocumentObjectModel.Colors.LightGray;

            // Boxes column 2 from row Count-2 for one column and two rows, which are the discount
            // and amount-due cells. With three payments the rows are heading 0, payments 1 to 3,
            // separator 4, total 5, discount 6 and amount due 7, so Count is 8 and the box starts
            // at row 6; the three summary rows must therefore stay last.
            tab.SetEdge(2, tab.Rows.Count - 2, 1, 2, Edge.Box, BorderStyle.Single, 0.75);
        }

        /// <summary>
        /// Sócio address
        /// </summary>
        /// <param name="paragraph"></param>
        private void AdressSocio(Paragraph paragraph) {
            // Reads Socio and Socio.Morada, so both must be non-null when FillContent runs.
            paragraph.AddFormattedText($"N.º Sócio: {this.DadosRecibo.Socio.NumSocio}", TextFormat.Bold);
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddFormattedText(this.DadosRecibo.Socio.NomeCompleto, TextFormat.Bold);
            paragraph.AddLineBreak();
            paragraph.AddText(this.DadosRecibo.Socio.Morada.Morada);
            paragraph.AddLineBreak();
            // Postal code and locality share one line, separated by a single space.
            paragraph.AddText(this.DadosRecibo.Socio.Morada.CodigoPostal + " " + this.DadosRecibo.Socio.Morada.Localidade);
            paragraph.AddLineBreak();
            paragraph.AddText($"NIF: {this.DadosRecibo.Socio.NIF}");
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            // Member type, site and activity come from the Recibo itself, not from the Socio.
            paragraph.AddText($"Tipo de Sócio: {this.DadosRecibo.TipoSocio}");
            paragraph.AddLineBreak();
            paragraph.AddText($"Polo Desportivo: {this.DadosRecibo.Local}");
            paragraph.AddLineBreak();
            paragraph.AddText($"Modalidade: {this.DadosRecibo.Modalidade}");
            paragraph.AddLineBreak();
        }

        #region IXTABEX Address
        /// <summary>
        /// IXTABEX address
        /// </summary>
        /// <param name="paragraph"></param>
        private static void AdressIXTABEX(Paragraph paragraph) {
            // Fixed text, written identically into both copies.
            paragraph.AddFormattedText("IXTABEX - Clube Desportivo Modelo", TextFormat.Bold);
            paragraph.AddLineBreak();
            paragraph.AddText("Fundado em 15/12/1976");
            paragraph.AddLineBreak();
            paragraph.AddText("Instituição de Utilidade Pública");
            paragraph.AddLineBreak();
            paragraph.AddText("SEDE: Edifício Exemplo - Vila Exemplo");
            paragraph.AddLineBreak();
            paragraph.AddText("Rua Exemplo, 1000-000 Vila Exemplo");
            paragraph.AddLineBreak();
            paragraph.AddText("NIF: 999 999 990");
        }
        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// These frames and tables are set by CreatePage and read by FillContent; the names ending
        /// in O belong to the original section and those ending in D to the duplicate.
        /// </summary>
        public TextFrame addressFrameO { get; set; }
        public TextFrame addressSocioFrameO { get; set; }
        public TextFrame addressSocioFrameD { get; set; }
        public TextFrame ReciptNumberFrame { get; set; }
        public Table mainTabletable { get; set; }
        public Color TableBorder { get; set; }
        public Color TableBlue { get; set; }
        public Color TableGray { get; set; }
        public string NumeroRecibo { get; set; }
        public string DescricaoGeral { get; set; }
        /// <summary>
        /// Written by the constructors and printed as the date line above the signature in both
        /// sections.
        /// </summary>
        public string DataEmissaoExtenso { get; set; }

        public Recibo DadosRecibo { get; set; }
        public Table mainTableO { get; set; }
        public TextFrame addressFrameD { get; set; }
        public Table mainTableD { get; set; }
        #endregion

        #region Generate Recibo
        /// <summary>
        /// Creates the folder, renders, watermarks, saves and combines the file, then opens it if
        /// asked; the watermark goes into the rendered PdfDocument before saving, so both files
        /// carry it.
        /// </summary>
        public void GeraRecibo(bool show) {
            GenerateDocumentIXTABEXPath();
            PdfDocumentRenderer renderer = new PdfDocumentRenderer();
            renderer.Document = this.CreateDocument();
            // RenderDocument lays the model out into renderer.PdfDocument, whose pages the
            // watermark pass then walks.
            renderer.RenderDocument();
            AddWaterMarkInAllPages(renderer);
            // A '/' in the receipt number would be read as a folder separator, so it is replaced:
            // "7/A" gives "Recibo N.º 7_A.pdf" and, for the combined file, "Recibo N.º 7_A_1.pdf".
            // DocumentsReciptPath is joined by plain concatenation, so it must end with a
            // separator.
            string fileOriginal = ConfigurationManager.DocumentsReciptPath + "Recibo N.º " + this.DadosRecibo.NumRecibo.Replace('/', '_') + ".pdf";
            string file = ConfigurationManager.DocumentsReciptPath + "Recibo N.º " + this.DadosRecibo.NumRecibo.Replace('/', '_') + "_1.pdf";
            // Saving first is required, because GenerateTwoPagesInOnePage reads the original back
            // from disk by its file name.
            renderer.PdfDocument.Save(fileOriginal);
            renderer.PdfDocument.Dispose();
            renderer.PdfDocument.Close();

            GenerateTwoPagesInOnePage(fileOriginal, file);
            // Only the combined two-up file is opened.
            if (show) {
                // Under Mono a document can't be shell-opened; the desktop's opener takes it.
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + file + "\""); else Process.Start(file);
            }
        }

        /// <summary>
        /// Reads filename and writes combinedFilename with two source pages per landscape page, the
        /// first on the left and the second on the right.
        /// </summary>
        private static void GenerateTwoPagesInOnePage(string filename, string combinedFilename)
        {
            PdfSharpCore.Pdf.PdfDocument docu = new PdfSharpCore.Pdf.PdfDocument(); // new instance
            docu.PageLayout = PdfSharpCore.Pdf.PdfPageLayout.SinglePage; // prevent one page from covering the other
            PdfSharpCore.Drawing.XFont font = new PdfSharpCore.Drawing.XFont("Verdana", 8, PdfSharpCore.Drawing.XFontStyle.Bold);
            PdfSharpCore.Drawing.XStringFormat format = new PdfSharpCore.Drawing.XStringFormat();
            format.Alignment = PdfSharpCore.Drawing.XStringAlignment.Center;
            format.LineAlignment = PdfSharpCore.Drawing.XLineAlignment.Far;
            PdfSharpCore.Drawing.XGraphics xgraph;
            PdfSharpCore.Drawing.XRect rect;

            PdfSharpCore.Drawing.XPdfForm form = PdfSharpCore.Drawing.XPdfForm.FromFile(filename); // import source PDF

            // Pairs go by page index, not by section: with one page per section the original lands
            // on the left and the duplicate on the right, while 3 source pages give a first sheet
            // with pages 1 and 2 and a second with page 3 alone on the left.
            for (int i = 0; i < form.PageCount; i += 2) // step by 2
            {
                PdfSharpCore.Pdf.PdfPage page = docu.AddPage();
                page.Orientation = PdfSharpCore.PageOrientation.Landscape;
                double pgwidth = page.Width;  // get new page size
                double pgheight = page.Height;
                xgraph = PdfSharpCore.Drawing.XGraphics.FromPdfPage(page); // get graph of new page
                // draw left hand source page
                form.PageNumber = (i) + 1; // adjust page number
                // Each half is half the landscape width and the full height, and DrawImage scales
                // the source page into it.
                rect = new PdfSharpCore.Drawing.XRect(0, 0, pgwidth / 2, pgheight); // set left side rectangle for image
                xgraph.DrawImage(form, rect);
                // conditionally right hand source page
                if (i + 1 < form.PageCount)
                {
                    form.PageNumber = (i + 1) + 1; // adjust page number
                    rect = new PdfSharpCore.Drawing.XRect(pgwidth / 2, 0, pgwidth / 2, pgheight); // set right side rectangle for image
                    xgraph.DrawImage(form, rect);
                }
            }

            docu.Save(combinedFilename); // save new document
            docu.Close();
            docu.Dispose();
        }

        /// <summary>
        /// Creates the receipt folder when it is absent; GeraRecibo calls it before anything is
        /// saved there.
        /// </summary>
        static void GenerateDocumentIXTABEXPath() {
            bool exists = Directory.Exists(ConfigurationManager.DocumentsReciptPath);
            if (!exists)
                Directory.CreateDirectory(ConfigurationManager.DocumentsReciptPath);
        }

        /// <summary>
        /// Draws a semi-transparent grey "Documento Provisório" along the diagonal of each rendered
        /// page.
        /// </summary>
        static void AddWaterMarkInAllPages(PdfDocumentRenderer pdfRenderer)
        {
            // watermark
            foreach (var page in pdfRenderer.PdfDocument.Pages)
            {
                // Prepend places this drawing before the page's existing content, so the watermark
                // lies underneath the text and tables.
                PdfSharpCore.Drawing.XGraphics xGraph = PdfSharpCore.Drawing.XGraphics.FromPdfPage(page, PdfSharpCore.Drawing.XGraphicsPdfPageOptions.Prepend);
                PdfSharpCore.Drawing.XFont f = new PdfSharpCore.Drawing.XFont("Verdana", 60, PdfSharpCore.Drawing.XFontStyle.Bold);
                string text = "Documento Provisório";
                PdfSharpCore.Drawing.XSize s = xGraph.MeasureString(text, f);

                // The page is rotated about its centre by moving the origin there, rotating and
                // moving it back. The angle is atan(height/width) in degrees, negated so the text
                // rises from lower left to upper right; for a portrait page of 595 by 842 points,
                // atan(842/595) is about 54.7 degrees.
                xGraph.TranslateTransform(page.Width / 2, page.Height / 2);

                //  diagonal line
                xGraph.RotateTransform(-Math.Atan(page.Height / page.Width) * 180 / Math.PI);
                xGraph.TranslateTransform(-page.Width / 2, -page.Height / 2);

                PdfSharpCore.Drawing.XStringFormat format = new PdfSharpCore.Drawing.XStringFormat();
                format.Alignment = PdfSharpCore.Drawing.XStringAlignment.Near;
                format.LineAlignment = PdfSharpCore.Drawing.XLineAlignment.Near;
                // An alpha of 128 out of 255 makes the grey about half transparent.
                PdfSharpCore.Drawing.XBrush bBrush = new PdfSharpCore.Drawing.XSolidBrush(PdfSharpCore.Drawing.XColor.FromArgb(128, 192, 192, 192));
                // The start point is set back by half the measured text size from the centre, so
                // the string's middle sits on the page centre that the rotation turns around.
                xGraph.DrawString(text, f, bBrush, new PdfSharpCore.Drawing.XPoint((page.Width - s.Width) / 2, (page.Height - s.Height) / 2), format);
            }
        }
        #endregion
    }
}
