/*
 * Builds a provisional receipt as a PDF from a Recibo and opens it. The MigraDoc document has two
 * sections that are laid out alike: an ORIGINAL copy and a DUPLICADO copy. Each has a header with
 * the logo, the club address and the receipt number, then a member address frame, a payments
 * table, a signature block and a legal footer. CreateDocument runs DefineStyles, CreatePage and
 * FillContent in that order. CreatePage stores the empty frames and tables in properties, and
 * FillContent writes text and rows into them. GeraRecibo renders the document, watermarks and
 * saves it, then copies its pages two per landscape sheet into a second file and opens that one.
 */
using System;
using System.Globalization;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using System.Reflection;
using System.IO;

namespace PELNORO
{
    /// <summary>
    /// Holds the receipt data and the layout objects that CreatePage and FillContent share. The
    /// frame and table properties stay null until CreatePage assigns them, and CreateDocument
    /// replaces them on every call.
    /// </summary>
    class Documento
    {
        /// <summary>
        /// Legal notice printed in 6-point justified text in the footer of both sections.
        /// </summary>
        private string _entidadePublica = "Reconhecida de Utilidade Pública nos termos do decreto lei n.º 460/77 de 7 de novembro, conforme consta do despacho publicado em 'Diário da República', II série, n.º 19 de 23/01/1987";
        public Document document { get; set; }
        /// <summary>
        /// Members ending in O belong to the ORIGINAL section and those ending in D to the
        /// DUPLICADO section; each pair is filled with the same content.
        /// </summary>
        public TextFrame addressFrameO { get; set; }
        public TextFrame addressFrameD { get; set; }
        public TextFrame addressSocioFrameO { get; set; }
        public TextFrame addressSocioFrameD { get; set; }
        public TextFrame ReciptNumberFrame { get; set; }
        public Table mainTabletable { get; set; }
        public Table mainTableO { get; set; }
        public Table mainTableD { get; set; }
        public Color TableBorder { get; set; }
        public Color TableBlue { get; set; }
        public Color TableGray { get; set; }
        /// <summary>
        /// Shown under the title in both headers; a null value prints as an empty line.
        /// </summary>
        public string NumeroRecibo { get; set; }
        public string DescricaoGeral { get; set; }
        /// <summary>
        /// Built from the day number, the pt-PT month name and the year joined with "de", so month
        /// 3 comes out as "março". It is printed above the signature in both sections.
        /// </summary>
        public string DataEmissaoExtenso { get; set; }
        public Recibo DadosRecibo { get; set; }

        /// <summary>
        /// Sets only the issue date, so DadosRecibo has to be assigned before CreateDocument or
        /// GeraRecibo is called, because FillContent and the file naming read it.
        /// </summary>
        public Documento()
        {
            // The date is taken when the object is constructed, not when the PDF is rendered, so a
            // Documento kept for later still shows its construction day.
            DateTime dataEmissao = DateTime.Now;
            DateTimeFormatInfo culturaDateTime = new CultureInfo("pt-PT").DateTimeFormat;
            DataEmissaoExtenso = string.Format("Vila Exemplo, {0} de {1} de {2}", dataEmissao.Day, culturaDateTime.GetMonthName(dataEmissao.Month), dataEmissao.Year);
        }

        public Documento(Recibo r)
        {
            DadosRecibo = r;
            // The number is copied here once, while GeraRecibo reads DadosRecibo.NumRecibo again
            // when naming the files.
            NumeroRecibo = DadosRecibo.NumRecibo;
            DateTime dataEmissao = DateTime.Now;
            DateTimeFormatInfo culturaDateTime = new CultureInfo("pt-PT").DateTimeFormat;
            DataEmissaoExtenso = string.Format("Vila Exemplo, {0} de {1} de {2}", dataEmissao.Day, culturaDateTime.GetMonthName(dataEmissao.Month), dataEmissao.Year);
        }

        /// <summary>
        /// Each call starts a new Document and overwrites the shared properties. DefineStyles must
        /// come first because CreatePage assigns the "Table" and "Reference" styles. FillContent
        /// must come after CreatePage because it writes into the frames and tables that CreatePage
        /// creates.
        /// </summary>
        public Document CreateDocument()
        {
            document = new Document();
            document.Info.Title = "Recibo interno provisório";
            document.Info.Subject = "Recibo interno provisório.";
            document.Info.Author = "[IXTABEX] Clube Desportivo Exemplo";

            DefineStyles();
            CreatePage();
            FillContent();
            return document;
        }

        /// <summary>
        /// Adds two sections, and each one starts its own page. The second section repeats the
        /// first line for line, except for the copy label, so any layout change has to be made in
        /// both halves.
        /// </summary>
        private void CreatePage()
        {
            Section section = document.AddSection();
            Table headerO = section.Headers.Primary.AddTable();
            headerO.Style = "Table";
            headerO.Rows.LeftIndent = 0;

            // Header columns of 2, 10 and 5 cm hold the logo, the club address frame and the
            // receipt number.
            headerO.AddColumn("2cm");
            headerO.AddColumn("10cm");
            headerO.AddColumn("5cm");

            Row rowO = headerO.AddRow();
            rowO.HeadingFormat = false;

            string logo = @"\Images\logo.png";
            // Path.GetDirectoryName on the assembly CodeBase URI leaves a "file:\" prefix.
            // Removing it gives a local folder, and the relative image path is appended to that
            // folder.
            logo = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase).Replace(@"file:\", "") + logo;

            Image imageO = rowO.Cells[0].AddImage(ImageSource.FromFile(logo));
            imageO.Height = "2cm";
            imageO.LockAspectRatio = true;
            // The logo is anchored to the line and margin with Through wrapping, so it does not
            // push the neighbouring cells' text aside.
            imageO.RelativeVertical = RelativeVertical.Line;
            imageO.RelativeHorizontal = RelativeHorizontal.Margin;
            imageO.Top = ShapePosition.Top;
            imageO.Left = ShapePosition.Left;
            imageO.WrapFormat.Style = WrapStyle.Through;

            // Left empty here; FillContent later adds the club address paragraph.
            addressFrameO = rowO.Cells[1].AddTextFrame();
            addressFrameO.Height = "2cm";
            addressFrameO.Width = "10.0cm";
            addressFrameO.Left = ShapePosition.Right;

            Paragraph rightParagraphO = rowO.Cells[2].AddParagraph();
            rightParagraphO.AddText("Recibo Provisório N.º");
            rightParagraphO.AddLineBreak();
            rightParagraphO.AddText(NumeroRecibo ?? "");
            rightParagraphO.AddLineBreak();
            rightParagraphO.AddText("ORIGINAL");
            rightParagraphO.AddLineBreak();
            rowO.Cells[2].Format.Font.Bold = true;
            rowO.Cells[2].Format.Font.Size = 12;
            rowO.Cells[2].Format.Alignment = ParagraphAlignment.Center;
            rowO.Cells[2].VerticalAlignment = VerticalAlignment.Center;

            // Added to the section body rather than the header, at 2 cm from the top and 10 cm
            // from the left; FillContent puts the member data in it.
            addressSocioFrameO = section.AddTextFrame();
            addressSocioFrameO.Height = "3cm";
            addressSocioFrameO.Width = "10.0cm";
            addressSocioFrameO.Top = "2.0cm";
            addressSocioFrameO.Left = "10cm";

            // Four blank lines push the payments table further down the page, below the area where
            // the member frame is drawn.
            Paragraph paragraph = section.AddParagraph();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            // The three columns add up to 16 cm, the same width as the one-column footer table, so
            // both line up on the page.
            mainTableO = section.AddTable();
            mainTableO.Style = "Table";
            mainTableO.Borders.Color = TableBorder;
            mainTableO.Borders.Width = 0.25;
            mainTableO.Borders.Left.Width = 0.5;
            mainTableO.Borders.Right.Width = 0.5;
            mainTableO.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            Column columnO = mainTableO.AddColumn("5cm");
            columnO.Format.Alignment = ParagraphAlignment.Left;

            columnO = mainTableO.AddColumn("7cm");
            columnO.Format.Alignment = ParagraphAlignment.Right;

            columnO = mainTableO.AddColumn("4cm");
            columnO.Format.Alignment = ParagraphAlignment.Right;

            mainTableO.TopPadding = 5;
            mainTableO.BottomPadding = 5;
            mainTableO.Rows.LeftIndent = 0;

            // Create the header of the table
            Row row2O = mainTableO.AddRow();
            // HeadingFormat makes this title row repeat at the top of each page if the payment
            // rows spill onto another page.
            row2O.HeadingFormat = true;
            row2O.Format.Alignment = ParagraphAlignment.Center;
            row2O.Format.Font.Bold = true;
            row2O.Format.Font.Size = 14;
            row2O.Shading.Color = Color.FromCmyk(0, 49.9, 100, 0);
            row2O.Cells[0].AddParagraph("Item");
            row2O.Cells[0].Format.Alignment = ParagraphAlignment.Center;
            row2O.Cells[1].AddParagraph("Descrição");
            row2O.Cells[2].AddParagraph("Valor");
            row2O.Cells[2].Format.Alignment = ParagraphAlignment.Center;

            // The Reference style gives 5 mm spacing, but this paragraph overrides SpaceBefore
            // with 1 cm to separate the date and signature from the table.
            paragraph = section.AddParagraph();
            paragraph.Format.SpaceBefore = "1cm";
            paragraph.Style = "Reference";
            paragraph.AddText(DataEmissaoExtenso);
            paragraph.Format.Alignment = ParagraphAlignment.Center;

            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            // The four line breaks before this text leave blank space above the signatory lines
            // for a handwritten signature.
            paragraph.AddText("Pelo IXTABEX");
            paragraph.AddLineBreak();
            paragraph.AddText("O Presidente");

            // The notice paragraph is followed by a one-column table whose only cell hides its
            // left, right and bottom borders. That leaves only the 1-point top border, which acts
            // as a horizontal rule.
            paragraph = section.Footers.Primary.AddParagraph();
            paragraph.Style = "Reference";
            paragraph.Format.Font.Size = 6;
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.AddText(_entidadePublica);
            Table footerO = section.Footers.Primary.AddTable();
            footerO.Borders.Width = 1;
            footerO.Style = "Table";
            footerO.Rows.LeftIndent = 0;

            footerO.AddColumn("16cm");

            Row footerRowO = footerO.AddRow();
            Cell footerLeftO = footerRowO.Cells[0];
            footerLeftO.Borders.Left.Visible = false;
            footerLeftO.Borders.Right.Visible = false;
            footerLeftO.Borders.Bottom.Visible = false;
            // DUPLICADO

            section = document.AddSection();

            Table headerD = section.Headers.Primary.AddTable();
            headerD.Style = "Table";
            headerD.Rows.LeftIndent = 0;

            headerD.AddColumn("2cm");
            headerD.AddColumn("10cm");
            headerD.AddColumn("5cm");

            Row rowD = headerD.AddRow();
            rowD.HeadingFormat = false;
            // Reuses the logo path worked out for the first section.
            Image imageD = rowD.Cells[0].AddImage(ImageSource.FromFile(logo));
            imageD.Height = "2cm";
            imageD.LockAspectRatio = true;
            imageD.RelativeVertical = RelativeVertical.Line;
            imageD.RelativeHorizontal = RelativeHorizontal.Margin;
            imageD.Top = ShapePosition.Top;
            imageD.Left = ShapePosition.Left;
            imageD.WrapFormat.Style = WrapStyle.Through;

            addressFrameD = rowD.Cells[1].AddTextFrame();
            addressFrameD.Height = "2cm";
            addressFrameD.Width = "10.0cm";
            addressFrameD.Left = ShapePosition.Right;

            Paragraph rightParagraphD = rowD.Cells[2].AddParagraph();
            rightParagraphD.AddText("Recibo Provisório N.º");
            rightParagraphD.AddLineBreak();
            rightParagraphD.AddText(NumeroRecibo ?? "");
            rightParagraphD.AddLineBreak();
            // This label is the only text that differs between the two copies.
            rightParagraphD.AddText("DUPLICADO");
            rightParagraphD.AddLineBreak();
            rowD.Cells[2].Format.Font.Bold = true;
            rowD.Cells[2].Format.Font.Size = 12;
            rowD.Cells[2].Format.Alignment = ParagraphAlignment.Center;
            rowD.Cells[2].VerticalAlignment = VerticalAlignment.Center;

            addressSocioFrameD = section.AddTextFrame();
            addressSocioFrameD.Height = "3cm";
            addressSocioFrameD.Width = "10.0cm";
            addressSocioFrameD.Top = "2.0cm";
            addressSocioFrameD.Left = "10cm";

            paragraph = section.AddParagraph();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            mainTableD = section.AddTable();
            mainTableD.Style = "Table";
            mainTableD.Borders.Color = TableBorder;
            mainTableD.Borders.Width = 0.25;
            mainTableD.Borders.Left.Width = 0.5;
            mainTableD.Borders.Right.Width = 0.5;
            mainTableD.Rows.LeftIndent = 0;

            // Before you can add a row, you must define the columns
            Column column = mainTableD.AddColumn("5cm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = mainTableD.AddColumn("7cm");
            column.Format.Alignment = ParagraphAlignment.Right;

            column = mainTableD.AddColumn("4cm");
            column.Format.Alignment = ParagraphAlignment.Right;

            mainTableD.TopPadding = 5;
            mainTableD.BottomPadding = 5;
            mainTableD.Rows.LeftIndent = 0;

            // Create the header of the table
            Row row2D = mainTableD.AddRow();
            row2D.HeadingFormat = true;
            row2D.Format.Alignment = ParagraphAlignment.Center;
            row2D.Format.Font.Bold = true;
            row2D.Format.Font.Size = 14;
            row2D.Shading.Color = Color.FromCmyk(0, 49.9, 100, 0);
            row2D.Cells[0].AddParagraph("Item");
            row2D.Cells[0].Format.Alignment = ParagraphAlignment.Center;
            row2D.Cells[1].AddParagraph("Descrição");
            row2D.Cells[2].AddParagraph("Valor");
            row2D.Cells[2].Format.Alignment = ParagraphAlignment.Center;

            paragraph = section.AddParagraph();
            paragraph.Format.SpaceBefore = "1cm";
            paragraph.Style = "Reference";
            paragraph.AddText(DataEmissaoExtenso);
            paragraph.Format.Alignment = ParagraphAlignment.Center;

            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddText("Pelo IXTABEX");
            paragraph.AddLineBreak();
            paragraph.AddText("O Presidente");

            paragraph = section.Footers.Primary.AddParagraph();
            paragraph.Style = "Reference";
            paragraph.Format.Font.Size = 6;
            paragraph.Format.Alignment = ParagraphAlignment.Justify;
            paragraph.AddText(_entidadePublica);
            Table footer = section.Footers.Primary.AddTable();
            footer.Borders.Width = 1;
            footer.Style = "Table";
            footer.Rows.LeftIndent = 0;

            footer.AddColumn("16cm");

            Row footerRow = footer.AddRow();
            Cell footerLeft = footerRow.Cells[0];
            footerLeft.Borders.Left.Visible = false;
            footerLeft.Borders.Right.Visible = false;
            footerLeft.Borders.Bottom.Visible = false;
        }

        /// <summary>
        /// Must run before CreatePage, because the "Table" and "Reference" styles created here are
        /// referenced by name when the tables and paragraphs get their style.
        /// </summary>
        private void DefineStyles()
        {
            // Get the predefined style Normal.
            Style style = document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Verdana";

            style = document.Styles["Header"];
            // The right tab at 16 cm matches the 16 cm body width used by the main and footer
            // tables.
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);

            style = document.Styles["Footer"];
            // The centred tab at 8 cm sits halfway across the same 16 cm width.
            style.ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);

            // Create a new style called Table based on style Normal
            style = document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Verdana";
            // The second font assignment is the one that stays, so table text renders in Times New
            // Roman at 9 points.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 9;

            // Create a new style called Reference based on style Normal
            style = document.Styles.AddStyle("Reference", "Normal");
            style.ParagraphFormat.SpaceBefore = "5mm";
            style.ParagraphFormat.SpaceAfter = "5mm";
            style.ParagraphFormat.TabStops.AddTabStop("16cm", TabAlignment.Right);
        }

        private void FillContent()
        {
            // Each frame gets a new paragraph, which the helper then fills; the ORIGINAL section
            // is completed before the DUPLICADO one.
            Paragraph paragraph = addressFrameO.AddParagraph();
            AdressIXTABEX(paragraph);
            paragraph = addressSocioFrameO.AddParagraph();
            AdressSocio(paragraph);
            FillMainTable(mainTableO);

            paragraph = addressFrameD.AddParagraph();
            AdressIXTABEX(paragraph);

            paragraph = addressSocioFrameD.AddParagraph();
            AdressSocio(paragraph);
            FillMainTable(mainTableD);
        }

        /// <summary>
        /// Appends one row per Pagamento, then an empty separator row and three total rows. For two
        /// payments the table has 7 rows: the title at index 0, the payments at 1 and 2, the
        /// separator at 3, Total at 4, Desconto at 5 and Valor a pagar at 6. Rows.Count minus 2 is
        /// then 5, which is the Desconto row. With no payments, only the title, separator and total
        /// rows are produced.
        /// </summary>
        private void FillMainTable(Table tab)
        {
            foreach (Pagamento pag in DadosRecibo.ListaPagamentos)
            {
                Row row = tab.AddRow();
                // The payment type goes in the "Item" column, and a null or empty description
                // becomes an empty paragraph.
                row.Cells[0].AddParagraph(pag.TipoPagamento);
                row.Cells[1].AddParagraph(String.IsNullOrEmpty(pag.Descricao) ? string.Empty : pag.Descricao);
                // ToString uses the current thread culture, so the decimal separator in the amount
                // depends on the machine's regional settings. The same applies to the totals
                // below.
                row.Cells[2].AddParagraph(string.Format("{0} €", pag.Valor.ToString()));
            }

            //totais
            Row row1 = tab.AddRow();
            // Hiding this row's borders leaves a visual gap between the payment lines and the
            // totals.
            row1.Borders.Visible = false;
            row1 = tab.AddRow();
            row1.Cells[0].AddParagraph("Total");
            row1.Cells[0].Borders.Visible = false;
            row1.Cells[0].Format.Font.Bold = true;
            row1.Cells[0].Format.Alignment = ParagraphAlignment.Right;
            // MergeRight of 1 spans the label across the first two columns (12 cm), so the
            // right-aligned label sits next to the amount in the third column.
            row1.Cells[0].MergeRight = 1;
            row1.Cells[2].AddParagraph(string.Format("{0} €", DadosRecibo.Total));
            row1 = tab.AddRow();
            row1.Cells[0].AddParagraph("Desconto");
            row1.Cells[0].Borders.Visible = false;
            row1.Cells[0].Format.Font.Bold = true;
            row1.Cells[0].Format.Alignment = ParagraphAlignment.Right;
            row1.Cells[0].MergeRight = 1;
            row1.Cells[2].AddParagraph(string.Format("{0} €", DadosRecibo.TotalDesconto));
            row1 = tab.AddRow();
            row1.Cells[0].Borders.Visible = false;
            row1.Cells[0].AddParagraph("Valor a pagar");
            row1.Cells[0].Format.Font.Bold = true;
            row1.Cells[0].Format.Alignment = ParagraphAlignment.Right;
            row1.Cells[0].MergeRight = 1;
            row1.Cells[2].AddParagraph(string.Format("{0} €", DadosRecibo.ValorPagar));
            // Only the amount due is shaded, which makes it stand out from the Total and Desconto
            // amounts.
            row1.Cells[2].Shading.Color = MigraDocCore.DocumentObjectModel.Colors.LightGray;
            // Draws a box around the amount column of the last two rows (Desconto and Valor a
            // pagar). Its start row is counted from the end, so it stays right however many
            // payments there are.
            tab.SetEdge(2, tab.Rows.Count - 2, 1, 2, Edge.Box, BorderStyle.Single, 0.75);
        }

        /// <summary>
        /// Reads DadosRecibo.Socio and its Morada, so the receipt needs a member with an address
        /// set. The postal code and locality share one line, separated by a space. The sports venue
        /// and the modality come from the Recibo itself rather than from the member.
        /// </summary>
        private void AdressSocio(Paragraph paragraph)
        {
            paragraph.AddFormattedText(string.Format("N.º Sócio: {0}", DadosRecibo.Socio.NumSocio), TextFormat.Bold);
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddFormattedText(DadosRecibo.Socio.NomeCompleto, TextFormat.Bold);
            paragraph.AddLineBreak();
            paragraph.AddText(DadosRecibo.Socio.Morada.Morada);
            paragraph.AddLineBreak();
            paragraph.AddText(DadosRecibo.Socio.Morada.CodigoPostal + " " + DadosRecibo.Socio.Morada.Localidade);
            paragraph.AddLineBreak();
            paragraph.AddText(string.Format("NIF: {0}", DadosRecibo.Socio.NIF));
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddText(string.Format("Polo Desportivo: {0}", DadosRecibo.Local));
            paragraph.AddLineBreak();
            paragraph.AddText(string.Format("Modalidade: {0}", DadosRecibo.Modalidade));
            paragraph.AddLineBreak();
        }

        /// <summary>
        /// Writes fixed club identification lines; it reads no instance state, so the same text
        /// goes into both copies.
        /// </summary>
        private static void AdressIXTABEX(Paragraph paragraph)
        {
            paragraph.AddFormattedText("IXTABEX - Clube Desportivo Exemplo", TextFormat.Bold);
            paragraph.AddLineBreak();
            paragraph.AddText("Fundado em 15/12/1976");
            paragraph.AddLineBreak();
            paragraph.AddText("Instituição de Utilidade Pública");
            paragraph.AddLineBreak();
            paragraph.AddText("SEDE: Pavilhão Municipal - Rua Exemplo");
            paragraph.AddLineBreak();
            paragraph.AddText("Praceta Exemplo, 0000-000 Vila Exemplo");
            paragraph.AddLineBreak();
            paragraph.AddText("NIF: 000 000 000");
        }

        /// <summary>
        /// The folder is created before rendering so that the save below has a target.
        /// RenderDocument has to run before the watermark step, because PdfDocument only has pages
        /// once it has been rendered.
        /// </summary>
        public void GeraRecibo()
        {
            GenerateDocumentIXTABEXPath();
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer();
            pdfRenderer.Document = CreateDocument();
            pdfRenderer.RenderDocument();

            AddWaterMarkInAllPages(pdfRenderer);

            // Slashes in the receipt number become underscores because "/" cannot appear in a file
            // name, so "A/7" gives "Recibo N.º A_7.pdf" and "Recibo N.º A_7_1.pdf". The configured
            // folder is joined without a separator, so it must end with one.
            string filename = PELNORO.Classes.ConfigurationManager.DocumentsReciptPath + "Recibo N.º " + DadosRecibo.NumRecibo.Replace('/', '_') + ".pdf";
            string combinedFilename = PELNORO.Classes.ConfigurationManager.DocumentsReciptPath + "Recibo N.º " + DadosRecibo.NumRecibo.Replace('/', '_') + "_1.pdf";

            // The watermarked portrait file is saved and closed first, because
            // GenerateTwoPagesInOnePage reads it back from disk.
            pdfRenderer.PdfDocument.Save(filename);
            pdfRenderer.PdfDocument.Close();

            GenerateTwoPagesInOnePage(filename, combinedFilename);
            // Only the combined file is opened; the portrait file stays beside it in the same
            // folder.
            System.Diagnostics.Process.Start(combinedFilename);
        }

        /// <summary>
        /// Reads the saved PDF as a form and draws its pages in pairs on new landscape pages, the
        /// odd page on the left half and the even page on the right. Two pages (ORIGINAL and
        /// DUPLICADO) give one sheet. Three pages give two sheets, and the second sheet's right
        /// half stays empty.
        /// </summary>
        private static void GenerateTwoPagesInOnePage(string filename, string combinedFilename)
        {
            PdfSharpCore.Pdf.PdfDocument document = new PdfSharpCore.Pdf.PdfDocument();
            document.PageLayout = PdfSharpCore.Pdf.PdfPageLayout.SinglePage;
            PdfSharpCore.Drawing.XFont font = new PdfSharpCore.Drawing.XFont("Verdana", 8, PdfSharpCore.Drawing.XFontStyle.Bold);
            PdfSharpCore.Drawing.XStringFormat format = new PdfSharpCore.Drawing.XStringFormat();
            format.Alignment = PdfSharpCore.Drawing.XStringAlignment.Center;
            format.LineAlignment = PdfSharpCore.Drawing.XLineAlignment.Far;

            var xPdfForm = PdfSharpCore.Drawing.XPdfForm.FromFile(filename);
            for (int i = 0; i < xPdfForm.PageCount; i += 2)
            {
                PdfSharpCore.Pdf.PdfPage newPage = document.AddPage();
                // Width and height are read after the orientation is set, so each half is half of
                // the landscape width.
                newPage.Orientation = PdfSharpCore.PageOrientation.Landscape;

                double width = newPage.Width;
                double height = newPage.Height;

                PdfSharpCore.Drawing.XGraphics gfx = PdfSharpCore.Drawing.XGraphics.FromPdfPage(newPage);

                // XPdfForm.PageNumber is 1-based, so loop index i selects page i + 1.
                xPdfForm.PageNumber = i + 1;
                // DrawImage scales the source page to fit this rectangle, which is half the width
                // and the full height of the sheet.
                PdfSharpCore.Drawing.XRect offset = new PdfSharpCore.Drawing.XRect(0, 0, width / 2, height);
                gfx.DrawImage(xPdfForm, offset);

                // Guards the last pass when the page count is odd, so there is no attempt to draw
                // a page past the end.
                if ((i + 1) < xPdfForm.PageCount)
                {
                    xPdfForm.PageNumber = i + 2;
                    offset = new PdfSharpCore.Drawing.XRect(width / 2, 0, width / 2, height);
                    gfx.DrawImage(xPdfForm, offset);
                }
            }

            document.Save(combinedFilename);
        }

        /// <summary>
        /// Creates the receipt folder only if it does not exist; Directory.CreateDirectory also
        /// creates any missing parent folders.
        /// </summary>
        private static void GenerateDocumentIXTABEXPath()
        {
            bool folderExistRecibos = Directory.Exists(PELNORO.Classes.ConfigurationManager.DocumentsReciptPath);
            if (!folderExistRecibos)
            {
                Directory.CreateDirectory(PELNORO.Classes.ConfigurationManager.DocumentsReciptPath);
            }
        }


        /// <summary>
        /// Stamps "Documento Provisório" in large, half-transparent light grey text across every
        /// rendered page.
        /// </summary>
        private static void AddWaterMarkInAllPages(PdfDocumentRenderer pdfRenderer)
        {
            foreach (PdfSharpCore.Pdf.PdfPage page in pdfRenderer.PdfDocument.Pages)
            {
                // Prepend places the drawing beneath the page's existing content, so the receipt
                // text stays on top of the watermark.
                PdfSharpCore.Drawing.XGraphics gfx = PdfSharpCore.Drawing.XGraphics.FromPdfPage(page, PdfSharpCore.Drawing.XGraphicsPdfPageOptions.Prepend);
                PdfSharpCore.Drawing.XFont font = new PdfSharpCore.Drawing.XFont("Verdana", 60, PdfSharpCore.Drawing.XFontStyle.Bold);
                string draftText = "Documento Provisório";
                PdfSharpCore.Drawing.XSize size = gfx.MeasureString(draftText, font);
                // Translating to the page centre, rotating and translating back rotates about the
                // centre. For a 595 by 842 point page the angle is about minus 54.7 degrees, which
                // lines the text up with the diagonal that rises from the bottom-left corner to
                // the top-right.
                gfx.TranslateTransform(page.Width / 2, page.Height / 2);
                gfx.RotateTransform(-Math.Atan(page.Height / page.Width) * 180 / Math.PI);
                gfx.TranslateTransform(-page.Width / 2, -page.Height / 2);
                PdfSharpCore.Drawing.XStringFormat format = new PdfSharpCore.Drawing.XStringFormat();
                format.Alignment = PdfSharpCore.Drawing.XStringAlignment.Near;
                format.LineAlignment = PdfSharpCore.Drawing.XLineAlignment.Near;
                // An alpha of 128 out of 255 makes the grey about half transparent.
                PdfSharpCore.Drawing.XBrush brush = new PdfSharpCore.Drawing.XSolidBrush(PdfSharpCore.Drawing.XColor.FromArgb(128, 192, 192, 192));
                // The measured text size centres the string on the page before rotation, with Near
                // alignment measured from its top-left corner.
                gfx.DrawString(draftText, font, brush, new PdfSharpCore.Drawing.XPoint((page.Width - size.Width) / 2, (page.Height - size.Height) / 2), format);
            }
        }
    }
}
