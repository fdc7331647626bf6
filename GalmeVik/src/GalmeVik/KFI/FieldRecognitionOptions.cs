using PriraTor.Models;

namespace GalmeVik.KFI
{
    /// <summary>
    /// How to recognise one field: the recognition type and OCR engine, whether the zone position
    /// is worked out (with template page and relative zone offsets), and the design-time and
    /// discovery switches.
    /// </summary>
    internal class FieldRecognitionOptions
    {
        public RecognitionTypes RecognitionType { get; set; }
        public OcrEngines OcrEngine { get; set; }
        public bool CalculateZonePosition { get; set; }
        public bool ApplyTemplatePageOffsets { get; set; }
        public bool ApplyRelativeZoneOffsets { get; set; }
        public bool DesignMode { get; set; }
        public bool FindAllDiscoveryMatches { get; set; }
        public bool DiscoveryUseOptimisticPageSearch { get; set; }
    }
}
