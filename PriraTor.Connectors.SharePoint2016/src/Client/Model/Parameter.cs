/*
 * Parses one workflow initiation parameter, accepting only fields named by
 * InitiationParameterFields and rejecting the parameter if any other field remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.SharePoint2016.Client.Model
{
    internal class Parameter : ModelBase<InitiationParameterFields>
    {
        private Parameter(int key_number, IContextBase logger)
            : base(key_number, logger) { }

        internal static Parameter Parse(int key_number, List<FieldValue> field_values, IContextBase logger)
        {
            var parameter = new Parameter(key_number, logger);

            parameter.ParseAndRemoveFields(field_values);

            // What fields weren't expected?
            if (field_values.Count > 0)
            {
                // The message lists the current key level of every unclaimed field, one per line.
                throw new Exception($"Invalid initiation parameter fields detected: \n\n{string.Join("\n", field_values.Select(field => field.Keys.Peek()))}");
            }

            return parameter;
        }
    }
}
