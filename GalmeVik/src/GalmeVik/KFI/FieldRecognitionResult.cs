using System.Collections.Generic;
using System.Drawing;
using GalmeVik.Recognition;
using GalmeVik.Recognition.Discovery;

namespace GalmeVik.KFI
{
    /// <summary>
    /// What recognising one field's zone gave: the text and its confidence, where it was found
    /// (Area, inside SearchArea), fill and mark counts for OMR and line marks, barcode details,
    /// and the discovery results. A value type: Empty is the starting point of every recognition.
    /// </summary>
    internal struct FieldRecognitionResult
    {
        public static FieldRecognitionResult Empty => new FieldRecognitionResult { Text = string.Empty };

        public int PageNumber { get; set; }
        public string Text { get; set; }
        public int Confidence { get; set; }
        public bool MatchFound { get; set; }
        public Rectangle SearchArea { get; set; }
        public Rectangle Area { get; set; }
        public List<RecognitionLetter> RecognitionLetters { get; set; }
        public double FillPercentage { get; set; }
        public bool HasQuestionableFill { get; set; }
        public int MarkCount { get; set; }
        public string BarcodeName { get; set; }
        public BarcodeTypes BarcodeStyle { get; set; }
        public int Rotation { get; set; }
        public IList<DiscoveryPageResult> DiscoveryPageResults { get; set; }
    }
}
