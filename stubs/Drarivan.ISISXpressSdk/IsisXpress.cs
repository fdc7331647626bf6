// Stand-in for the vendor ISIS scanning SDK (IsisXpress, Scanner, Output). No ISIS driver or device is present here,
// so the scanner is a device stand-in that feeds pages from image files: each subfolder of the feeder folder is one
// "scanner" (its name is the driver name) and its image files, in name order, are the pages of the batch (every page of
// a multi-page TIFF counts). The feeder folder is named by the environment variable DRARIVAN_ISIS_FEEDER, or else is
// "DrarivanIsisFeeder" in the temporary folder. Licensing takes the unlock calls and unlocks nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Drarivan.ImagXpressSdk;

namespace Drarivan.ISISXpressSdk
{
    public enum ErrorLevelInfo { None, Errors, All }
    public enum FileTypeInfo { TIFF, TIFF_G4, TIFF_JPEG_Gray, TIFF_JPEG_YCC422, JPEG }
    public enum SetupOptions { Scanner, Both }

    public class Licensing
    {
        public void SetSolutionName(string name) { }
        public void SetSolutionKey(int key1, int key2, int key3, int key4) { }
        public void SetOEMLicenseKey(string key) { }
    }

    [Serializable]
    public class IsisXpressLibraryException : ApplicationException
    {
        public IsisXpressLibraryException(int number, string message) : base(message) { Number = number; }
        public int Number { get; private set; }
    }

    /// <summary>Thrown when a scan is cancelled (Scanner.Cancel during ScanBatch).</summary>
    [Serializable]
    public class CancelException : ApplicationException
    {
        public CancelException(string message) : base(message) { }
    }

    public class ScannerAndModel
    {
        internal ScannerAndModel(string driverName, string scannerModel) { DriverName = driverName; ScannerModel = scannerModel; }
        public string DriverName { get; private set; }
        public string ScannerModel { get; private set; }
    }

    public class DriverAndScannerList : IEnumerable<ScannerAndModel>
    {
        private readonly List<ScannerAndModel> items;
        internal DriverAndScannerList(IEnumerable<ScannerAndModel> items) { this.items = items.ToList(); }
        public int Count { get { return items.Count; } }
        public ScannerAndModel this[int index] { get { return items[index]; } }
        public IEnumerator<ScannerAndModel> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ScannedEventArgs : EventArgs
    {
        internal ScannedEventArgs(int pageNumber) { PageNumber = pageNumber; }
        public int PageNumber { get; private set; }
    }

    public class FeederEmptyEventArgs : EventArgs
    {
        internal FeederEmptyEventArgs(int pageNumber) { PageNumber = pageNumber; StopScan = true; }
        public int PageNumber { get; private set; }
        public bool StopScan { get; set; }
    }

    public class Output
    {
        internal ImageX Page;

        public bool CreateFiles { get; set; }
        public bool CreateDib { get; set; } = true;
        public bool SaveFileToMemory { get; set; }
        public bool MultiplePages { get; set; }
        public FileTypeInfo FileType { get; set; } = FileTypeInfo.TIFF;

        /// <summary>The last scanned page encoded as FileType, when SaveFileToMemory is set.</summary>
        public byte[] FileDataInMemory { get; internal set; }

        /// <summary>Moves the last scanned page into the given image.</summary>
        public void TransferTo(ImageX image)
        {
            if (Page == null) throw new IsisXpressLibraryException(-1, "No page has been scanned.");
            Page.TransferTo(image);
            Page = null;
        }

        internal void Deliver(ImageX page)
        {
            FileDataInMemory = null;
            if (SaveFileToMemory)
            {
                SaveOptions options = new SaveOptions();
                switch (FileType)
                {
                    case FileTypeInfo.JPEG: options.Format = ImageXFormat.Jpeg; break;
                    case FileTypeInfo.TIFF_G4: options.Format = ImageXFormat.Tiff; options.Tiff.Compression = page.BitsPerPixel == 1 ? Compression.Group4 : Compression.Lzw; break;
                    case FileTypeInfo.TIFF_JPEG_Gray:
                    case FileTypeInfo.TIFF_JPEG_YCC422: options.Format = ImageXFormat.Tiff; options.Tiff.Compression = page.BitsPerPixel == 1 ? Compression.Group4 : Compression.Jpeg; break;
                    default: options.Format = ImageXFormat.Tiff; break;
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    page.SaveStream(ms, options);
                    FileDataInMemory = ms.ToArray();
                }
            }
            if (Page != null) Page.Dispose();
            Page = page;
        }
    }

    public class Scanner
    {
        private readonly IsisXpress owner;
        private bool cancelled;

        internal Scanner(IsisXpress owner) { this.owner = owner; }

        public string Name { get; set; }
        public bool UseCompression { get; set; }
        public bool UsingNetworkedScanner { get; set; }
        public bool DriverLoaded { get; private set; }

        internal static string FeederFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("DRARIVAN_ISIS_FEEDER");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "DrarivanIsisFeeder") : folder;
            }
        }

        private static IEnumerable<ScannerAndModel> Scanners()
        {
            if (!Directory.Exists(FeederFolder)) return new ScannerAndModel[0];
            return Directory.GetDirectories(FeederFolder).OrderBy(d => d, StringComparer.OrdinalIgnoreCase)
                .Select(d => new ScannerAndModel(Path.GetFileName(d), Path.GetFileName(d)));
        }

        public void GetDriversAndScannerModels(out DriverAndScannerList list) { list = new DriverAndScannerList(Scanners()); }

        /// <summary>Connected scanners are the feeder subfolders that hold at least one file.</summary>
        public void GetConnectedDriversAndScannerModels(out DriverAndScannerList list)
        {
            list = new DriverAndScannerList(Scanners().Where(s => Directory.EnumerateFiles(Path.Combine(FeederFolder, s.DriverName)).Any()));
        }

        /// <summary>Picks the first connected scanner (there is no selection dialog here).</summary>
        public void SelectConnected(IntPtr ownerWindow)
        {
            DriverAndScannerList list;
            GetConnectedDriversAndScannerModels(out list);
            Name = list.Count > 0 ? list[0].DriverName : "";
        }

        public void LoadDriver()
        {
            if (string.IsNullOrEmpty(Name) || !Directory.Exists(Path.Combine(FeederFolder, Name)))
                throw new IsisXpressLibraryException(-2, "Scanner driver not found: " + Name);
            DriverLoaded = true;
        }

        public void Unload() { DriverLoaded = false; }

        /// <summary>The device has no settings dialog.</summary>
        public void Setup(int ownerWindow, SetupOptions options) { }

        public void Cancel() { cancelled = true; }

        /// <summary>Feeds every page in the scanner's folder, raising Scanned for each and FeederEmpty at the end.</summary>
        public void ScanBatch()
        {
            if (!DriverLoaded) LoadDriver();
            cancelled = false;
            string folder = Path.Combine(FeederFolder, Name);
            int pageNumber = 0;
            foreach (string file in Directory.GetFiles(folder).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                int pages;
                try { pages = ImageX.NumPages(null, file); }
                catch (ImagXpressException) { continue; }
                for (int p = 1; p <= pages && !cancelled; p++)
                {
                    pageNumber++;
                    owner.Output.Deliver(ImageX.FromFile(null, file, p));
                    owner.RaiseScanned(new ScannedEventArgs(pageNumber));
                }
                if (cancelled) throw new CancelException("The scan was cancelled.");
            }
            owner.RaiseFeederEmpty(new FeederEmptyEventArgs(pageNumber + 1));
        }
    }

    public class IsisXpress : Component
    {
        public IsisXpress()
        {
            Scanner = new Scanner(this);
            Output = new Output();
        }

        public event EventHandler<ScannedEventArgs> Scanned;
        public event EventHandler<FeederEmptyEventArgs> FeederEmpty;

        public Licensing Licensing { get; } = new Licensing();
        public Scanner Scanner { get; private set; }
        public Output Output { get; private set; }
        public bool Debug { get; set; }
        public string DebugLogFile { get; set; }
        public ErrorLevelInfo DebugErrorLevel { get; set; }

        internal void RaiseScanned(ScannedEventArgs e) { if (Scanned != null) Scanned(this, e); }
        internal void RaiseFeederEmpty(FeederEmptyEventArgs e) { if (FeederEmpty != null) FeederEmpty(this, e); }
    }
}
