/*
 * Operation data for address phone records, holding only the inherited field values.
 */
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;


namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    [Obfuscation(Exclude = true)]
    class AddressPhoneOperationData : OperationData<AddressPhoneFields>
    {
    }
}
