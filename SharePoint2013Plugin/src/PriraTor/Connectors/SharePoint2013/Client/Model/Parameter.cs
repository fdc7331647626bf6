/*
 * Initiation parameter model; it can only be built through Parse, which requires every given field
 * to map to a parameter field.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;
using System.Linq;

namespace PriraTor.Connectors.SharePoint2013.Client.Model
{
    internal class Parameter : ModelBase<InitiationParameterFields>
    {
        private Parameter(int key_number, IContextBase logger) 
            : base(key_number, logger)
        {
        }

        internal static Parameter Parse(int key_number, List<FieldValue> field_values, IContextBase logger)
        {
            var initiationParameter = new Parameter(key_number, logger);
            initiationParameter.ParseAndRemoveFields(field_values);

            // Fields that are still unclaimed after parsing are reported by their first key in the
            // exception.
            if (field_values.Count > 0)
            {
                throw new Exception($"Invalid initiation parameter fields detected: \n\n{String.Join(", ", field_values.Select(field => field.Keys.Peek()))}");
            }

            return initiationParameter;
        }
    }
}
