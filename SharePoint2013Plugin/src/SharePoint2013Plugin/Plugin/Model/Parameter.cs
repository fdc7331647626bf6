/*
 * Builds an initiation parameter from key-numbered field values and rejects any field it does not
 * recognize.
 */
using PriraTor.Plugins.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SharePoint2013Plugin.Plugin.Model
{
    internal class Parameter : ModelBase<InitiationParameterFields>
    {
        private Parameter(int key_number) : base(key_number) { }

        internal static Parameter Parse(int key_number, List<FieldValue> field_values)
        {
            var parameter = new Parameter(key_number);
            parameter.ParseAndRemoveFields(field_values);
            // Any fields still in the list after ParseAndRemoveFields are treated as unrecognized;
            // the error lists the front key of each, one per line.
            if (field_values.Count > 0)
            {
                throw new Exception($"Invalid initiation parameter fields detected: \n\n{String.Join("\n", field_values.Select(field => field.Keys.Peek()))}");
            }
            return parameter;
        }
    }
}
