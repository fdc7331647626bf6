using PriraTor.Connectors.Sdk.Core;

using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Integrations.Connectors
{
    /// <summary>
    /// Implements the extended parameters, as defined in the connector SDK.
    /// </summary>
    /// <seealso cref="PriraTor.Connectors.Sdk.Core.IExtendedParameters" />
    class ExtendedParameters : IExtendedParameters
    {
        /// <summary>
        /// Names are compared case-sensitively, unlike the connector settings collection.
        /// </summary>
        private readonly Dictionary<string, ExtendedParameter> _parameters;

        /// <summary>
        /// Initialises a new instance of the <see cref="ExtendedParameters"/> class.
        /// </summary>
        public ExtendedParameters()
        {
            _parameters = new Dictionary<string, ExtendedParameter>();
        }

        /// <summary>
        /// Finds an extended parameters by its name and returns the parameters object.
        /// </summary>
        /// <param name="parameter_name">The parameter name.</param>
        /// <returns>The parameter object matching the name.</returns>
        public ExtendedParameter this[string parameter_name]
        {
            // Throws KeyNotFoundException for an unknown name; use Contains first.
            get { return _parameters[parameter_name]; }
        }

        /// <summary>
        /// Finds an extended parameters by its index and returns the parameters object.
        /// </summary>
        /// <param name="parameter_index">The parameter index.</param>
        /// <returns>The parameter object matching the index.</returns>
        public ExtendedParameter this[int parameter_index]
        {
            // Index order follows the dictionary's enumeration order and is not guaranteed to be
            // insertion order.
            get { return _parameters.Values.ElementAt(parameter_index); }
        }

        /// <summary>
        /// Gets the number of parameters in the collection.
        /// </summary>
        public int Count
        {
            get { return _parameters.Count; }
        }

        /// <summary>
        /// Gets the list of all the parameter names in the collection.
        /// </summary>
        public List<string> Names
        {
            get { return _parameters.Keys.ToList(); }
        }

        /// <summary>
        /// Adds a new parameter with the specified name and value.
        /// </summary>
        public bool Add(string name, string value)
        {
            // A duplicate name leaves the existing parameter untouched and returns false.
            if (!_parameters.ContainsKey(name))
            {
                var parameter = new ExtendedParameter(name, value);
                _parameters.Add(name, parameter);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Finds whether a extended parameters with the specified name exists.
        /// </summary>
        /// <param name="parameter_name">The parameter name.</param>
        /// <returns>True if the parameter exists, false otherwise.</returns>
        public bool Contains(string parameter_name)
        {
            return _parameters.ContainsKey(parameter_name);
        }

        /// <summary>
        /// Finds an extended parameters by its index and returns the parameters object.
        /// </summary>
        /// <param name="parameter_index">Index of the parameter.</param>
        /// <returns>
        /// The parameter object matching the index.
        /// </returns>
        public ExtendedParameter ItemByIndex(int parameter_index)
        {
            return _parameters.Values.ElementAt(parameter_index);
        }

        /// <summary>
        /// Finds an extended parameters by its name.
        /// </summary>
        /// <param name="parameter_name">The parameter name.</param>
        /// <returns>
        /// The parameter object matching the name.
        /// </returns>
        public ExtendedParameter ItemByName(string parameter_name)
        {
            return _parameters[parameter_name];
        }
    }
}
