/*
 * Caches CMIS object type definitions fetched through a DotCMIS session, so each id is requested
 * from the session once until Clear empties the cache.
 */
using DotCMIS.Client;
using DotCMIS.Data;
using PriraTor.Connectors.Sdk.Core;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    internal class TypeDefinitions
    {
        readonly ILogger _logger;
        readonly ISession _session;
        readonly List<IObjectType> _cache;

        internal TypeDefinitions(ILogger logger, ISession session)
        {
            _logger = logger;
            _session = session;
            _cache = new List<IObjectType>();
        }

        internal IObjectType Get(string definition_id)
        {
            // Look in cache for existing definition
            var type_definition = _cache.FirstOrDefault(i => i.Id.Equals(definition_id, System.StringComparison.CurrentCultureIgnoreCase));

            // Get definition from session
            if (type_definition == null)
            {
                _logger.LogDebugMessage(LogLevel.Debug, $"Getting type '{definition_id}' definition");
                type_definition = _session.GetTypeDefinition(definition_id);
                // Cache it for later reuse
                _cache.Add(type_definition);
            }

            return type_definition;
        }

        /// <summary>
        /// After clearing, the next Get for any id goes back to the session.
        /// </summary>
        internal void Clear()
        {
            _logger.LogDebugMessage(LogLevel.Trace, "Clearing cached definitions");
            _cache.Clear();
        }
    }
}
