/*
 * Maps the field names used in lookup queries and format placeholders, such as "Last Name", to
 * properties of the constituent model. The ModelDataReader base registers them through
 * RegisterMappings and reads values by name when results are formatted or fields are compared.
 */
namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    using System.Collections.Generic;
    using SdkClient = Sdk.Client;
    using SkyConstituentModels = SkyApi.Constituent.Models;

    internal class ConstituentReader : ModelDataReader<SkyConstituentModels.Constituent>
    {
        public ConstituentReader(SdkClient.IContext context)
            : base(context)
        {
        }


        /// <summary>
        /// Each key is the exact text that a placeholder like "{Birth Date}" or a field token
        /// refers to. Dictionary.Add throws on a repeated key, so every name must be unique.
        /// </summary>
        protected override void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings)
        {
            mappings.Add("Id", item => item.Id);
            mappings.Add("Lookup Id", item => item.LookupId);
            mappings.Add("First Name", item => item.First);
            mappings.Add("Middle Name", item => item.Middle);
            mappings.Add("Last Name", item => item.Last);
            mappings.Add("Preferred Name", item => item.PreferredName);
            mappings.Add("Gender", item => item.Gender);
            mappings.Add("Birth Date", item => item.Birthdate);
            mappings.Add("Marital Status", item => item.MaritalStatus);
            mappings.Add("Title", item => item.Title);
            mappings.Add("Title 2", item => item.Title2);
            mappings.Add("Suffix", item => item.Suffix);
            mappings.Add("Suffix 2", item => item.Suffix2);
            mappings.Add("Deceased", item => item.Deceased);
            mappings.Add("Deceased Date", item => item.DeceasedDate);
            mappings.Add("Type", item => item.Type);
        }
    }
}
