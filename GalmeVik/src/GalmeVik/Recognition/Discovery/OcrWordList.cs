using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Recognition.Discovery
{
    /// <summary>
    /// The recognised words of one text line (or any run of words), in reading order.
    /// </summary>
    public class OcrWordList : List<RecognitionWord>
    {
        public OcrWordList()
        {
        }

        public OcrWordList(IEnumerable<RecognitionWord> words)
            : base(words)
        {
        }

        /// <summary>
        /// The words' text joined by single spaces.
        /// </summary>
        public string Text => string.Join(" ", this.Select(word => word.Text));

        public void SortLeftToRight()
        {
            var sorted = this.OrderBy(word => word.Left).ToList();
            Clear();
            AddRange(sorted);
        }
    }
}
