/*
 * Tests for recognising line-item grids and for the batch models. A one-page invoice is drawn
 * twice: as a TIFF image and as a hand-built PDF whose text layer holds the same table. A KFI with
 * one grid field is then run over the invoice page, and the recognised table is checked for its
 * text, its validation, edits made in code and through the form, and its CSV index-file output.
 * Other tests save batches as JSON, undo batch snapshots, round-trip grid layouts through the INI
 * serialiser and check the column format regexes. The field builders stack on one another:
 * GridField, then FieldWithLayout, then FieldWithOutputDocument.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using OutputDocument = PriraTor.Documents.Models.OutputDocument;
using PriraTor.Documents;
using PriraTor.Documents.Models;
using PriraTor.Documents.Serialisers;
using PriraTor.LineItems;
using PriraTor.LineItems.Remoting;
using PriraTor.LineItems.Infrastructure;
using PriraTor.Models;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// xUnit runs test classes that share a collection one after another, never in parallel with
    /// each other.
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikLineItemsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own temporary folder.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "lines_" + Guid.NewGuid().ToString("N"));

        public GalmeVikLineItemsTests() { Directory.CreateDirectory(_dir); }

        /// <summary>
        /// Exceptions from the recursive delete are swallowed so that a cleanup failure never fails
        /// a test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        /// <summary>
        /// The header row and three data rows are used for both the image and the PDF. The expected
        /// output strings in the tests follow from these values.
        /// </summary>
        static readonly string[][] Table =
        {
            new[] { "Qty", "Description", "Amount" },
            new[] { "2", "Widgets", "10.00" },
            new[] { "5", "Gadgets", "25.50" },
            new[] { "1", "Sprocket", "3.25" },
        };
        /// <summary>
        /// Column positions are in PDF points (72 per inch). The image code scales them by 200/72
        /// to get pixels at 200 dpi.
        /// </summary>
        static readonly int[] ColumnX = { 72, 200, 420 };

        // A one-page invoice: a TIFF page image (200 dpi) drawn with System.Drawing and the PDF it was
        // imported from, whose text layer holds the same table at the same place.
        (string tif, string pdf) MakeInvoice()
        {
            var tif = Path.Combine(_dir, "invoice.tif");
            // 1700 x 2200 pixels at 200 dpi is 8.5 x 11 inches, the same page size as the PDF
            // MediaBox of 612 x 792 points.
            using (var bmp = new Bitmap(1700, 2200))
            {
                bmp.SetResolution(200, 200);
                using (var g = Graphics.FromImage(bmp))
                using (var font = new Font(FontFamily.GenericSansSerif, 12f))
                {
                    g.Clear(Color.White);
                    // Row r sits 150 + 20r points below the top. For row 0, column 0: x = 72 * 200
                    // / 72 = 200 px and y = 150 * 200 / 72 - 30, about 387 px. DrawString places
                    // text by its top edge while Tm places it by its baseline, so the 30-pixel
                    // lift moves the image text toward the PDF position.
                    for (int r = 0; r < Table.Length; r++)
                        for (int c = 0; c < 3; c++)
                            g.DrawString(Table[r][c], font, Brushes.Black, ColumnX[c] * 200f / 72f, (150 + r * 20) * 200f / 72f - 30);
                }
                // The TIFF is the page image handed to recognition. The PDF below reaches
                // recognition only as the batch page.
                bmp.Save(tif, ImageFormat.Tiff);
            }

            // The content stream is one text object (BT ... ET) using font F1 at 12 points.
            var content = new StringBuilder("BT /F1 12 Tf\n");
            // PDF y runs up from the bottom, so row r is placed at 792 - 150 - 20r: row 0 at y =
            // 642 and row 3 at y = 582. The table strings contain no parentheses or backslashes,
            // so they need no escaping inside ( ... ) Tj.
            for (int r = 0; r < Table.Length; r++)
                for (int c = 0; c < 3; c++)
                    content.Append($"1 0 0 1 {ColumnX[c]} {792 - 150 - r * 20} Tm ({Table[r][c]}) Tj\n");
            content.Append("ET");
            // Objects get numbers 1 to 5 from their position in this array, and the "n 0 R"
            // references depend on that order. Length counts characters, which equals bytes
            // because the file is written as ASCII.
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                $"<< /Length {content.Length} >>\nstream\n{content}\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            // Each offset is recorded just before its "n 0 obj" header. StringBuilder length
            // equals the byte offset only because every character is ASCII.
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            int xref = pdf.Length;
            // The cross-reference table has one free entry 0 (generation 65535) plus one entry per
            // object, which makes Size 6. Each entry is a 10-digit offset, a 5-digit generation
            // and "n", followed by a two-character line end of space and newline.
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append($"{o:D10} 00000 n \n");
            // startxref gives the byte offset where the xref keyword begins, as recorded before
            // the table was appended.
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            var pdf_path = Path.Combine(_dir, "invoice.pdf");
            File.WriteAllText(pdf_path, pdf.ToString(), Encoding.ASCII);
            return (tif, pdf_path);
        }

        /// <summary>
        /// This is the basic grid field. It finds the table by the same header words as Table row
        /// 0, searches the whole page, asks for PDF text extraction and processes automatically, so
        /// no form is shown.
        /// </summary>
        static KfiField GridField()
        {
            var field = KfiField.Default();
            field.Name = "Lines";
            field.Index = 0;
            field.IsGrid = true;
            field.GridAutoProcess = true;
            field.GridHeaderKeywords = new List<string> { "Qty", "Description", "Amount" };
            field.ExtractPdfText = ExtractPdfTextModes.Yes;
            field.GridSearchArea = DiscoveryAreas.Page;
            return field;
        }

        // A KFI with one grid field over the invoice page (a batch page imported from the PDF), run
        // through LineItemsUtil.PerformGridRecognition as the program does for a grid field.
        (AppContext context, Kfi kfi, KfiField field, GridResult result) Recognise(KfiField field, bool is_headless = true)
        {
            var (tif, pdf) = MakeInvoice();
            var kfi = Kfi.Default();
            kfi.Name = "Invoices";
            kfi.Fields.Add(field);
            var context = new AppContext { Settings = PriraTorSettings.Default() };
            // DocumentKfi is built after the field is added. The tests then find the recognition
            // result on context.DocumentKfi.Fields[0].GridResult.
            context.DocumentKfi = new DocumentKfi(kfi, context);
            context.CurrentBatch = new DocumentBatch();
            // The PDF becomes batch page 1. It is used both as the file source and as the source
            // document.
            context.CurrentBatch.AppendPage(DocumentSources.FileSource, new SourceDocument(pdf, pdf), null, 1);
            var replace = new ReplacePlaceholderSettings(context, (Job)null, kfi);
            // is_headless is passed straight through. The form tests pass false, together with a
            // field whose GridAutoProcess is off.
            var result = LineItemsUtil.PerformGridRecognition(null, tif, 1, 1, kfi, field, GridProfileManager.Create(context, kfi, field, false), replace, context, is_headless);
            return (context, kfi, field, result);
        }

        // The field with a saved table layout (input document) whose columns carry format types.
        static KfiField FieldWithLayout(CellFormatTypes qty_format)
        {
            // The layout columns follow the header order of Table, so column 0 is Qty, 1 is
            // Description and 2 is Amount. Tests pick the Qty format: Number passes on the
            // whole-number cells and Currency fails on them.
            var field = GridField();
            var layout = GridInputDocument.Default();
            layout.Name = "Invoice";
            foreach (var (name, format) in new[] { ("Qty", qty_format), ("Description", CellFormatTypes.None), ("Amount", CellFormatTypes.Currency) })
            {
                var column = layout.AddNewColumn();
                column.Name = name;
                column.FormatType = format;
            }
            field.GridInputDocuments = new List<GridInputDocument> { layout };
            return field;
        }

        // The layout also maps Description, Qty and Amount onto an output document's Item, Quantity
        // and Price columns.
        static KfiField FieldWithOutputDocument()
        {
            var field = FieldWithLayout(CellFormatTypes.Number);
            // The output columns map as follows: Qty goes to output column 1 (Quantity),
            // Description to 0 (Item) and Amount to 2 (Price). The tuple assignment on the next
            // line sets all three.
            var layout = field.GridInputDocuments[0];
            (layout.Columns[0].OutputColumnIndex, layout.Columns[1].OutputColumnIndex, layout.Columns[2].OutputColumnIndex) = (1, 0, 2);
            // Index 0 points at the single output document assigned further down.
            layout.OutputDocumentIndex = 0;
            var output = GridOutputDocument.Default();
            output.Name = "Lines";
            // The column names are added in this order, which gives Item index 0, Quantity 1 and
            // Price 2, the indices the mapping refers to.
            foreach (var name in new[] { "Item", "Quantity", "Price" })
            {
                var column = GridOutputColumn.Default();
                column.Name = name;
                output.Columns.Add(column);
            }
            field.GridOutputDocuments = new List<GridOutputDocument> { output };
            return field;
        }

        /// <summary>
        /// The column comes first, then the row. Row 0 is the header, so At(1, 1) is the
        /// Description of the first data row ("Widgets") and At(2, 3) is the Amount of the last row
        /// ("3.25").
        /// </summary>
        static TableCellPosition At(int column, int row) => new TableCellPosition(new TableColumnIndex(column), new TableRowIndex(row));

        [Fact]
        public void GridRecognition_FindsTheTableOfAnImportedPdfPage()
        {
            // The third OutputText argument is true here, so the header row is included. Rows are
            // separated by "|" and cells by ",".
            var (context, _, field, result) = Recognise(GridField());

            Assert.True(result.IsValid);
            Assert.Same(result, context.DocumentKfi.Fields[0].GridResult);
            Assert.Equal("Qty,Description,Amount|2,Widgets,10.00|5,Gadgets,25.50|1,Sprocket,3.25",
                         result.GridTables.OutputText("|", ",", true, false));
        }

        [Fact]
        public void GridRecognitionClass_RecognisesTheClientsLegacyGridFieldByIndex()
        {
            // The client calls the COM class with its legacy settings objects; the grid field
            // auto-processes, so no form is shown.
            var (tif, pdf) = MakeInvoice();
            var kfi = Kfi.Default();
            kfi.Name = "Invoices";
            kfi.Fields.Add(GridField());
            var context = new AppContext { Settings = PriraTorSettings.Default() };
            context.DocumentKfi = new DocumentKfi(kfi, context);
            context.CurrentBatch = new DocumentBatch();
            context.CurrentBatch.AppendPage(DocumentSources.FileSource, new SourceDocument(pdf, pdf), null, 1);
            // The context reaches this class only through the ReplacePlaceholderSettings argument.
            // The assertion below shows the result is still stored on context.DocumentKfi.
            GalmeVik.Recognition.GridRecognition_ClassInterface grid_recognition = new GalmeVik.Recognition.GridRecognition_Class();

            // The legacy field object carries only a name and index 0. The grid settings come from
            // the KFI field at that index.
            var result = grid_recognition.PerformGridRecognition(0, tif, 1, 1, new ZenviVia.PriraTorSettings_Class(), new ZenviVia.KFI_Field_Class { Name = "Lines", Index = 0 },
                                                                 null, new ReplacePlaceholderSettings(context, (Job)null, kfi), null, null);

            Assert.True(result.IsValid);
            Assert.Same(result, context.DocumentKfi.Fields[0].GridResult);
            // With the third argument false the header row is left out, which gives three data
            // rows.
            Assert.Equal("2,Widgets,10.00|5,Gadgets,25.50|1,Sprocket,3.25", result.GridTables.OutputText("|", ",", false, false));
        }

        [Fact]
        public void GridProcessingForm_OperatorSubmitAcceptsTheRecognisedGrid()
        {
            // Without auto processing the program shows the grid processing form; here the operator
            // presses Submit as soon as it is up (anything else still open after that is closed).
            var field = GridField();
            // With auto-processing off and the headless flag false, recognition opens
            // GridProcessing_Form.
            field.GridAutoProcess = false;
            var submitted = false;
            // A WinForms timer ticks on this thread from the message loop. Its ticks can therefore
            // only run while the recognition call below is pumping messages for its form.
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot because closing forms changes OpenForms during the
                    // loop.
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                    {
                        // The flag makes sure Submit is pressed only once. The Visible check waits
                        // until the form is actually shown.
                        if (form is PriraTor.LineItems.UI.WinForms.GridProcessing_Form && !submitted && form.Visible)
                        {
                            submitted = true;
                            ((System.Windows.Forms.Button)form.Controls.Find("Submit_Button", true).Single()).PerformClick();
                        }
                        else if (submitted)
                        {
                            form.Close();
                        }
                    }
                };
                timer.Start();
                var (_, _, _, result) = Recognise(field, is_headless: false);

                // This proves the form appeared and was submitted, rather than recognition
                // returning without showing it.
                Assert.True(submitted);
                Assert.True(result.IsValid);
                Assert.Equal("2,Widgets,10.00|5,Gadgets,25.50|1,Sprocket,3.25", result.GridTables.OutputText("|", ",", false, false));
            }
        }

        [Fact]
        public void GridProcessingForm_ClearingARowClearsACellTheUserHadEdited()
        {
            // The operator types into a cell, then clears its row from the row menu and submits.
            var field = GridField();
            field.GridAutoProcess = false;
            var submitted = false;
            // The form's grid document and its ClearRow method are private and reached by
            // reflection. Renaming either makes GetField or GetMethod return null and breaks this
            // test at run time.
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                    {
                        if (form is PriraTor.LineItems.UI.WinForms.GridProcessing_Form && !submitted && form.Visible)
                        {
                            submitted = true;
                            // Current is the table that the form is editing.
                            var table = ((GridDocument)form.GetType().GetField("_gridDocument", flags).GetValue(form)).Current;
                            // Row 1, column 1 is the Description of the Widgets row.
                            table.UserCellText(At(1, 1), "Bolts");
                            // ClearRow takes the data-grid form of the row, so table row 1 is
                            // converted first.
                            form.GetType().GetMethod("ClearRow", flags).Invoke(form, new object[] { table.ConvertTableToDataGridRow(new TableRowIndex(1)) });
                            ((System.Windows.Forms.Button)form.Controls.Find("Submit_Button", true).Single()).PerformClick();
                        }
                        else if (submitted)
                        {
                            form.Close();
                        }
                    }
                };
                timer.Start();
                var (_, _, _, result) = Recognise(field, is_headless: false);

                Assert.True(submitted);
                // The typed "Bolts" must be gone from the submitted output along with the rest of
                // the row.
                Assert.DoesNotContain("Bolts", result.GridTables.OutputText("|", ",", false, false));
            }
        }

        [Fact]
        public void GridRecognition_BlankOcrWordsAreRemoved()
        {
            // The first word passed below is created without any text. This word gets "Qty"
            // through CorrectText.
            var word = new GalmeVik.Recognition.RecognitionWord();
            word.CorrectText("Qty");

            var words = LineItemsUtil.RemoveBlankOcrWords(new[] { new GalmeVik.Recognition.RecognitionWord(), word });

            // Assert.Single returns the only element, so this checks that the kept word is the
            // same instance.
            Assert.Same(word, Assert.Single(words));
        }

        [Fact]
        public void Models_NextPagePathsOfARevisionAdvanceInItsFolder()
        {
            var manager = new LocalBatchManager(Path.Combine(_dir, "Batches"));
            var revision = Guid.NewGuid();

            // The paths go under Batches, in a folder named by the revision in "D" format. Two
            // calls for the same revision must give different paths, and the extension comes from
            // the argument.
            var first = manager.GenerateNextPageTifFilePath(revision);
            var second = manager.GenerateNextPageFilePath(revision, "tif");

            Assert.NotEqual(first, second);
            Assert.Equal(Path.Combine(_dir, "Batches", revision.ToString("D")), Path.GetDirectoryName(first));
            Assert.Equal(Path.GetDirectoryName(first), Path.GetDirectoryName(second));
            Assert.Equal(".tif", Path.GetExtension(second));
        }

        [Fact]
        public void GridEditing_RemovingARowLineMergesRowsAndUserTextAndIgnoredRowsShowInTheOutput()
        {
            var table = Recognise(GridField()).result.GridTables.Primary;

            // The line between the first two data rows is removed: their words make one row.
            Assert.True(table.DeleteRow(table.ConvertTableToAnnotationRowLine(new TableRowIndex(2))));
            // After the merge, row 1 holds both data rows with their cell words joined by a space
            // ("2 5", "10.00 25.50"). Setting user text replaces the merged Description with
            // "Bolts".
            Assert.True(table.UserCellText(At(1, 1), "Bolts"));
            // After the merge, row index 2 is the Sprocket row. Once it is toggled, it is missing
            // from the output and from DataRowCount, which is 1.
            Assert.True(table.ToggleIgnoreRow(new TableRowIndex(2)));

            Assert.Equal("2 5,Bolts,10.00 25.50", table.OutputText("|", ",", false, false));
            Assert.Equal(1, table.DataRowCount);
        }

        [Fact]
        public void GridValidation_CellFailingItsColumnFormatMakesTheTableInvalid()
        {
            // Qty is formatted as Number and Amount as Currency, so the cells as recognised all
            // pass.
            var table = Recognise(FieldWithLayout(CellFormatTypes.Number)).result.GridTables.Primary;
            Assert.True(table.IsValid());

            // "ten" fails the Currency rule for Amount at (2, 1), and "5.5" fails the Number rule
            // for Qty at (0, 2).
            table.UserCellText(At(2, 1), "ten");
            table.UserCellText(At(0, 2), "5.5");

            var errors = table.CellsWithErrors(CellValidationErrors.FailedInputRegex);
            // Both sides are sorted so that the order in which errors are reported does not
            // matter. Positions are written as "column,row".
            Assert.Equal(new[] { "2,1", "0,2" }.OrderBy(x => x), errors.Select(p => $"{p.ColumnIndex.Value},{p.RowIndex.Value}").OrderBy(x => x));
            Assert.False(table.IsValid());
        }

        [Fact]
        public void GridOutput_MappedOutputDocumentColumnsAreWrittenToTheKfiCsvIndexFile()
        {
            var (context, kfi, _, result) = Recognise(FieldWithOutputDocument());
            Assert.True(result.IsValid);
            // The output header is taken from the output document's names, and the columns are
            // reordered by the mapping. Take(2) keeps the header and the first data row.
            Assert.Equal("Item,Quantity,Price|Widgets,2,10.00", string.Join("|", result.GridTables.Primary.OutputText("|", ",", true, false).Split('|').Take(2)));
            var index_file = KfiIndexFile.Default();
            index_file.Enabled = true;
            index_file.FileType = IndexFileTypes.Csv;
            index_file.UseCustomFormat = true;
            // Only line items are written, with no header-level data line, so the file holds
            // exactly the three data rows.
            index_file.CsvOutputData = false;
            index_file.CsvOutputLineItems = true;
            // The result below shows that <<GL>> gives the 1-based line number and <<GO1>> to
            // <<GO3>> give output columns Item, Quantity and Price in order.
            index_file.CsvLineItemsFormat = "<<GL>>;<<GO1>>;<<GO2>>;<<GO3>>";
            kfi.IndexFiles = new List<KfiIndexFile> { index_file };
            var target = Path.Combine(_dir, "out", "invoice.csv");

            Assert.True(KfiUtil.OutputIndexFiles(kfi, Path.Combine(_dir, "out", "invoice.pdf"), _dir, new List<string> { target }, context.DocumentKfi, null,
                                                 new ReplacePlaceholderSettings(context, (Job)null, kfi)));

            Assert.Equal(new[] { "1;Widgets;2;10.00", "2;Gadgets;5;25.50", "3;Sprocket;1;3.25" }, File.ReadAllLines(target));
        }
    
        [Fact]
        public void Models_BatchDocumentsAreStoredSnapshottedAndSavedAsJson()
        {
            var source_path = Path.Combine(_dir, "scan.pdf");
            File.WriteAllText(source_path, "%PDF-1.4");
            var manager = new LocalBatchManager(Path.Combine(_dir, "Batches"));
            var batch = Batch.CreateNew();
            batch.Manager = manager;
            var source = SourceFile.CreateNew(source_path, FileSources.Copied);
            var document = OutputDocument.CreateNew(OutputDocumentTypes.OutputDocument);
            for (int page = 1; page <= 2; page++)
                document.Pages.Add(OutputDocumentPage.CreateNew(new FilePageReference(page, source_path), source, page, null));
            batch.Documents.Add(document);
            batch.SourceDocuments.Add(source);

            // The batch must be initialised before StoreDocuments. StoreDocuments copies the
            // source into the batch folder.
            Assert.True(manager.Initialise(batch));
            Assert.True(manager.StoreDocuments(batch, new List<SourceFile> { source }, null));
            // The snapshot is taken before the split, so the Undo below returns to one document
            // with two pages.
            batch.AddSnapshot("Split", 1);
            var second = OutputDocument.CreateNew(OutputDocumentTypes.OutputDocument);
            // The second page is moved into a new document, leaving one page in each.
            second.Pages.Add(batch.Documents[0].Pages[1]);
            batch.Documents[0].Pages.RemoveAt(1);
            batch.Documents.Add(second);
            Assert.True(manager.Save(batch));

            // The snapshot description "Split" is saved as the batch Description. The moved page
            // still refers to source page 2.
            var saved = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(manager.BuildBatchFolderPath(batch), "Batch.json")));
            Assert.Equal(batch.Guid.ToString(), (string)saved["Guid"]);
            Assert.Equal("Split", (string)saved["Description"]);
            Assert.Equal(new[] { 1, 1 }, saved["Documents"].Select(d => d["Pages"].Count()));
            Assert.Equal(2, (int)saved["Documents"][1]["Pages"][0]["PageReference"]["PageNumber"]);
            // The copy's CurrentLocation exists, and the original file is left in place.
            Assert.True(File.Exists((string)saved["SourceDocuments"][0]["CurrentLocation"]));
            Assert.True(File.Exists(source_path));
            // The argument is 0-based across the batch: page index 1 is the second page, found in
            // document 1 at page 0.
            var mapping = batch.LookupPage(1);
            Assert.Equal((1, 0), (mapping.DocumentIndex, mapping.DocumentPageIndex));

            batch.Undo();
            Assert.Equal(new[] { 2 }, batch.Documents.Select(d => d.Pages.Count));
            Assert.Equal(1, batch.ViewedPageIndex);
            // After Undo the batch has only two pages, indices 0 and 1, so index 2 has no mapping.
            Assert.Null(batch.LookupPage(2));
        }

        [Fact]
        public void Models_StoringTheBatchDocumentsAgainAfterAFirstAttempt_Succeeds()
        {
            // A caller retries StoreDocuments after a first attempt that returned false; the copies
            // made by that attempt are already in the batch folder.
            var source_path = Path.Combine(_dir, "scan.pdf");
            File.WriteAllText(source_path, "%PDF-1.4");
            var manager = new LocalBatchManager(Path.Combine(_dir, "Batches"));
            var batch = Batch.CreateNew();
            batch.Manager = manager;
            var source = SourceFile.CreateNew(source_path, FileSources.Copied);
            batch.SourceDocuments.Add(source);
            Assert.True(manager.Initialise(batch));
            Assert.True(manager.StoreDocuments(batch, new List<SourceFile> { source }, null));

            // Storing the same source a second time, when its copy already sits in the batch
            // folder, still returns true and keeps the copy in place.
            Assert.True(manager.StoreDocuments(batch, new List<SourceFile> { source }, null));
            Assert.True(File.Exists(source.CurrentLocation));
            Assert.True(File.Exists(source_path));
        }

        [Fact]
        public void Models_GridLayoutRoundTripsThroughTheProfileIniSerialiser()
        {
            var layout = FieldWithLayout(CellFormatTypes.Number).GridInputDocuments[0];
            // A Uid is set because Deserialise takes it as its first argument.
            layout.Uid = Guid.NewGuid().ToString();
            layout.Columns[2].ReplaceRegexes = new List<string> { "[$]", "O=0" };
            // The column locations are fractional decimals. The equality check below compares them
            // element by element.
            layout.ColumnLocations = new List<decimal> { 0.1m, 0.3m, 0.7m };
            layout.MaxRows = 12;

            var text = GridProfileIniSerialiser.Serialise(layout);
            var copy = GridInputDocument.Default();
            // Deserialise fills the copy that is passed in and reports success and any error
            // messages in its result.
            var result = GridProfileIniSerialiser.Deserialise(layout.Uid, 1, copy, text);

            // The failure message lists the deserialiser's errors, with a null list treated as
            // empty.
            Assert.True(result.Succeeded, string.Join("; ", result.ErrorMessages ?? new List<string>()));
            Assert.Equal(layout.MaxRows, copy.MaxRows);
            Assert.Equal(new[] { "Qty", "Description", "Amount" }, copy.Columns.Select(c => c.Name));
            Assert.Equal(CellFormatTypes.Currency, copy.Columns[2].FormatType);
            Assert.Equal(layout.Columns[2].ReplaceRegexes, copy.Columns[2].ReplaceRegexes);
            Assert.Equal(layout.ColumnLocations, copy.ColumnLocations);
        }

        [Fact]
        public void AutoProcess_TableFailingCellValidationIsRoutedAsAnException()
        {
            // Currency is asked of the Qty column, whose cells hold whole numbers.
            var (context, _, _, result) = Recognise(FieldWithLayout(CellFormatTypes.Currency));

            Assert.False(result.IsValid);
            Assert.Equal("Grid on page 1 failed cell validation", context.DocumentKfi.Fields[0].ErrorMessage);
            // Currency needs two decimal places, so all three Qty cells ("2", "5", "1") fail.
            Assert.Equal(3, result.GridTables.Primary.CellsWithErrors(CellValidationErrors.FailedInputRegex).Count);
        }

        [Fact]
        public void ColumnValidation_PriceTotalMustMatchTheExpectedTotal()
        {
            var field = FieldWithOutputDocument();
            var price = field.GridOutputDocuments[0].Columns[2];
            price.FormatType = CellFormatTypes.Currency;
            // Lookup validation checks the column total against the text 40.00.
            price.TotalValidationType = ColumnValidationTypes.Lookup;
            price.TotalValidationText = "40.00";
            var grid = Recognise(field).result.GridTables;

            var error = Assert.Single(grid.GetInvalidColumns());
            // The Price cells sum to 10.00 + 25.50 + 3.25 = 38.75, which is 1.25 short of 40.00.
            Assert.Equal("Column total of '38.75' needs to be adjusted by '1.25' to match the expected total of '40.00'.", error.ErrorDescription);
            Assert.False(grid.IsValid());

            // Primary table column 2 (Amount) feeds Price. Changing 3.25 to 4.50 brings the total
            // to 40.00.
            grid.Primary.UserCellText(At(2, 3), "4.50");
            Assert.Empty(grid.GetInvalidColumns());
        }

        [Fact]
        public void ColumnFormatRegexes_AcceptTheirFormsOnly()
        {
            // The second argument is used as the pattern for the Custom type, which is why "XX"
            // matches "^X+$".
            bool Matches(CellFormatTypes type, string text) => System.Text.RegularExpressions.Regex.IsMatch(text, GridProcessingTable.GetColumnValidationRegex(type, "^X+$"));

            // Currency accepts a dollar sign, thousands separators and a negative in parentheses,
            // but needs exactly two decimal places ("12.5" fails).
            Assert.True(Matches(CellFormatTypes.Currency, "$1,234.50"));
            Assert.True(Matches(CellFormatTypes.Currency, "(12.00)"));
            Assert.False(Matches(CellFormatTypes.Currency, "12.5"));
            // The Decimal format accepts a comma as the decimal separator with dots for thousands,
            // and it rejects two decimal points.
            Assert.True(Matches(CellFormatTypes.Decimal, "-1.234,5"));
            Assert.False(Matches(CellFormatTypes.Decimal, "1.2.3"));
            Assert.True(Matches(CellFormatTypes.Number, "-42"));
            Assert.False(Matches(CellFormatTypes.Number, "4.2"));
            Assert.True(Matches(CellFormatTypes.DateSimple, "3rd Mar 2024"));
            Assert.True(Matches(CellFormatTypes.Custom, "XX"));
            // The None type has no regex, so that column is not validated.
            Assert.Null(GridProcessingTable.GetColumnValidationRegex(CellFormatTypes.None, "^X+$"));
        }

        [Fact]
        public void BasicMode_IsHeaderKeywordsWithoutLayoutsOrPrompt()
        {
            // A null field counts as basic mode. A saved layout or the new-map prompt takes a
            // field out of basic mode.
            Assert.True(LineItemsUtil.IsBasicMode(null));
            Assert.True(LineItemsUtil.IsBasicMode(GridField()));
            Assert.False(LineItemsUtil.IsBasicMode(FieldWithLayout(CellFormatTypes.Number)));
            var prompting = GridField();
            prompting.GridShowNewMapPrompt = true;
            Assert.False(LineItemsUtil.IsBasicMode(prompting));
        }
    }
}
