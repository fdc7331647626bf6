/*
 * Registers five Phone properties under readable names, including the spaced "Do Not Call", so
 * that lookups and format placeholders can reach them by name, ignoring case.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    internal class PhoneReader : ModelDataReader<Phone>
    {
        public PhoneReader(IContext context) : base(context)
        {
        }

        protected override void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings)
        {
            // Add throws on a repeated name ignoring case, so each name here must differ beyond
            // case.
            mappings.Add("Id", item => item.Id);
            mappings.Add("Number", item => item.Number);
            mappings.Add("Do Not Call", item => item.DoNotCall);
            mappings.Add("Type", item => item.Type);
            mappings.Add("Inactive", item => item.Inactive);
        }
        
    }
}
