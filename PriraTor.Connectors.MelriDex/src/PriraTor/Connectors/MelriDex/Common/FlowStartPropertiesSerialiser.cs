/*
 * Turns flow start properties into one string and back. The string holds the flow definition id;
 * when both the player and group id lists are set, it adds '::' and the comma-joined player ids,
 * then '::' and the comma-joined group ids. For example, id 7 with players 1,2 and group 9 gives
 * "7::1,2::9".
 */
using System;
using System.Linq;
using PriraTor.Connectors.MelriDex.Library;

namespace PriraTor.Connectors.MelriDex.Common
{
    public static class FlowStartPropertiesSerialiser
    {
        public static string Serialise(FlowStartProperties flow)
        {
            // Start building the string to serialize
            string result = flow.FlowDefinitionId.ToString();

            // Both lists must be non-null or neither is written, so the result is then just the
            // id.
            if (flow.PlayerIds != null && flow.GroupIds != null)
            {
                // Adding player IDs and group IDs to the result
                result += "::" + string.Join(",", flow.PlayerIds.Select(coworker_id => coworker_id.ToString()));
                result += "::" + string.Join(",", flow.GroupIds.Select(group_d => group_d.ToString()));
            }

            return result;
        }

        public static FlowStartProperties Deserialise(string input)
        {
            string[] parts = input.Split(new string[] { "::" }, StringSplitOptions.None);

            FlowStartProperties result = new FlowStartProperties();
            result.FlowDefinitionId = Convert.ToInt32(parts[0]);

            if (parts.Length > 1)
            {
                // Empty entries are dropped, so "7::::" (written for two empty lists) reads back
                // as two empty lists instead of failing in Convert.ToInt32.
                string[] player_ids = parts[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                result.PlayerIds = player_ids.Select(i => Convert.ToInt32(i)).ToList();
            }

            if (parts.Length > 2)
            {
                string[] group_ids = parts[2].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                result.GroupIds = group_ids.Select(i => Convert.ToInt32(i)).ToList();
            }

            return result;
        }
    }
}
