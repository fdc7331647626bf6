/*
 * Holds one source field: its name, the queue of key segments that route it, and parsed and raw
 * values.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.SharePoint2013.Client.Model
{
    internal class FieldValue
    {
        public string FieldName { get; set; }
        public Queue<string> Keys { get; set; }

        public object Value { get; set; }
        public string RawValue { get; set; }
    }
}
