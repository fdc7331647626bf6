/*
 * Named text parameters passed with a document: the interface finds them by name or position and
 * adds them, each held as an ExtendedParameter whose Name is fixed when it is built.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Named text values the host passes with a document.
    /// </summary>
    public interface IExtendedParameters
    {
        ExtendedParameter this[string parameter_name] { get; }
        ExtendedParameter this[int parameter_index] { get; }
        int Count { get; }
        List<string> Names { get; }
        bool Add(string name, string value);
        bool Contains(string parameter_name);
        ExtendedParameter ItemByIndex(int parameter_index);
        ExtendedParameter ItemByName(string parameter_name);
    }

    public class ExtendedParameter
    {
        public ExtendedParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        /// <summary>
        /// Value has a setter, so a parameter already held can take a new value without being added
        /// again.
        /// </summary>
        public string Value { get; set; }
    }
}
