/*
 * Holds one search row: the view field, its search settings, up to three search values and an
 * `AndSearch` flag.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.Common
{
    public class SearchRowCriteria
    {
        public ViewFieldInfo FieldInfo { get; set; }
        public FieldSearchSettings SearchSettings { get; set; }
        public string SearchValue1 { get; set; }
        public string SearchValue2 { get; set; }
        public string SearchValue3 { get; set; }
        public bool AndSearch { get; set; }
    }
}
