/*
 * Manages one constituent's phone records through the constituent API client, in the same shape as
 * the email address manager. It adds, finds, updates and deletes phones, scoped by the constituent
 * id given at construction. PhoneOperationData only binds the generic operation type to
 * PhoneFields so the manager can name it. Searches fetch the constituent's full phone list and
 * match it locally through the base FindMatchIn.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    [Obfuscation(Exclude = true)]
    internal class PhoneOperationData : OperationData<PhoneFields>
    {
    }

    [Obfuscation(Exclude = true)]
    internal class PhoneManager : ManagerBase<Phone, PhoneOperationData, PhoneFields>
    {
        private readonly string _constituentId;
        
        public PhoneManager(IContext context, ConstituentClient client, string constituent_id)
            : base(context, client)
        {
            _constituentId = constituent_id;
        }

        /// <summary>
        /// Each PhoneFields value maps to the Phone property name of the same spelling; repeating a
        /// key would make Add throw.
        /// </summary>
        protected override void RegisterFieldMappings(Dictionary<PhoneFields, string> field_mappings)
        {
            field_mappings.Add(PhoneFields.Id, "Id");
            field_mappings.Add(PhoneFields.Inactive, "Inactive");
            field_mappings.Add(PhoneFields.DoNotCall, "DoNotCall");
            field_mappings.Add(PhoneFields.Number, "Number");
            field_mappings.Add(PhoneFields.Primary, "Primary");
            field_mappings.Add(PhoneFields.Type, "Type");
        }
        
        public override Phone Add(PhoneOperationData operation)
        {
            var new_phone = new Phone
            {
                ConstituentId = _constituentId
            };
            UpdateFields(new_phone, operation.FieldValues);

            Context.LogDebugMessage(LogLevel.Trace, "Adding phone");
            // Blocking on .Result means an API failure reaches the caller wrapped in an
            // AggregateException.
            var response = client.PhoneCreateAsync(new_phone).Result;

            // Only the Id from the create response is returned, not the fields just sent.
            return new Phone
            {
                Id = response.Id
            };
        }

        public override Phone Find(Dictionary<PhoneFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Trace, "Searching for phone");
            var response = client.PhonelistSingleconstituentAsync(_constituentId, true).Result;

            return FindMatchIn(response.Value, search_fields);
        }
        
        public override void Update(Phone item, PhoneOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Updating phone {item.Id}");
            UpdateFields(item, operation.FieldValues);
            // Edit sends the whole updated item and waits for completion, rethrowing any request
            // error unwrapped.
            client.PhoneEditMethodAsync(item.Id, item).GetAwaiter().GetResult();
        }

        public override void Delete(Phone item)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Deleting phone {item.Id}");
            client.PhoneDeleteAsync(item.Id).GetAwaiter().GetResult();
        }
    }
}
