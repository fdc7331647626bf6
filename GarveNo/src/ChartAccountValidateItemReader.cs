using System;
using System.Linq;
using GarveNo.F1Services;

namespace GarveNo
{
    /// <summary>
    /// A helper class for reading properties from an object. Use this to simplify
    /// reading known properties from objects by using a task specific property name.
    /// </summary>
    internal class ChartAccountValidateItemReader : ObjectPropertyReader<ChartAccount_ValidateItem>
    {
        /// <summary>
        /// Keys here are the names users type inside braces in format strings; renaming one breaks
        /// existing configured formats.
        /// </summary>
        protected override void RegisterMappings(System.Collections.Generic.Dictionary<string, ReadPropertyDelegate> mappings)
        {
            mappings.Add("Account Number", (chart_account) =>
            {
                return chart_account.Accnbri;
            });

            mappings.Add("Formatted Account Number", (chart_account) =>
            {
                return chart_account.EdAccnbr;
            });

            mappings.Add("Description", (chart_account) =>
            {
                return chart_account.Descr;
            });

            mappings.Add("Short Description", (chart_account) =>
            {
                return ShortenDescription(chart_account.Descr);
            });

            mappings.Add("Status", (chart_account) =>
            {
                return chart_account.Status;
            });
        }

        /// <summary>
        /// Shortens the chart account description into something that is more manageable
        /// </summary>
        static string ShortenDescription(string description)
        {
            // description fields in chart of accounts are separated by double space
            var parts = description?.Split(new[] {"  "}, StringSplitOptions.RemoveEmptyEntries);

            if (parts == null)
                return null;

            // the last part is the name
            return parts.LastOrDefault(i => !string.IsNullOrEmpty(i));
        }
    }
}
