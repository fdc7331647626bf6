/*
 * Carries one input field: its name, a key path that parsers consume a level at a time, its value
 * and its raw text.
 */
using System.Collections.Generic;

namespace RaisersEdgeConstituent.DataModel
{
    internal class FieldValue
    {
        // accessors
        public string FieldName { get; set; }
        public Queue<string> Keys { get; set; }
        public object Value { get; set; }
        public string RawValue { get; set; }
    }
}
