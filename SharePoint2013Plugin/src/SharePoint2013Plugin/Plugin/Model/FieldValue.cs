/*
 * Plain data holder pairing a field name and key queue with converted and raw values.
 */
using System.Collections.Generic;

namespace SharePoint2013Plugin.Plugin.Model
{
    class FieldValue
    {
        public string FieldName { get; set; } 
        public Queue<string> Keys { get; set; }
        public object Value { get; set; }
        public string RawValue { get; set; }
    }
}
