/*
 * Holds the scanner settings for one scan source as plain properties, plus a table of capability
 * name-value pairs created with the object. The Newtonsoft IsReference setting makes a source
 * shared by several objects serialise once and come back as one shared instance.
 */
using System;
using Newtonsoft.Json;

namespace GalmeVik.ProcessingInfo
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("2792B99F-F67C-48A3-96DE-913368F1008F")]
    [JsonObject(IsReference = true)]
    public class ScanSource: ScanSourceInterface
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so Capabilities never returns null.
        /// </summary>
        private readonly ScanSourceCapabilities _capabilities;

        public ScanSource()
        {
            _capabilities = new ScanSourceCapabilities();
        }

        public string ProfileName { get; set; }

        public string ScannerName { get; set; }

        public int Resolution { get; set; }

        public bool AutomaticDocumentFeeder { get; set; }

        public bool Duplex { get; set; }

        public bool Landscape { get; set; }

        public bool MultiFunctionDevice { get; set; }

        public bool ScanAhead { get; set; }

        public bool MemoryTransfer { get; set; }

        public PriraTor.Models.ScanColourModes ColourType { get; set; }

        public string PaperSize { get; set; }

        public decimal CustomWidth { get; set; }

        public decimal CustomHeight { get; set; }

        public bool Negate { get; set; }

        public bool Deskew { get; set; }

        public bool UseHalftone { get; set; }

        public string Halftone { get; set; }

        public bool UseDropout { get; set; }

        public string Dropout { get; set; }

        public bool HasBrightness { get; set; }

        public decimal Brightness { get; set; }

        public bool HasContrast { get; set; }

        public decimal Contrast { get; set; }

        public bool HasThreshold { get; set; }

        public decimal Threshold { get; set; }

        public bool IsInitialBatchSource { get; set; }

        public ScanSourceCapabilities Capabilities => _capabilities;

        #region ICloneable

        /// <summary>
        /// Makes a shallow copy: value and string properties are copied, but the clone's
        /// Capabilities is the same object as the original's, so capability changes made through
        /// either show in both.
        /// </summary>
        public ScanSource Clone()
        {
            return (ScanSource)MemberwiseClone();
        }

        #endregion
    }
}
