/*
 * Adds, finds, updates and deletes the email addresses of one constituent through the constituent
 * API client, plugging into ManagerBase. The constituent id given at construction scopes the work:
 * new addresses are stamped with it, and searches list only its addresses. Field values from an
 * operation are applied to the model by the base UpdateFields. Searches are matched by the base
 * FindMatchIn against the fetched list.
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
    using EmailAddress = PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.EmailAddress;

    [Obfuscation(Exclude = true)]
    internal class EmailAddressManager : ManagerBase<EmailAddress, EmailAddressOperationData, EmailAddressFields>
    {
        private readonly string _constituentId;

        public EmailAddressManager(IContext context, ConstituentClient client, string constituent_id)
            : base(context, client)
        {
            _constituentId = constituent_id;
        }

        /// <summary>
        /// Maps each field enum value to the model property name it stands for; each enum value may
        /// be added only once.
        /// </summary>
        protected override void RegisterFieldMappings(Dictionary<EmailAddressFields, string> field_mappings)
        {
            field_mappings.Add(EmailAddressFields.Id, "Id");
            field_mappings.Add(EmailAddressFields.Inactive, "Inactive");
            field_mappings.Add(EmailAddressFields.DoNotEmail, "DoNotEmail");
            field_mappings.Add(EmailAddressFields.Address, "Address");
            field_mappings.Add(EmailAddressFields.Primary, "Primary");
            field_mappings.Add(EmailAddressFields.Type, "Type");
        }

        public override EmailAddress Add(EmailAddressOperationData operation)
        {
            var new_email_address = new EmailAddress
            {
                ConstituentId = _constituentId
            };
            UpdateFields(new_email_address, operation.FieldValues);

            Context.LogDebugMessage(LogLevel.Trace, "Adding email address");
            var response = client.EmailaddressCreateAsync(new_email_address).Result;

            // The returned object carries only the new Id; none of the other fields are read back
            // from the API.
            return new EmailAddress
            {
                Id = response.Id
            };
        }

        public override EmailAddress Find(Dictionary<EmailAddressFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Trace, "Searching for email address");
            // The whole email list for the constituent is fetched and then matched locally.
            var response = client.EmailaddresslistSingleconstituentAsync(_constituentId, true).Result;

            return FindMatchIn(response.Value, search_fields);
        }

        public override void Update(EmailAddress item, EmailAddressOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Updating email address {item.Id}");
            // Field values are applied to the passed item, which is then sent whole to the edit
            // call.
            UpdateFields(item, operation.FieldValues);
            // GetAwaiter().GetResult() blocks like .Result but rethrows the request's own
            // exception rather than an AggregateException.
            client.EmailaddressEditAsync(item.Id, item).GetAwaiter().GetResult();
        }

        public override void Delete(EmailAddress item)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Deleting email address {item.Id}");
            client.EmailaddressDeleteAsync(item.Id).GetAwaiter().GetResult();
        }
    }
}
