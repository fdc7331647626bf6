using System.Linq;
using SharePoint2013Plugin.Plugin.Utility;

namespace SharePoint2013Plugin.Plugin.Model
{
    /// <summary>
    /// Object containing information about the workflow on the site
    /// </summary>
    internal class Workflow : ModelBase<WorkflowFields>
    {
        /// <summary>
        /// List of initiation parameters associated with this workflow, as defined by the user in 
        /// the WorkflowMapping_Form.
        /// </summary>
        private readonly System.Collections.Generic.List<Parameter> _initiationParameters;

        /// <summary>
        /// Initializes a new instance of the Workflow class using the specified key number.
        /// </summary>
        /// <param name="key_number">The unique human-identifiable key number for this workflow.</param>
        internal Workflow(int key_number) : base(key_number)
        {
            // Filled only by Parse; the public property returns this same list, so callers can
            // change it in place.
            _initiationParameters = new System.Collections.Generic.List<Parameter>();
        }

        /// <summary>
        /// Gets a list of initiation parameters associated with this workflow, as defined by the user in 
        /// the WorkflowMapping_Form.
        /// </summary>
        internal System.Collections.Generic.List<Parameter> InitiationParameters
        {
            get
            {
                return _initiationParameters;
            }
        }

        /// <summary>
        /// Parses the specified collection of <see cref="FieldValue" /> objects and returns a newly 
        /// constructed and initialized Workflow object.
        /// </summary>
        /// <param name="key_number">The key number to assign to the newly constructed Workflow object.</param>
        /// <param name="field_values">A collection of <see cref="FieldValue" /> objects containing workflow field values.</param>
        /// <returns>
        /// A newly constructed Workflow object that has been assigned the specified key number 
        /// and populated with all of the workflow-specific field values view the specified 
        /// collection of field values.
        /// </returns>
        internal static Workflow Parse(int key_number, System.Collections.Generic.List<FieldValue> field_values)
        {
            var workflow = new Workflow(key_number);

            // Parse and remove any of our internal field values
            workflow.ParseAndRemoveFields(field_values);

            // Group the remaining field values by their field name - all "Initiation Parameter/1/..." 
            // field values will be grouped together, all "Initiation Parameter/2" field values will be 
            // grouped together, etc.
            // the number "1" at the end of each will be ignored by the grouping.
            var grouped_field_values = field_values
                // Decompose the queue-based keys before we perform the grouping 
                // so that they aren't affected by the number we'll be discarding
                .GroupBy(field => field.Keys.Dequeue())
                .ToList();

            // Walks the groups from last to first, so parameters are added in reverse; the sort
            // below restores key-number order.
            for (int i = grouped_field_values.Count() - 1; i >= 0; i--)
            {
                var group = grouped_field_values[i];
                var base_name = FieldValueUtility.NameFromKey(group.Key).Trim();
                var parameter_number = FieldValueUtility.NumberFromKey(group.Key);

                // Now parse the various field value groupings
                if (string.Equals(base_name, "Initiation Parameter", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    var field_value_group = group.ToList();
                    var parameter = Parameter.Parse(parameter_number, field_value_group);
                    
                    workflow._initiationParameters.Add(parameter);
                }
                else
                {
                    // The message lists the fields of every group, not just the one that failed.
                    throw new System.Exception(string.Format("Invalid workflow field(s) detected: \n\n{0}", string.Join("\n", grouped_field_values.SelectMany(value_group => value_group.Select(field => field.FieldName)))));
                }
            }

            // Ensure that our initiation parameters are in "key number" order
            workflow._initiationParameters.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));

            return workflow;
        }
    }
}
