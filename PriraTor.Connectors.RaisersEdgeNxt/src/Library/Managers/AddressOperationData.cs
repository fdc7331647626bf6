using System.Reflection;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Address operation data; the two flags are read from the address field set before its fields
    /// (ConstituentUploadProvider.ReadAddressFields) and acted on by AddressManager.
    /// </summary>
    [Obfuscation(Exclude = true)]
    internal class AddressOperationData : OperationData<AddressFields>
    {
        public bool ClearAllFields { get; set; }

        public bool CopyFromPreferredAddress { get; set; }
    }
}
