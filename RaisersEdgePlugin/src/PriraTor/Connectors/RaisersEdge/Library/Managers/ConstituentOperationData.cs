/*
 * Carries the field values for one constituent operation, together with nested operation data for
 * its related records. That nested data covers a preferred address and lists of attributes,
 * actions, addresses, aliases, appeals, constituent codes and notes.
 */
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Core;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    [Obfuscation(Exclude = true)]
    class ConstituentOperationData : OperationData<ConstituentFields>
    {
        public AddressOperationData PreferredAddress { get; set; }
        /// <summary>
        /// The lists are created with the object and have no setter, so they are never null and
        /// callers fill them in place. PreferredAddress, by contrast, stays null until it is
        /// assigned.
        /// </summary>
        public List<AttributeOperationData> Attributes { get; } = new List<AttributeOperationData>();
        public List<ActionOperationData> Actions { get; } = new List<ActionOperationData>();
        public List<AddressOperationData> Addresses { get; } = new List<AddressOperationData>();
        public List<AliasOperationData> Aliases { get; } = new List<AliasOperationData>();
        public List<AppealOperationData> Appeals { get; } = new List<AppealOperationData>();
        public List<ConstituentCodeOperationData> ConstituentCodes { get; } = new List<ConstituentCodeOperationData>();
        public List<NoteOperationData> Notes { get; } = new List<NoteOperationData>();
    }
}
