using System.Collections.Generic;
using System.Drawing;
using GalmeVik.Recognition;

namespace PriraTor.LineItems
{
    /// <summary>
    /// One cell of a recognised grid: its area on the page, the indices of the grid words that
    /// fall in it, and the text and words those indices give.
    /// </summary>
    internal class CellRecognitionResults
    {
        internal Rectangle Dimensions { get; set; }

        /// <summary>
        /// Indices into GridRecognitionResults.GridWords.
        /// </summary>
        internal List<int> Contents { get; } = new List<int>();

        internal string Text { get; set; } = "";

        internal List<RecognitionWord> Words { get; set; } = new List<RecognitionWord>();
    }
}
