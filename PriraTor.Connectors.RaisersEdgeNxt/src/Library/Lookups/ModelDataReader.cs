/*
 * Base for readers that fetch named properties from one model type through a case-insensitive
 * table of read delegates that each subclass fills. GetPropertyValue logs the request, rejects a
 * null model and finds the delegate. GetPropertyValueAsString then turns the raw value into a
 * fixed text form, which is what placeholder formats and lookup comparisons use.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    internal abstract class ModelDataReader<T> : IModelDataReader
    {
        public delegate object ReadPropertyDelegate(T model);

        public IContextBase Context { get; }

        public IReadOnlyDictionary<string, ReadPropertyDelegate> Mappings { get; }

        public ModelDataReader(IContext context)
        {
            Context = context;

            var mappings = new Dictionary<string, ReadPropertyDelegate>(StringComparer.CurrentCultureIgnoreCase);

            Mappings = mappings;

            // Runs from the base constructor, before a subclass constructor body runs, so
            // RegisterMappings must not rely on fields that the subclass sets there.
            RegisterMappings(mappings);
        }

        protected abstract void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings);

        public IEnumerable<string> PropertyNames
        {
            get
            {
                return Mappings.Keys; 
            }
        }

        public object GetPropertyValue(object model, string property_name, bool throw_if_not_found = true)
        {
            // The cast throws InvalidCastException when the object is not a T. For a
            // reference-type T, null passes the cast and the typed overload then rejects it.
            return GetPropertyValue((T) model, property_name, throw_if_not_found);
        }

        public object GetPropertyValue(T model, string property_name, bool throw_if_not_found = true)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting value of property '{property_name}'");
            
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // Names match ignoring case, so "number" finds "Number". With throw_if_not_found
            // false, an unknown name returns null instead of throwing.
            if (!Mappings.TryGetValue(property_name, out var read_func))
            {
                if (throw_if_not_found)
                    throw new Exception($"Could not find property '{property_name}'");

                return null;
            }

            return read_func(model);
        }

        public string GetPropertyValueAsString(object model, string property_name, bool throw_if_not_found = true)
        {
            return GetPropertyValueAsString((T)model, property_name, throw_if_not_found);
        }

        public string GetPropertyValueAsString(T model, string property_name, bool throw_if_not_found = true)
        {
            var value = GetPropertyValue(model, property_name, throw_if_not_found);

            // Strings pass through unchanged. Other values get fixed formats below that use the
            // current culture, e.g. 12.5 as a double gives "12.50" in a culture that uses a point.
            if (value is string s)
                return s;

            switch (value)
            {
                case bool b:
                    return b ? "Y" : "N";

                case Currency currency:
                    // A Currency with no Value gives null.
                    return currency.Value?.ToString("0.00");

                case DateTime dt:
                    return dt.ToString("yyyy-MM-dd");

                case double d:
                    return d.ToString("0.00");

                case decimal dec:
                    return dec.ToString("0.00");

                case FuzzyDate dt:
                    // Each missing part becomes one space, and month and day are padded to two
                    // digits, e.g. year 1990 and month 5 with no day gives "199005 ".
                    return (dt.Y?.ToString() ?? " ") + (dt.M?.ToString("00") ?? " ") + (dt.D?.ToString("00") ?? " ");
            }

            // Any other value, including null and integer types such as int, gives null.
            return null;
        }
    }
}
