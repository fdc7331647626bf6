using System.Collections.Generic;

namespace PriraTor.IntegrationServices.Swagger
{
    /// <summary>
    /// Sorting for the swagger groups based on a fixed group order
    /// </summary>
    internal class GroupSorter : IComparer<string>
    {
        /// <summary>
        /// An unlisted group gets index -1, so it sorts before every listed group. Two unlisted
        /// groups compare as equal.
        /// </summary>
        public int Compare(string x, string y)
        {
            var index_x = ORDERED_GROUP_NAMES.IndexOf(x);
            var index_y = ORDERED_GROUP_NAMES.IndexOf(y);
            return index_x.CompareTo(index_y);
        }

        /// <summary>
        /// This order sets the order of the groups in the Swagger output.
        /// </summary>
        private readonly List<string> ORDERED_GROUP_NAMES = new List<string>
        {
            "Integrations",
            "Connection",
            "Upload",
            "UploadTasks"
        };
    }
}
