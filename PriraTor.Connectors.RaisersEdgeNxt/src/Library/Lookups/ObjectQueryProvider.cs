/*
 * Base class for the query types. It holds the shared context, the API client factory and a model
 * reader, and turns a matched object into a LookupResult by filling in the display and hidden
 * templates with that object's property values, read by name.
 */
namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    using System.Text.RegularExpressions;
    using EzeApi = RaisersEdgeNxt.Client;
    using SdkClient = Sdk.Client;

    /// <summary>
    /// Provide generic methods to query a given type of object
    /// </summary>
    internal abstract class ObjectQueryProvider<T>
    {
        public ObjectQueryProvider(SdkClient.IContext context, EzeApi.ApiClientFactory client_factory, string query_object_type, ModelDataReader<T> model_reader)
        {
            Context = context;
            ClientFactory = client_factory;
            QueryObjectType = query_object_type;
            ModelReader = model_reader;
        }


        public SdkClient.IContext Context { get; }

        public EzeApi.ApiClientFactory ClientFactory { get; }

        public string QueryObjectType { get; }

        public ModelDataReader<T> ModelReader { get; }


        /// <summary>
        /// Format the lookup result for a given object
        /// </summary>
        public LookupResult FormatLookupResult(T item, LookupQuery query)
        {
            // Group 1 holds the text between the braces, which is used unchanged as the property
            // name given to the model reader.
            MatchEvaluator match_replace = (match) =>
            {
                var property_name = match.Groups[1].Value;

                var property_value = GetPropertyValueAsString(item, property_name);

                return property_value;
            };

            return new LookupResult
            {
                DisplayValue = Regex.Replace(query.DisplayValueFormat, @"\{([^\}]+)\}", match_replace, RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(query.HiddenValueFormat, @"\{([^\}]+)\}", match_replace, RegexOptions.IgnoreCase)
            };
        }


        /// <summary>
        /// Retrieve the value of a named property in a model
        /// </summary>
        public string GetPropertyValueAsString(T model, string property_name)
        {
            // A null model, for example a constituent with no preferred address, gives null for
            // every property rather than throwing.
            if (model == null)
            {
                return null;
            }

            return ModelReader.GetPropertyValueAsString(model, property_name, true);
        }
    }
}
