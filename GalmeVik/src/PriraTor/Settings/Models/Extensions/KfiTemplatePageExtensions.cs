/*
 * Small queries on template pages: whether a page has omit zones or enabled registration points,
 * and a display name for a page index.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

namespace PriraTor.Settings.Models.Extensions
{
    public static class KfiTemplatePageExtensions
    {
        public static bool HasOmitZones(this KfiTemplatePage page)
        {
            return page.OmitZones?.Any() == true;
        }

        /// <summary>
        /// Any enabled point counts, whether or not it is used for recognition; a null list gives
        /// false.
        /// </summary>
        public static bool UseRegistrationPoints(this KfiTemplatePage page)
        {
            return page.RegistrationPoints?.Any(point => point.PointEnabled) == true;
        }

        /// <summary>
        /// The list is not read; the name is the zero-based index plus one, so index 0 gives "Page
        /// 1".
        /// </summary>
        public static string PageName(this List<KfiTemplatePage> pages, int page_index) => $"Page {page_index + 1}";
    }
}
