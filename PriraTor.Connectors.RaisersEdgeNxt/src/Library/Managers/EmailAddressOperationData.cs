/*
 * Gives email address operations their data shape, keyed by EmailAddressFields and adding nothing
 * to the base action, search fields and field values.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class EmailAddressOperationData : OperationData<EmailAddressFields>
    {
    }
}
