// Stand-in for the vendor printing SDK (PrintPro, Printer, PrintJob): printers are the ones System.Drawing.Printing
// knows; a print job collects its pages and sends them to the printer through a PrintDocument when it is finished.
// Licensing takes the unlock calls and unlocks nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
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
            get { return PrinterSettings.InstalledPrinters.Cast<string>().Select(n => new Printer(n)).ToList(); }
        }
    }

    public class Printer : IDisposable
    {
        public void Dispose() { }

        private readonly PrinterSettings settings = new PrinterSettings();

        internal Printer(string name)
        {
            if (!string.IsNullOrEmpty(name)) settings.PrinterName = name;
        }

        public static Printer SelectPrinter(PrintPro printPro)
        {
            Printer printer = new Printer(null);
            if (!printer.settings.IsValid) throw new InvalidOperationException("No default printer is installed.");
            return printer;
        }

        public static Printer SelectPrinter(PrintPro printPro, string name)
        {
            Printer printer = new Printer(name);
            if (!printer.settings.IsValid) throw new InvalidOperationException("Printer not found: " + name);
            return printer;
        }

        /// <summary>With show_dialog the print dialog picks the printer (null when cancelled); otherwise the default printer.</summary>
        public static Printer SelectPrinter(PrintPro printPro, bool show_dialog)
        {
            if (!show_dialog) return SelectPrinter(printPro);
            Printer printer = new Printer(null);
            return printer.SetupDialog() ? printer : null;
        }

        internal PrinterSettings Settings { get { return settings; } }

        public string Name { get { return settings.PrinterName; } }
        public bool Collate { get { return settings.Collate; } set { settings.Collate = value; } }

        public Orientation Orientation
        {
            get { return settings.DefaultPageSettings.Landscape ? Orientation.Landscape : Orientation.Portrait; }
            set { settings.DefaultPageSettings.Landscape = value == Orientation.Landscape; }
        }

        /// <summary>Paper width in twips (1/1440 inch).</summary>
        public float PaperWidth { get { return settings.DefaultPageSettings.PaperSize.Width * 14.4f; } }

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

        private Margins Margins { get { return printer.Settings.DefaultPageSettings.Margins; } }
        private Rectangle Bounds { get { return printer.Settings.DefaultPageSettings.Bounds; } }

        public float LeftMargin { get { return UseHardwareMargins ? Margins.Left * 14.4f : 0; } }
        public float TopMargin { get { return UseHardwareMargins ? Margins.Top * 14.4f : 0; } }
        public float BottomMargin { get { return UseHardwareMargins ? Margins.Bottom * 14.4f : 0; } }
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
