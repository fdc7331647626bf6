/*
 * Reads a workflow definition from XML attributes. FlowStartProperties_Class uses DefinitionID as
 * the flow id and uses RequiresStartUpPlayers to decide whether player and group ids are
 * collected.
 */
using System.Xml;

namespace DorsaRix.Interfaces
{
    public class FlowDefinition_Class
    {
        private int _definitionId;
        private string _flowName;
        private bool _requiresStartUpPlayers;

        /// <summary>
        /// All three attributes are required, and RequiresStartUpPlayers must be true or false.
        /// </summary>
        public FlowDefinition_Class(XmlNode node)
        {
            _definitionId = int.Parse(node.Attributes["FlowDefID"].Value);
            _flowName = node.Attributes["FlowName"].Value;
            _requiresStartUpPlayers = bool.Parse(node.Attributes["RequiresStartUpPlayers"].Value);
        }

        public int DefinitionID { get { return _definitionId; } }
        public string Name { get { return _flowName; } }
        public bool RequiresStartUpPlayers { get { return _requiresStartUpPlayers; } }
    }
}
