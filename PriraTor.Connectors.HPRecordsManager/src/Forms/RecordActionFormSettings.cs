/*
 * Plain property bag with no behaviour of its own, grouping a position setting, location dialog
 * options, the last record action string and the earlier ones.
 */
using System.Collections.Generic;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.HPRecordsManager.Forms
{
    internal class RecordActionFormSettings
    {
        public ISetting PositionSetting { get; set; }
        public LocationDialogOptions LocationOptions { get; set; }
        public string LastRecordAction { get; set; }
        public IEnumerable<string> PastRecordActions { get; set; }
    }
}
