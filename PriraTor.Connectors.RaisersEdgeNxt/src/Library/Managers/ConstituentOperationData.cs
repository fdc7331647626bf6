using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Client;
using Newtonsoft.Json;
using ConstituentAddress = PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Address;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    /// <summary>
    /// Constituent operation data
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class ConstituentOperationData : OperationData<ConstituentFields>
    {
        /// <summary>
        /// Preferred Address
        /// </summary>
        public AddressOperationData PreferredAddress { get; set; }

        /// <summary>
        /// Custom Fields
        /// </summary>
        public List<CustomFieldOperationData> CustomFields { get; } = new List<CustomFieldOperationData>();

        /// <summary>
        /// Actions
        /// </summary>
        public List<ActionOperationData> Actions { get; } = new List<ActionOperationData>();

        /// <summary>
        /// Addresses
        /// </summary>
        public List<AddressOperationData> Addresses { get; } = new List<AddressOperationData>();

        /// <summary>
        /// Aliases
        /// </summary>
        public List<AliasOperationData> Aliases { get; } = new List<AliasOperationData>();

        /// <summary>
        /// ConstituentCodes
        /// </summary>
        public List<ConstituentCodeOperationData> ConstituentCodes { get; } = new List<ConstituentCodeOperationData>();

        /// <summary>
        /// Notes
        /// </summary>
        public List<NoteOperationData> Notes { get; } = new List<NoteOperationData>();

        /// <summary>
        /// EmailAddresses
        /// </summary>
        public List<EmailAddressOperationData> EmailAddresses { get; } = new List<EmailAddressOperationData>();

        /// <summary>
        /// Phones
        /// </summary>
        public List<PhoneOperationData> Phones { get; } = new List<PhoneOperationData>();
    }
}
