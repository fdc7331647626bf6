/*
 * Maps the names used in email address queries and placeholders to properties of the email address
 * model, for matching list entries by "Address" or "Type" and for filling in result formats.
 */
namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    using System.Collections.Generic;
    using SdkClient = Sdk.Client;
    using SkyEmailAddress = SkyApi.Constituent.Models;

    internal class EmailAddressReader : ModelDataReader<SkyEmailAddress.EmailAddress>
    {
        public EmailAddressReader(SdkClient.IContext context)
            : base(context)
        {
        }


        protected override void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings)
        {
            mappings.Add("Id", item => item.Id);
            mappings.Add("Address", item => item.Address);
            mappings.Add("Do Not Email", item => item.DoNotEmail);
            mappings.Add("Type", item => item.Type);
            mappings.Add("Inactive", item => item.Inactive);
        }
    }
}
