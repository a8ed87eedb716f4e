/*
 * Builds member PDF reports with MigraDocCore, then saves each report to disk and opens it. A
 * ListaDados instance carries the report labels (Ano, Mes, Modalidade, Localidade) and one of two
 * member lists: GeraDocumentoSegurados reads ListaSegurados and GeraDocumentoModalidade reads
 * ListaModalidades. Each Gera method first makes sure a folder exists and then calls its Create
 * method. That Create method replaces the shared document property, applies styles and lays out
 * two sections, split by whether each member's Estado equals "Pago". The Gera method then renders
 * the result, picks an unused numbered file name, saves the PDF and launches it. The Create
 * methods can also be called on their own to get the Document without writing any file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PELNORO.Classes;

namespace PELNORO.pdfs
{
    /// <summary>
    /// Holds the labels and member lists that one report needs, plus the document being built from
    /// them.
    /// </summary>
    public class ListaDados
    {
        #region Public Fields

        /// <summary>
        /// The Create methods assign a new Document here, and DefineStyles and the CreatePage
        /// methods read it. Those private steps therefore only work after a Create method has set
        /// it.
        /// </summary>
        public Document document { get; set; }

        #endregion
        /// <summary>
        /// Starts with an empty ListaSegurados but leaves ListaModalidades null, so that list must
        /// be assigned before the modalidade report is built.
        /// </summary>
        public ListaDados()
        {
            ListaSegurados = new List<Segurado>();
        } 
        /// <summary>
        /// Use this for the insured-members report. Mes and ListaModalidades stay null, and that
        /// path never reads them.
        /// </summary>
        public ListaDados(string _ano, string _modalidade, string _localidade, List<Segurado> _listaSegurados)
        {
            Ano = _ano;
            Modalidade = _modalidade;
            Localidade = _localidade;
            ListaSegurados = _listaSegurados;
        }
        /// <summary>
        /// Use this for the modalidade report. ListaSegurados stays null here, so the
        /// insured-members report needs it assigned first.
        /// </summary>
        public ListaDados(string _ano, string _mes, string _modalidade, string _localidade, List<ModalidadeSocio> _listaModalidade)
        {
            Ano = _ano;
            Mes = _mes;
            Modalidade = _modalidade;
            Localidade = _localidade;
            ListaModalidades = _listaModalidade;
        }

        public string Ano { get; set; }

        public string Mes { get; set; }

        public string Modalidade { get; set; }

        public string Localidade { get; set; }

        public List<Segurado> ListaSegurados { get; set; }

        public List<ModalidadeSocio> ListaModalidades { get; set; }    

        /// <summary>
        /// Builds the insured-members report, writes it under DocumentsReciptPath and opens it.
        /// ListaSegurados must be non-null.
        /// </summary>
        public void GeraDocumentoSegurados()
        {
            // Only DocumentsGeralPath is checked and created here. The save below writes under
            // DocumentsReciptPath, which must already exist or Save will fail.
            GenerateDocumentIXTABEXPath();
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer();
            pdfRenderer.Document = this.CreateDocumentSegurados();
            // RenderDocument lays the MigraDoc model out into pdfRenderer.PdfDocument, so it has
            // to run before that PdfDocument is saved.
            pdfRenderer.RenderDocument();
            string fileName = string.Empty;
            bool found = false;
            int i = 0;
            // Tries numbered names from 0 upward and stops at the first one with no file on disk,
            // so earlier reports are never overwritten. Example: if Segurados_M_L_Y-0.pdf and
            // -1.pdf exist, the attempts are -0, -1 and -2, and -2 is used.
            while (!found)
            {
                // The configured folder path is prefixed with no separator added, so it must
                // already end with one for the file to land inside that folder. The index is read
                // before i++ increments it, so the first attempt is -0.
                fileName = string.Format("{0}Segurados_{1}_{2}_{3}-{4}.pdf", ConfigurationManager.DocumentsReciptPath, Modalidade, Localidade, Ano, i++);
                if (!File.Exists(fileName))
                    found = true;
            }
            // Writes the PDF to the chosen path, then closes the PdfDocument, so the instance
            // cannot be saved again.
            pdfRenderer.PdfDocument.Save(fileName);
            pdfRenderer.PdfDocument.Close();

            // Hands the saved file path to Process.Start to open it once the file is complete on
            // disk.
            Process.Start(fileName);
        }
        /// <summary>
        /// Same flow as GeraDocumentoSegurados, but it uses ListaModalidades, writes under
        /// DocumentsGeralPath and adds Mes to the file name.
        /// </summary>
        public void GeraDocumentoModalidade()
        {
            GenerateDocumentIXTABEXPath();
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer();
            pdfRenderer.Document = this.CreateDocumentModalidade();
            pdfRenderer.RenderDocument();
            string fileName = string.Empty;
            bool found = false;
            int i = 0;
            while (!found)
            {
                // Example: with Modalidade M, Localidade L, Ano Y and Mes N, the first free name
                // in the form Modalidade_M_L_Y_N-i.pdf is used.
                fileName = string.Format("{0}Modalidade_{1}_{2}_{3}_{4}-{5}.pdf", ConfigurationManager.DocumentsGeralPath, Modalidade, Localidade, Ano, Mes, i++);
                if (!File.Exists(fileName))
                    found = true;
            }
            pdfRenderer.PdfDocument.Save(fileName);
            pdfRenderer.PdfDocument.Close();

            Process.Start(fileName);
        }

        /// <summary>
        /// Order matters here. A fresh Document has to exist before DefineStyles adds its styles,
        /// and those styles have to exist before the page code assigns "Table" and "Reference" to
        /// tables and paragraphs.
        /// </summary>
        public Document CreateDocumentSegurados()
        {
            this.document = new Document();
            this.document.Info.Title = "Segurados IXTABEX";
            this.document.Info.Subject = "Gerado a partir do PELNORO";
            this.document.Info.Author = "[IXTABEX] Clube Desportivo Exemplo";

            DefineStyles();

            CreatePageSegurados();

            return this.document;
        }
        /// <summary>
        /// Same construction as CreateDocumentSegurados, with the modalidade page layout in place
        /// of the insured-members layout.
        /// </summary>
        public Document CreateDocumentModalidade()
        {
            this.document = new Document();
            this.document.Info.Title = "Modalidade IXTABEX";
            this.document.Info.Subject = "Gerado a partir do PELNORO";
            this.document.Info.Author = "[IXTABEX] Clube Desportivo Exemplo";

            DefineStyles();

            CreatePageModalidadeSocios();

            return this.document;
        }

        /// <summary>
        /// Sets the fonts and tab stops that the page methods rely on. It runs against the current
        /// document, so each new Document gets its own "Table" and "Reference" styles.
        /// </summary>
        private void DefineStyles()
        {
            // Get the predefined style Normal.
            Style style = this.document.Styles["Normal"];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Verdana";

            style = this.document.Styles["Header"];
            // Puts a right-aligned tab stop at 16cm, which matches the 16cm width used for the
            // footer tables.
            style.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);

            style = this.document.Styles["Footer"];
            // Centres footer text that follows a tab at 8cm, half of the 16cm width.
            style.ParagraphFormat.AddTabStop("8cm", TabAlignment.Center);

            // Create a new style called Table based on style Normal
            style = this.document.Styles.AddStyle("Table", "Normal");
            style.Font.Name = "Verdana";
            // This later assignment replaces Verdana, so text using the Table style ends up in
            // Times New Roman at 8 points.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 8;

            // Create a new style called Reference based on style Normal
            style = this.document.Styles.AddStyle("Reference", "Normal");
            // The footer date paragraphs use this Reference style, so the spacing here sets the
            // gap above and below them in each footer.
            style.ParagraphFormat.SpaceBefore = "5mm";
            style.ParagraphFormat.SpaceAfter = "5mm";
            style.ParagraphFormat.TabStops.AddTabStop("16cm", TabAlignment.Right);
        }

        /// <summary>
        /// Lays out two sections, one for members whose Estado is "Pago" and one for everyone else.
        /// Each section has its own heading, six-column table and footer.
        /// </summary>
        private void CreatePageSegurados()
        {
            Section section = this.document.AddSection();

            Paragraph paragraph = section.AddParagraph();
            paragraph.Format = new ParagraphFormat()
            {
                Alignment = ParagraphAlignment.Center,
                Font = new Font()
                {
                    Bold = true,
                    Size = 12
                }
            };
            // The "\n" inside AddText breaks the line, so the bold 10-point "Modalidade -
            // Localidade" subtitle sits under the title.
            paragraph.AddText(String.Format("Lista de Segurados Pagos {0}\n", Ano));
            paragraph.AddFormattedText(String.Format("{0} - {1}", Modalidade, Localidade), new Font()
            {
                Bold = true,
                Size = 10
            });
            paragraph.AddLineBreak();

            // The six columns add up to 15+50+30+25+25+25 = 170mm.
            Table table = section.AddTable();
            table.Style = "Table";
            table.Borders.Color = Colors.Gray;
            table.Borders.Width = 0.25;
            table.Borders.Left.Width = 0.5;
            table.Borders.Right.Width = 0.5;
            table.Rows.LeftIndent = 0;
            table.TopPadding = 5;
            table.BottomPadding = 5;
            table.Rows.LeftIndent = 0;
            Column column = table.AddColumn("15mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("50mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("30mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("25mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("25mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("25mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            Row row = table.AddRow();
            // HeadingFormat makes this row repeat at the top of each page when the table runs onto
            // further pages.
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Bold = true;
            row.Format.Font.Size = 8;
            row.Shading.Color = Color.FromCmyk(0, 49.9, 100, 0);
            row.Cells[0].AddParagraph("N.º Sócio");
            row.Cells[1].AddParagraph("Nome");
            row.Cells[2].AddParagraph("N.º Apolice");
            row.Cells[3].AddParagraph("Data Início");
            row.Cells[4].AddParagraph("Data Fim");
            row.Cells[5].AddParagraph("Data Pagamento");

            // Matching is exact and case-sensitive against "Pago", and rows keep the list's order.
            // Each Estado must be non-null, because Equals is called on it.
            foreach (Segurado s in ListaSegurados.FindAll(s => s.Estado.Equals("Pago")))
            {
                Row r = table.AddRow();

                r.Cells[0].AddParagraph(s.NumSocio);
                r.Cells[1].AddParagraph(s.Nome);
                r.Cells[2].AddParagraph(s.NApolice);
                // Dates are written as day-month-year with hyphens. An unset end date or receipt
                // date gives an empty cell rather than an error.
                r.Cells[3].AddParagraph(s.DataInicio.ToString("dd-MM-yyyy"));
                r.Cells[4].AddParagraph(s.DataFim.HasValue ? s.DataFim.Value.ToString("dd-MM-yyyy") : string.Empty);
                r.Cells[5].AddParagraph(s.DataEmissaoRecibo.HasValue ? s.DataEmissaoRecibo.Value.ToString("dd-MM-yyyy") : string.Empty);
            }
            // When no member matches, one blank body row is added, so the table still shows a body
            // row under its heading.
            if (ListaSegurados.FindAll(s => s.Estado.Equals("Pago")).Count() == 0)
                table.AddRow();
            // Adding a second section starts a new page, so the unpaid list never shares a page
            // with the paid list.
            Section s2 = this.document.AddSection();

            Paragraph paragraph2 = s2.AddParagraph();
            paragraph2.Format = new ParagraphFormat()
            {
                Alignment = ParagraphAlignment.Center,
                Font = new Font()
                {
                    Bold = true,
                    Size = 12
                }
            };
            paragraph2.AddText(String.Format("Lista de Segurados Não Pagos {0}\n", Ano));
            paragraph2.AddFormattedText(String.Format("{0} - {1}", Modalidade, Localidade), new Font()
            {
                Bold = true,
                Size = 10
            });
            paragraph2.AddLineBreak();

            Table table2 = s2.AddTable();
            table2.Style = "Table";
            table2.Borders.Color = Colors.Gray;
            table2.Borders.Width = 0.25;
            table2.Borders.Left.Width = 0.5;
            table2.Borders.Right.Width = 0.5;
            table2.Rows.LeftIndent = 0;
            table2.TopPadding = 5;
            table2.BottomPadding = 5;
            table2.Rows.LeftIndent = 0;
            Column column2 = table2.AddColumn("15mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("50mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("30mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("25mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("25mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("25mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            Row row2 = table2.AddRow();
            row2.HeadingFormat = true;
            row2.Format.Alignment = ParagraphAlignment.Center;
            row2.Format.Font.Bold = true;
            row2.Format.Font.Size = 8;
            row2.Shading.Color = Color.FromCmyk(0, 49.9, 100, 0);
            row2.Cells[0].AddParagraph("N.º Sócio");
            row2.Cells[1].AddParagraph("Nome");
            row2.Cells[2].AddParagraph("N.º Apolice");
            row2.Cells[3].AddParagraph("Data Início");
            row2.Cells[4].AddParagraph("Data Fim");
            row2.Cells[5].AddParagraph("Data Pagamento");

            // This filter is the exact complement of the first, so each member appears in exactly
            // one of the two tables. Any Estado other than "Pago", including a differently cased
            // one, lands here.
            foreach (Segurado s in ListaSegurados.FindAll(s => !s.Estado.Equals("Pago")))
            {
                Row r = table2.AddRow();

                r.Cells[0].AddParagraph(s.NumSocio);
                r.Cells[1].AddParagraph(s.Nome);
                r.Cells[2].AddParagraph(s.NApolice);
                r.Cells[3].AddParagraph(s.DataInicio.ToString("dd-MM-yyyy"));
                r.Cells[4].AddParagraph(s.DataFim.HasValue ? s.DataFim.Value.ToString("dd-MM-yyyy") : string.Empty);
                r.Cells[5].AddParagraph(s.DataEmissaoRecibo.HasValue ? s.DataEmissaoRecibo.Value.ToString("dd-MM-yyyy") : string.Empty);
            }
            // Same empty-list handling as the paid table: one blank row is added when every member
            // is paid.
            if (ListaSegurados.FindAll(s => !s.Estado.Equals("Pago")).Count() == 0)
                table2.AddRow();

            // Footers belong to a section, so the first section's footer is built here and the
            // second one is built separately below. Without that, the unpaid pages would have no
            // footer.
            Table footer = section.Footers.Primary.AddTable();
            footer.Borders.Width = 1;
            footer.Style = "Table";
            footer.Rows.LeftIndent = 0;

            footer.AddColumn("16cm");
            var footerrow = footer.AddRow();
            var footercell = footerrow.Cells[0];
            // Hiding the left, right and bottom borders leaves only the top border, which draws a
            // 16cm rule above the footer text.
            footercell.Borders.Left.Visible = false;
            footercell.Borders.Right.Visible = false;
            footercell.Borders.Bottom.Visible = false;


            Paragraph paragraph3 = section.Footers.Primary.AddParagraph();
            paragraph3.Style = "Reference";
            paragraph3.Format.Font.Size = 6;
            paragraph3.Format.Alignment = ParagraphAlignment.Right;
            // The printed date comes from DateTime.Now at the moment the document is built, not
            // when the file is opened.
            paragraph3.AddText($"IXTABEX - Impresso em {DateTime.Now.ToString("dd-MM-yyyy")}");

            // Gives the second section the same rule-and-date footer as the first.
            Table footer2 = s2.Footers.Primary.AddTable();
            footer2.Borders.Width = 1;
            footer2.Style = "Table";
            footer2.Rows.LeftIndent = 0;

            footer2.AddColumn("16cm");
            var footerrow2 = footer2.AddRow();
            var footercell2 = footerrow2.Cells[0];
            footercell2.Borders.Left.Visible = false;
            footercell2.Borders.Right.Visible = false;
            footercell2.Borders.Bottom.Visible = false;


            Paragraph paragraph4 = s2.Footers.Primary.AddParagraph();
            paragraph4.Style = "Reference";
            paragraph4.Format.Font.Size = 6;
            paragraph4.Format.Alignment = ParagraphAlignment.Right;
            paragraph4.AddText($"IXTABEX - Impresso em {DateTime.Now.ToString("dd-MM-yyyy")}");
        }

        /// <summary>
        /// Mirrors CreatePageSegurados for ListaModalidades, with a Tipo column and a Valor column.
        /// It also splits rows into a paid section and an unpaid section.
        /// </summary>
        private void CreatePageModalidadeSocios()
        {
            Section section = this.document.AddSection();

            Paragraph paragraph = section.AddParagraph();
            paragraph.Format = new ParagraphFormat()
            {
                Alignment = ParagraphAlignment.Center,
                Font = new Font()
                {
                    Bold = true,
                    Size = 11
                }
            };
            // The title joins Mes and Ano with a hyphen, in that order.
            paragraph.AddText(String.Format("Pagamentos dos atletas por modalidade e localidade {0}-{1}\n", this.Mes, Ano));
            paragraph.AddFormattedText(String.Format("{0} - {1}", Modalidade, Localidade), new Font()
            {
                Bold = true,
                Size = 10
            });
            paragraph.AddLineBreak();

            Table table = section.AddTable();
            table.Style = "Table";
            table.Borders.Color = Colors.Gray;
            table.Borders.Width = 0.25;
            table.Borders.Left.Width = 0.5;
            table.Borders.Right.Width = 0.5;
            table.Rows.LeftIndent = 0;
            table.TopPadding = 5;
            table.BottomPadding = 5;
            table.Rows.LeftIndent = 0;
            // The seven columns add up to 15+50+25+20+20+20+20 = 170mm, the same total width as
            // the insured-members table.
            Column column = table.AddColumn("15mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("50mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("25mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("20mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("20mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("20mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table.AddColumn("20mm");
            column.Format.Alignment = ParagraphAlignment.Left;

            Row row = table.AddRow();
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Format.Font.Bold = true;
            row.Format.Font.Size = 8;
            row.Shading.Color = Color.FromCmyk(0, 49.9, 100, 0);
            row.Cells[0].AddParagraph("N.º Sócio");
            row.Cells[1].AddParagraph("Nome");
            row.Cells[2].AddParagraph("Tipo");
            row.Cells[3].AddParagraph("Data Início");
            row.Cells[4].AddParagraph("Data Fim");
            row.Cells[5].AddParagraph("Data Pagamento");
            row.Cells[6].AddParagraph("Valor");

            // Matching is exact against "Pago", so each Estado must be non-null, as with the
            // insured-members list.
            foreach (ModalidadeSocio s in ListaModalidades.FindAll(s => s.Estado.Equals("Pago")))
            {
                Row r = table.AddRow();

                r.Cells[0].AddParagraph(s.NumSocio);
                r.Cells[1].AddParagraph(s.NomeCompleto);
                r.Cells[2].AddParagraph(s.TipoSocio);
                r.Cells[3].AddParagraph(s.HistoricoDataInicio.ToString("dd-MM-yyyy"));
                r.Cells[4].AddParagraph(s.HistoricoDataFim.HasValue ? s.HistoricoDataFim.Value.ToString("dd-MM-yyyy") : string.Empty);
                r.Cells[5].AddParagraph(s.ReciboDataEmissao.HasValue ? s.ReciboDataEmissao.Value.ToString("dd-MM-yyyy") : string.Empty);
                // The Valor cell shows TotalPagar as it comes, with no formatting applied here.
                r.Cells[6].AddParagraph(s.TotalPagar);
            }
            // When no member has paid, one blank row keeps the first table from having a heading
            // row only.
            if (ListaModalidades.FindAll(s => s.Estado.Equals("Pago")).Count() == 0)
                table.AddRow();

            // The second section starts a new page and repeats the same title text as the first.
            // The two pages therefore differ only in which members they list.
            Section s2 = this.document.AddSection();

            Paragraph paragraph2 = s2.AddParagraph();
            paragraph2.Format = new ParagraphFormat()
            {
                Alignment = ParagraphAlignment.Center,
                Font = new Font()
                {
                    Bold = true,
                    Size = 11
                }
            };
            paragraph2.AddText(String.Format("Pagamentos dos atletas por modalidade e localidade {0}-{1}\n", this.Mes, Ano));
            paragraph2.AddFormattedText(String.Format("{0} - {1}", Modalidade, Localidade), new Font()
            {
                Bold = true,
                Size = 10
            });
            paragraph2.AddLineBreak();

            Table table2 = s2.AddTable();
            table2.Style = "Table";
            table2.Borders.Color = Colors.Gray;
            table2.Borders.Width = 0.25;
            table2.Borders.Left.Width = 0.5;
            table2.Borders.Right.Width = 0.5;
            table2.Rows.LeftIndent = 0;
            table2.TopPadding = 5;
            table2.BottomPadding = 5;
            table2.Rows.LeftIndent = 0;
            Column column2 = table2.AddColumn("15mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("50mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("25mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("20mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("20mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("20mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            column2 = table2.AddColumn("20mm");
            column2.Format.Alignment = ParagraphAlignment.Left;

            Row row2 = table2.AddRow();
            row2.HeadingFormat = true;
            row2.Format.Alignment = ParagraphAlignment.Center;
            row2.Format.Font.Bold = true;
            row2.Format.Font.Size = 8;
            row2.Shading.Color = Color.FromCmyk(0, 49.9, 100, 0);
            row2.Cells[0].AddParagraph("N.º Sócio");
            row2.Cells[1].AddParagraph("Nome");
            row2.Cells[2].AddParagraph("Tipo");
            row2.Cells[3].AddParagraph("Data Início");
            row2.Cells[4].AddParagraph("Data Fim");
            row2.Cells[5].AddParagraph("Data Pagamento");
            row2.Cells[6].AddParagraph("Valor");

            // This filter is the complement of the paid filter, so each ModalidadeSocio appears in
            // exactly one table.
            foreach (ModalidadeSocio s in ListaModalidades.FindAll(s => !s.Estado.Equals("Pago")))
            {
                Row r = table2.AddRow();

                r.Cells[0].AddParagraph(s.NumSocio);
                r.Cells[1].AddParagraph(s.NomeCompleto);
                r.Cells[2].AddParagraph(s.TipoSocio);
                r.Cells[3].AddParagraph(s.HistoricoDataInicio.ToString("dd-MM-yyyy"));
                r.Cells[4].AddParagraph(s.HistoricoDataFim.HasValue ? s.HistoricoDataFim.Value.ToString("dd-MM-yyyy") : string.Empty);
                r.Cells[5].AddParagraph(s.ReciboDataEmissao.HasValue ? s.ReciboDataEmissao.Value.ToString("dd-MM-yyyy") : string.Empty);
                r.Cells[6].AddParagraph(s.TotalPagar);
            }
            if (ListaModalidades.FindAll(s => !s.Estado.Equals("Pago")).Count() == 0)
                table2.AddRow();

            // Builds the per-section footer for the first section: a table with only its top
            // border showing, then the right-aligned print date.
            Table footer = section.Footers.Primary.AddTable();
            footer.Borders.Width = 1;
            footer.Style = "Table";
            footer.Rows.LeftIndent = 0;

            footer.AddColumn("16cm");
            var footerrow = footer.AddRow();
            var footercell = footerrow.Cells[0];
            footercell.Borders.Left.Visible = false;
            footercell.Borders.Right.Visible = false;
            footercell.Borders.Bottom.Visible = false;


            Paragraph paragraph3 = section.Footers.Primary.AddParagraph();
            paragraph3.Style = "Reference";
            paragraph3.Format.Font.Size = 6;
            paragraph3.Format.Alignment = ParagraphAlignment.Right;
            paragraph3.AddText($"IXTABEX - Impresso em {DateTime.Now.ToString("dd-MM-yyyy")}");

            // Repeats the footer for the second section, because footers are not shared between
            // sections.
            Table footer2 = s2.Footers.Primary.AddTable();
            footer2.Borders.Width = 1;
            footer2.Style = "Table";
            footer2.Rows.LeftIndent = 0;

            footer2.AddColumn("16cm");
            var footerrow2 = footer2.AddRow();
            var footercell2 = footerrow2.Cells[0];
            footercell2.Borders.Left.Visible = false;
            footercell2.Borders.Right.Visible = false;
            footercell2.Borders.Bottom.Visible = false;


            Paragraph paragraph4 = s2.Footers.Primary.AddParagraph();
            paragraph4.Style = "Reference";
            paragraph4.Format.Font.Size = 6;
            paragraph4.Format.Alignment = ParagraphAlignment.Right;
            paragraph4.AddText($"IXTABEX - Impresso em {DateTime.Now.ToString("dd-MM-yyyy")}");
        }

        #region Métodos Auxiliares

        /// <summary>
        /// Creates DocumentsGeralPath, including any missing parent folders, when it does not exist
        /// yet. When the folder already exists, nothing changes.
        /// </summary>
        private static void GenerateDocumentIXTABEXPath()
        {
            bool isLibraryDirectoryExist = Directory.Exists(ConfigurationManager.DocumentsGeralPath);
            if (!isLibraryDirectoryExist)
            {
                Directory.CreateDirectory(ConfigurationManager.DocumentsGeralPath);
            }
        }

        #endregion
    }
}
