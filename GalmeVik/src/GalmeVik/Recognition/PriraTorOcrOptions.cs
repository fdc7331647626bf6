/*
 * Carries OCR settings across COM as a struct with fixed marshalling for strings, booleans and
 * integers. The two enum settings are stored in ZenviVia enum types, and internal properties
 * expose them as PriraTor.Models enums by casting. Default builds a baseline configuration, and
 * MakeValid adjusts settings that conflict with suppressed dialogs and replaces the engine with
 * one that Ocr.GetValidOcrEngine accepts.
 */
namespace GalmeVik.Recognition
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The fixed GUID gives the struct a stable identity for COM clients.
    /// </summary>
    [Guid("762CB7B4-CA8E-4AD0-914E-D454DEA69214"), ComVisible(true)]
    public struct PriraTorOcrOptions
    {
        /// <summary>
        /// Strings are marshalled as COM BSTRs, booleans as VARIANT_BOOL and integers as 4-byte
        /// values.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string CreatedFrom;

        public ZenviVia.OcrEngines OcrEngineLegacy;

        [MarshalAs(UnmanagedType.VariantBool)]
        public bool DiscardQuestionableWords;

        [MarshalAs(UnmanagedType.VariantBool)]
        public bool DiscardQuestionablePages;

        [MarshalAs(UnmanagedType.I4)]
        public int QuestionablePagePercentage;

        [MarshalAs(UnmanagedType.I4)]
        public int StartPage;

        [MarshalAs(UnmanagedType.I4)]
        public int EndPage;

        [MarshalAs(UnmanagedType.BStr)]
        public string OcrPageSizeLessThan;

        [MarshalAs(UnmanagedType.I4)]
        public int ConfidenceThreshold;

        public ZenviVia.RecognitionPerformanceModes PerformanceLegacy;

        [MarshalAs(UnmanagedType.BStr)]
        public string Language;

        [MarshalAs(UnmanagedType.VariantBool)]
        public bool AutoZone;

        [MarshalAs(UnmanagedType.VariantBool)]
        public bool CorrectText;

        [MarshalAs(UnmanagedType.VariantBool)]
        public bool SupressDialogs;

        /// <summary>
        /// The cast converts by underlying numeric value, so the PriraTor.Models and ZenviVia
        /// engine enums must keep matching values.
        /// </summary>
        internal PriraTor.Models.OcrEngines OcrEngine
        {
            get { return (PriraTor.Models.OcrEngines)OcrEngineLegacy; }
            set { OcrEngineLegacy = (ZenviVia.OcrEngines)value; }
        }

        /// <summary>
        /// The same cast-by-value rule applies to the performance mode enums.
        /// </summary>
        internal PriraTor.Models.RecognitionPerformanceModes Performance
        {
            get { return (PriraTor.Models.RecognitionPerformanceModes)PerformanceLegacy; }
            set { PerformanceLegacy = (ZenviVia.RecognitionPerformanceModes)value; }
        }

        /// <summary>
        /// Hidden from COM, so only managed callers can use this factory.
        /// </summary>
        [ComVisible(false)]
        internal static PriraTorOcrOptions Default()
        {
            return new PriraTorOcrOptions
            {
                CreatedFrom = "Default",
                OcrEngine = PriraTor.Models.OcrEngines.ABBYY,
                DiscardQuestionableWords = false,
                DiscardQuestionablePages = false,
                QuestionablePagePercentage = 20,
                StartPage = 0,
                EndPage = 0,
                OcrPageSizeLessThan = "(None)",
                ConfidenceThreshold = 90,
                Performance = PriraTor.Models.RecognitionPerformanceModes.Normal,
                Language = "English",
                AutoZone = true,
                CorrectText = false,
                SupressDialogs = false
            };
        }

        [ComVisible(false)]
        internal bool MakeValid()
        {
            if (SupressDialogs)
            {
                if (!AutoZone) AutoZone = true;
                if (CorrectText) CorrectText = false;
            }

            OcrEngine = Ocr.GetValidOcrEngine(OcrEngine);
            return true;
        }
    }
}
