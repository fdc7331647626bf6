/*
 * Records edge statistics for one page position of a grid (the minimum, maximum and average of
 * top, bottom, left and right), along with page flags and a processed count.
 */
namespace PriraTor.Models
{
    public class GridPageStats
    {
        public static GridPageStats Default()
        {
            return new GridPageStats();
        }

        public GridPageStats DeepClone()
        {
            // MemberwiseClone is enough for the double and int values, which are copied by value.
            return MemberwiseClone() as GridPageStats;
        }

        public double BottomAverage { get; set; }
        public double BottomMax { get; set; }
        public double BottomMin { get; set; }
        public double LeftAverage { get; set; }
        public double LeftMax { get; set; }
        public double LeftMin { get; set; }
        public GridPageFlags PageFlags { get; set; }
        public int ProcessedCount { get; set; }
        public double RightAverage { get; set; }
        public double RightMax { get; set; }
        public double RightMin { get; set; }
        public double TopAverage { get; set; }
        public double TopMax { get; set; }
        public double TopMin { get; set; }
    }
}
