/*
 * Workflow model that claims its own fields and then groups the rest by their first key into
 * initiation parameters. Each group becomes a Parameter, and the list is ordered by the bracketed
 * number in its key.
 */
using PriraTor.Connectors.SharePoint2013.Client.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.SharePoint2013.Client.Model
{
    internal class Workflow : ModelBase<WorkflowFields>
    {
        private readonly List<Parameter> _initiationParameters;

        internal Workflow(int key_number, IContextBase logger) 
            : base(key_number, logger)
        {
            _initiationParameters = new List<Parameter>();
        }

        internal List<Parameter> InitiationParameters => _initiationParameters;

        internal static Workflow Parse(int key_number, List<FieldValue> field_values, IContextBase logger)
        {
            Workflow action = new Workflow(key_number, logger);

            // Claimed fields are removed first, so only the remaining ones are grouped.
            action.ParseAndRemoveFields(field_values);

            // Dequeue changes each FieldValue's queue: with keys ["Initiation Parameter [2]",
            // "Name"], the group key is the first, and Parameter.Parse then peeks "Name". ToList
            // makes the dequeue run once per field.
            List<IGrouping<string, FieldValue>> groups =
                field_values.GroupBy(field => field.Keys.Dequeue())
                    .ToList();

            for (int i = groups.Count() - 1; i >= 0; i--)
            {
                IGrouping<string, FieldValue> group = groups[i];
                string field_name = FieldValueUtility.NameFromKey(group.Key).Trim();
                int key_number_ = FieldValueUtility.NumberFromKey(group.Key);

                // NameFromKey keeps trailing spaces, so the name from a key like "Initiation Parameter [1]"
                // is trimmed before it is compared with this string.
                if (string.Equals(field_name, "Initiation Parameter", StringComparison.CurrentCultureIgnoreCase))
                {
                    List<FieldValue> group_field_values = group.ToList();
                    action._initiationParameters.Add(Parameter.Parse(key_number_, group_field_values, logger));
                }
                else
                {
                    // One unrecognised group fails the whole parse, and the message lists field
                    // names from every remaining group.
                    throw new Exception(
                        $"Invalid workflow field(s) detected: \n\n{String.Join("\n", groups.SelectMany(field_group => field_group.Select(field => field.FieldName)))}");
                }
            }

            // Groups are visited in any order, so sorting by KeyNumber puts "[1]" before "[2]".
            action._initiationParameters.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));

            return action;
        }
    }
}
