using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GarveNo
{
    /// <summary>
    /// A helper class for reading properties from an object. Use this to simplify
    /// reading known properties from objects by using a task specific property name.
    /// </summary>
    internal abstract class ObjectPropertyReader<T>
    {
        /// <summary>
        /// Delegate for reading a property from a <see cref="T" /> object
        /// </summary>
        /// <param name="obj">The object to read the property from</param>
        /// <returns>The value of the property</returns>
        protected delegate object ReadPropertyDelegate(T obj);

        /// <summary>
        /// Mappings between known property names (how they appear in the UI) and a
        /// method delegate that reads the underlying property from a <see cref="T"/>
        /// object
        /// </summary>
        private readonly Dictionary<string, ReadPropertyDelegate> _mappings;

        /// <summary>
        /// Register mappings between known property names (how they appear in the
        /// UI) and a method that reads the underlying property from a <see cref="T"/>
        /// object
        /// </summary>
        /// <param name="mappings">
        /// A collection of mappings, where the key is the property name and the value
        /// is a function that returns the value of the property given a <see cref="T"/>
        /// instance
        /// </param>
        protected abstract void RegisterMappings(Dictionary<string, ReadPropertyDelegate> mappings);

        /// <summary>
        /// Constructor
        /// </summary>
        protected ObjectPropertyReader()
        {
            // Case-insensitive keys let "{short description}" in a user format match "Short
            // Description".
            _mappings = new Dictionary<string, ReadPropertyDelegate>(StringComparer.InvariantCultureIgnoreCase);
            
            // Calls the derived override from the base constructor, so the override runs before
            // any derived constructor body and must not rely on derived fields being set.
            RegisterMappings(_mappings);
        }

        /// <summary>
        /// Gets the value of a known property from an object
        /// </summary>
        /// <param name="obj">
        /// The <see cref="T"/> object containing the property to read
        /// </param>
        /// <param name="property_name">
        /// The known property name of the value to return
        /// </param>
        /// <returns>
        /// The value of the property matching the known name given
        /// </returns>
        /// <exception cref="Exception">
        /// The known property name could not be found
        /// </exception>
        public object GetPropertyValue(T obj, string property_name)
        {
            if (_mappings.TryGetValue(property_name, out ReadPropertyDelegate method))
            {
                return method(obj);
            }

            // An unknown name throws rather than returning null, so a misspelled placeholder fails
            // the whole lookup.
            throw new Exception($"Could not find property '{property_name}'");
        }

        /// <summary>
        /// Gets the value of a known property from an object, formatted as a string
        /// </summary>
        /// <param name="obj">
        /// The <see cref="T"/> object containing the property to read
        /// </param>
        /// <param name="property_name">
        /// The known property name of the value to return
        /// </param>
        /// <returns>The property value formatted as a string</returns>
        public string GetPropertyValueAsString(T obj, string property_name)
        {
            // get the property and try to format it for readability
            var objValue = GetPropertyValue(obj, property_name);

            // A null property gives null; inside Regex.Replace the match is then replaced with
            // nothing.
            if (objValue == null)
                return null;

            // check known types and format them for readability
            switch (objValue)
            {
                // leave strings untouched
                case string stringValue:
                    return stringValue;

                case bool boolValue:
                    // Booleans become "Y"/"N" instead of "True"/"False".
                    return boolValue ? "Y" : "N";

                case DateTime dateValue:
                    // Fixed invariant patterns keep output the same whatever the machine culture,
                    // e.g. 1234.5 becomes "1234.50" and a date "2020-03-07" style.
                    return dateValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                case float floatValue:
                    return floatValue.ToString("0.00", CultureInfo.InvariantCulture);

                case double doubleValue:
                    return doubleValue.ToString("0.00", CultureInfo.InvariantCulture);

                case decimal decimalValue:
                    return decimalValue.ToString("0.00", CultureInfo.InvariantCulture);

                case short shortValue:
                    return shortValue.ToString("0", CultureInfo.InvariantCulture);

                case ushort ushortValue:
                    return ushortValue.ToString("0", CultureInfo.InvariantCulture);

                case int intValue:
                    return intValue.ToString("0", CultureInfo.InvariantCulture);

                case uint uintValue:
                    return uintValue.ToString("0", CultureInfo.InvariantCulture);

                case long longValue:
                    return longValue.ToString("0", CultureInfo.InvariantCulture);

                case ulong ulongValue:
                    return ulongValue.ToString("0", CultureInfo.InvariantCulture);

                // default formatting on anything else
                default:
                    return objValue.ToString();
            }
        }

        /// <summary>
        /// Gets a collection of all known property names
        /// </summary>
        public IEnumerable<string> PropertyNames
        {
            // Returns a copy, so callers cannot alter the registered mappings through it.
            get { return _mappings.Keys.ToList(); }
        }
    }
}
