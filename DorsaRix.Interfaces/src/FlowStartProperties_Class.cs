/*
 * Builds the workflow start settings for an upload and converts them to and from one string of the
 * form id::players::groups, where players and groups are comma-separated ids. The first
 * constructor takes them from a flow definition plus the assigned co-workers and groups. The
 * second parses the string that ToString produces.
 */
using System;
using System.Linq;

namespace DorsaRix.Interfaces
{
    public class FlowStartProperties_Class
    {
        public string FlowDefinitionId;
        public string PlayerIds;
        public string GroupIds;

        /// <summary>
        /// With a null definition every field stays null. When the flow does not require start-up
        /// players, PlayerIds and GroupIds stay null and the given arrays are ignored.
        /// </summary>
        public FlowStartProperties_Class(FlowDefinition_Class flow_definition,
                                         CoWorker_Class[] assigned_players, Group_Class[] assigned_groups)
        {
            string[] player_Ids = null;
            string[] group_Ids = null;

            if (flow_definition != null)
            {
                FlowDefinitionId = flow_definition.DefinitionID.ToString();

                if (flow_definition.RequiresStartUpPlayers)
                {
                    if (assigned_players != null)
                    {
                        int player_count;
                        int player_index;
                        player_count = assigned_players.Length;
                        player_Ids = new string[player_count];
                        for (player_index = 0; player_index < player_count; player_index++)
                        {
                            player_Ids[player_index] = assigned_players[player_index].UserID.ToString();
                        }
                    }

                    if (assigned_groups != null)
                    {
                        int group_count;
                        int group_index;
                        group_count = assigned_groups.Length;
                        group_Ids = new string[group_count];
                        for (group_index = 0; group_index < group_count; group_index++)
                        {
                            group_Ids[group_index] = assigned_groups[group_index].GroupID.ToString();
                        }
                    }

                    // A null array or an empty array gives an empty string; co-workers with
                    // UserIDs 3 and 5 give "3,5".
                    PlayerIds = (player_Ids != null) ? string.Join(",", player_Ids) : "";
                    GroupIds = (group_Ids != null) ? string.Join(",", group_Ids) : "";
                }
            }
        }

        /// <summary>
        /// Splits on "::" and keeps empty parts: "7::3,5::2" gives id 7, players 3,5 and groups 2,
        /// while "7" gives empty player and group lists. A null or empty string leaves every field
        /// null.
        /// </summary>
        public FlowStartProperties_Class(string workflow_string)
        {
            if (!string.IsNullOrEmpty(workflow_string))
            {
                string[] properties = workflow_string.Split(new string[] { "::" }, StringSplitOptions.None);

                FlowDefinitionId = properties[0];
                PlayerIds = ((properties.Length > 1) ? properties[1] : "");
                GroupIds = ((properties.Length > 2) ? properties[2] : "");
            }
        }

        /// <summary>
        /// string.Format renders null fields as empty, so flow 7 without start-up players becomes
        /// "7::::".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}::{1}::{2}", FlowDefinitionId, PlayerIds, GroupIds);
        }
    }
}
