// Stand-in for the vendor printing SDK (PrintPro, Printer, PrintJob): printers are the ones System.Drawing.Printing
// knows; a print job collects its pages and sends them to the printer through a PrintDocument when it is finished.
// Where no such printer is installed, a printer is also a device stand-in that prints to files: each subfolder of the
// printers folder (named by the environment variable DRARIVAN_PRINTER_FOLDER, or else "DrarivanPrinters" in the
// temporary folder) is a printer of that name, whose pages are written there as page<N>.png, Letter size at 100 dpi.
// Licensing takes the unlock calls and unlocks nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Drarivan.PrintProSdk
{
    public enum Orientation { Portrait, Landscape }

    public class Licensing
    {
        public void SetSolutionName(string name) { }
        public void SetSolutionKey(int key1, int key2, int key3, int key4) { }
        public void SetOEMLicenseKey(string key) { }
    }

    public class PrintPro : Component
    {
        public PrintPro() { }
        public PrintPro(IContainer container) { if (container != null) container.Add(this); }

        public Licensing Licensing { get; } = new Licensing();

        /// <summary>The installed printers, in the order the system lists them.</summary>
        public IList<Printer> Printers
        {
            get
            {
                return PrinterSettings.InstalledPrinters.Cast<string>().Select(n => new Printer(n))
                    .Concat(Printer.FileFolders().Select(f => new Printer(null, f))).ToList();
            }
        }
    }

    public class Printer : IDisposable
    {
        public void Dispose() { }

        private readonly PrinterSettings settings = new PrinterSettings();
        private readonly string folder;
        private bool landscape;

        internal Printer(string name)
        {
            if (!string.IsNullOrEmpty(name)) settings.PrinterName = name;
        }

        internal Printer(string name, string folder) : this(name)
        {
            this.folder = folder;
        }

        /// <summary>The folders of the printers that print to files.</summary>
        internal static IEnumerable<string> FileFolders()
        {
            string root = Environment.GetEnvironmentVariable("DRARIVAN_PRINTER_FOLDER");
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "DrarivanPrinters");
            return Directory.Exists(root) ? Directory.GetDirectories(root).OrderBy(d => d, StringComparer.OrdinalIgnoreCase) : Enumerable.Empty<string>();
        }

        public static Printer SelectPrinter(PrintPro printPro)
        {
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                Printer printer = new Printer(null);
                if (!printer.settings.IsValid) throw new InvalidOperationException("No default printer is installed.");
                return printer;
            }
            string folder = FileFolders().FirstOrDefault();
            if (folder == null) throw new InvalidOperationException("No default printer is installed.");
            return new Printer(null, folder);
        }

        public static Printer SelectPrinter(PrintPro printPro, string name)
        {
            if (PrinterSettings.InstalledPrinters.Cast<string>().Contains(name, StringComparer.OrdinalIgnoreCase))
                return new Printer(name);
            string folder = FileFolders().FirstOrDefault(f => string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase));
            if (folder == null) throw new InvalidOperationException("Printer not found: " + name);
            return new Printer(null, folder);
        }

        /// <summary>With show_dialog the print dialog picks the printer (null when cancelled); otherwise the default printer.</summary>
        public static Printer SelectPrinter(PrintPro printPro, bool show_dialog)
        {
            if (!show_dialog) return SelectPrinter(printPro);
            Printer printer = new Printer(null);
            return printer.SetupDialog() ? printer : null;
        }

        internal PrinterSettings Settings { get { return settings; } }

        /// <summary>The folder a file printer writes to; null for an installed printer.</summary>
        internal string Folder { get { return folder; } }

        /// <summary>The page and its margins in hundredths of an inch; a file printer's page is Letter with no margins.</summary>
        internal Rectangle PageBounds { get { return folder == null ? settings.DefaultPageSettings.Bounds : landscape ? new Rectangle(0, 0, 1100, 850) : new Rectangle(0, 0, 850, 1100); } }
        internal Margins PageMargins { get { return folder == null ? settings.DefaultPageSettings.Margins : new Margins(0, 0, 0, 0); } }

        public string Name { get { return folder == null ? settings.PrinterName : Path.GetFileName(folder); } }
        public bool Collate { get { return settings.Collate; } set { settings.Collate = value; } }

        public Orientation Orientation
        {
            get { return (folder == null ? settings.DefaultPageSettings.Landscape : landscape) ? Orientation.Landscape : Orientation.Portrait; }
            set { if (folder == null) settings.DefaultPageSettings.Landscape = value == Orientation.Landscape; else landscape = value == Orientation.Landscape; }
        }

        /// <summary>Paper width in twips (1/1440 inch).</summary>
        public float PaperWidth { get { return (folder == null ? settings.DefaultPageSettings.PaperSize.Width : 850) * 14.4f; } }

        public bool SetupDialog()
        {
            using (PrintDialog dialog = new PrintDialog { PrinterSettings = settings, UseEXDialog = true })
                return dialog.ShowDialog() == DialogResult.OK;
        }
    }

    /// <summary>A document being printed; positions and sizes are in twips (1/1440 inch) from the page's printable origin.</summary>
    public class PrintJob : IDisposable
    {
        private readonly Printer printer;
        private readonly string name;
        private readonly List<List<Action<Graphics>>> pages = new List<List<Action<Graphics>>> { new List<Action<Graphics>>() };
        private bool finished;

        public PrintJob(Printer printer, string documentName) : this(null, printer, false, documentName) { }

        public PrintJob(PrintPro printPro, Printer printer, bool useHardwareMargins, string documentName)
        {
            this.printer = printer;
            name = documentName;
            UseHardwareMargins = useHardwareMargins;
        }

        public bool UseHardwareMargins { get; set; }

        private Margins Margins { get { return printer.PageMargins; } }
        private Rectangle Bounds { get { return printer.PageBounds; } }

        public float LeftMargin { get { return UseHardwareMargins ? Margins.Left * 14.4f : 0; } }
        public float TopMargin { get { return UseHardwareMargins ? Margins.Top * 14.4f : 0; } }
        public float BottomMargin { get { return UseHardwareMargins ? Margins.Bottom * 14.4f : 0; } }
        public float RightMargin { get { return UseHardwareMargins ? Margins.Right * 14.4f : 0; } }
        public float PrintWidth { get { return (Bounds.Width - (UseHardwareMargins ? Margins.Left + Margins.Right : 0)) * 14.4f; } }
        public float PrintHeight { get { return (Bounds.Height - (UseHardwareMargins ? Margins.Top + Margins.Bottom : 0)) * 14.4f; } }

        public void NewPage() { pages.Add(new List<Action<Graphics>>()); }

        public void PrintBitmap(Bitmap bitmap, int sourceX, int sourceY, int sourceWidth, int sourceHeight, float x, float y, float width, float height, bool scale)
        {
            Bitmap copy = new Bitmap(bitmap);
            pages[pages.Count - 1].Add(g => g.DrawImage(copy, new RectangleF(x / 14.4f, y / 14.4f, width / 14.4f, height / 14.4f),
                new RectangleF(sourceX, sourceY, sourceWidth, sourceHeight), GraphicsUnit.Pixel));
        }

        /// <summary>Prints a packed DIB at origin, fitted into size (the whole DIB when sourceSize is empty).</summary>
        public void PrintDib(IntPtr hdib, PointF sourceOrigin, SizeF sourceSize, PointF origin, SizeF size, bool scale)
        {
            Bitmap image;
            using (Drarivan.ImagXpressSdk.ImageX x = Drarivan.ImagXpressSdk.ImageX.FromHdib(null, hdib, true))
                image = x.ToBitmap(false);
            RectangleF source = sourceSize.IsEmpty ? new RectangleF(0, 0, image.Width, image.Height) : new RectangleF(sourceOrigin, sourceSize);
            pages[pages.Count - 1].Add(g =>
            {
                RectangleF target = new RectangleF(origin.X / 14.4f, origin.Y / 14.4f, size.Width / 14.4f, size.Height / 14.4f);
                if (scale)
                {
                    float f = Math.Min(target.Width / source.Width, target.Height / source.Height);
                    target.Size = new SizeF(source.Width * f, source.Height * f);
                }
                g.DrawImage(image, target, source, GraphicsUnit.Pixel);
            });
        }

        /// <summary>Sends the collected pages to the printer.</summary>
        public void Finish()
        {
            if (finished) return;
            finished = true;
            if (printer.Folder != null)
            {
                int number = Directory.GetFiles(printer.Folder, "page*.png").Length;
                foreach (List<Action<Graphics>> page in pages)
                    using (Bitmap sheet = new Bitmap(Bounds.Width, Bounds.Height, PixelFormat.Format24bppRgb))
                    {
                        sheet.SetResolution(100, 100);
                        using (Graphics g = Graphics.FromImage(sheet))
                        {
                            g.Clear(Color.White);
                            g.PageUnit = GraphicsUnit.Pixel;
                            foreach (Action<Graphics> draw in page) draw(g);
                        }
                        sheet.Save(Path.Combine(printer.Folder, "page" + (++number) + ".png"), ImageFormat.Png);
                    }
                return;
            }
            using (PrintDocument document = new PrintDocument())
            {
                document.PrinterSettings = printer.Settings;
                document.DocumentName = name;
                document.OriginAtMargins = false;
                int index = 0;
                document.PrintPage += (sender, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Display;
                    foreach (Action<Graphics> draw in pages[index]) draw(e.Graphics);
                    index++;
                    e.HasMorePages = index < pages.Count;
                };
                document.Print();
            }
        }

        public void Dispose() { }
    }
}
