/*
 * Parses a workflow from flat field values. Top-level keys naming a WorkflowFields member become
 * workflow fields. The remaining fields are grouped by their first key level into numbered
 * Initiation Parameter sub-objects, which are parsed and then sorted by number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Connectors.SharePoint2016.Client.Utility;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.SharePoint2016.Client.Model
{
    internal class Workflow : ModelBase<WorkflowFields>
    {
        private readonly List<Parameter> _initiationParameters;

        internal Workflow(int key_number, IContextBase logger)
            : base(key_number, logger)
        {
            this._initiationParameters = new List<Parameter>();
        }

        internal List<Parameter> InitiationParameters => this._initiationParameters;

        internal static Workflow Parse(int key_number, List<FieldValue> field_values, IContextBase logger)
        {
            var workflow = new Workflow(key_number, logger);

            workflow.ParseAndRemoveFields(field_values);

            // Extract the subobjects
            var subobject_groups = field_values
                .GroupBy(field => field.Keys.Dequeue()) // Group by the first level of key
                .ToList();

            for (int i = subobject_groups.Count - 1; i >= 0; i--)
            {
                var group = subobject_groups.ElementAt(i);
                // 'Initiation Parameter [2]' yields the name 'Initiation Parameter' after trimming
                // and the number 2.
                var object_name = FieldValueUtility.NameFromKey(group.Key).Trim();
                var object_number = FieldValueUtility.NumberFromKey(group.Key);

                if (string.Equals(object_name, "Initiation Parameter", StringComparison.CurrentCultureIgnoreCase))
                {
                    var wf_initiation_parameters = group.ToList();

                    workflow._initiationParameters.Add(Parameter.Parse(object_number, wf_initiation_parameters, logger));
                }
                else
                {
                    // Any other group fails the whole workflow, and the message lists field names
                    // from every group, not only the offending one.
                    throw new Exception($"Invalid workflow field(s) detected: \n\n{string.Join("\n", subobject_groups.SelectMany(subobject_group => subobject_group.Select(field => field.FieldName)))}");
                }
            }

            // Sort subobjects by original row number, to ensure an API array's objects are in the correct order.
            workflow._initiationParameters.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));

            return workflow;
        }
    }
}
