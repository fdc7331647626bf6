/*
 * Holds one incoming field: its name, a queue of key levels consumed by the model parsers, the
 * parsed value and its original text.
 */
using System.Collections.Generic;

using PriraTor.Connectors.SharePoint2016.Client.Utility;

namespace PriraTor.Connectors.SharePoint2016.Client.Model
{
    internal class FieldValue
    {
        public string FieldName { get; set; }
        public Queue<string> Keys { get; set; }
        public object Value { get; set; }
        public string RawValue { get; set; }
    }
}
