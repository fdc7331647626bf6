using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    internal partial class EditRecordPropertiesBrowseProvider
    {
        /// <summary>
        /// The field only shows the record's properties when browsed; a lookup leaves its values as they are.
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            return ActionResult.Success;
        }
    }
}
