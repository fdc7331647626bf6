/*
 * Adds a Microsoft Graph $search clause to a request, as a fluent extension that returns the same
 * builder for chaining.
 */
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    internal static class IBaseRequestExtensions
    {
        public static TRequestBuilder SearchContains<TRequestBuilder>(this TRequestBuilder builder,
            string property_name, string search_value)
            where TRequestBuilder : IBaseRequest
        {
            // Example: "subject" and "report" give "subject:report" wrapped in double quotes. A
            // null search value gives "subject:".
            var value = "\"" + property_name + ":" + (search_value ?? "") + "\"";

            builder.QueryOptions.Add(new QueryOption("$search", value));
            // Sets the ConsistencyLevel: eventual header that Graph expects alongside $search.
            builder.Header("ConsistencyLevel", "eventual");
            return builder;
        }
    }
}
