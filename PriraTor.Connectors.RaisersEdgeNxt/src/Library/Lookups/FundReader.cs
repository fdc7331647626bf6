/*
 * Maps field names used in fund lookups and format placeholders, such as "Description" or "Goal",
 * to properties of the fund model, so that FundQuery can match funds and format results by name.
 */
namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    using System.Collections.Generic;
    using SdkClient = Sdk.Client;
    using SkyFund = SkyApi.Fundraising.Models;

    internal class FundReader : ModelDataReader<SkyFund.Fund>
    {
        public FundReader(SdkClient.IContext context)
            : base(context)
        {
        }


        protected override void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings)
        {
            mappings.Add("Id", item => item.Id);
            mappings.Add("Lookup Id", item => item.LookupId);
            mappings.Add("Description", item => item.Description);
            mappings.Add("Start Date", item => item.StartDate);
            mappings.Add("End Date", item => item.EndDate);
            mappings.Add("Goal", item => item.Goal);
        }
    }
}
