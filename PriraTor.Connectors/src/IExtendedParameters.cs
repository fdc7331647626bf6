using System;
using System.Collections.Generic;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Value type holding one name and value pair; ItemByName and ItemByIndex return copies, so
    /// editing a returned item does not change the collection.
    /// </summary>
    public struct ExtendedParameter
    {
        public String Name;
        public String Value;
    }

    /// <summary>
    /// Ordered name and value collection used for extended inputs and outputs and for document
    /// properties.
    /// </summary>
    public interface IExtendedParameters
    {
        int Count { get; }
        List<String> Names { get; }
        bool Contains(String parameter_name);
        /// <summary>
        /// Returns a setting by parameter_name
        /// </summary>
        /// <param name="parameter_name"></param>
        /// <returns>returns instance of named ExtendedParameter</returns>
        ExtendedParameter ItemByName(String parameter_name);
        /// <summary>
        /// Returns a setting by item index
        /// </summary>
        /// <param name="parameter_index"></param>
        /// <returns>returns instance of named ExtendedParameter at defined index</returns>
        ExtendedParameter ItemByIndex(int parameter_index);

        /// <summary>
        /// The bool result can report a rejected add, so check it instead of assuming the entry
        /// exists.
        /// </summary>
        bool Add(String parameter_name, String parameter_value);
    }
}
