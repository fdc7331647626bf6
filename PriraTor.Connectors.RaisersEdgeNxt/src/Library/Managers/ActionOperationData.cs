using System.Collections.Generic;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Action operation data with the action's custom fields (ConstituentUploadProvider.ReadActionFields).
    /// </summary>
    [Obfuscation(Exclude = true)]
    internal class ActionOperationData : OperationData<ActionFields>
    {
        public List<CustomFieldOperationData> CustomFields { get; } = new List<CustomFieldOperationData>();
    }
}
