using System.Diagnostics;

namespace GalmeVik.Common
{
    /// <summary>
    /// ProgressManager's state for one progress item: whether it is the primary item, and the
    /// stopwatch that times it until it is shown.
    /// </summary>
    public class ProgressControls
    {
        public bool Primary { get; set; }

        /// <summary>
        /// Runs from when the item is attached; null once cleared.
        /// </summary>
        public Stopwatch Stopwatch { get; private set; } = Stopwatch.StartNew();

        public void ClearStopwatch()
        {
            Stopwatch?.Stop();
            Stopwatch = null;
        }
    }
}
