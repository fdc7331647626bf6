/*
 * Read-only list of connectors that also looks up by string id, lists ids or names filtered by
 * ConnectorFilters, and builds a service context for a connector.
 */
using System.Collections.Generic;
using PriraTor.WebServices.Core;

namespace PriraTor.IntegrationServices.Connectors
{
    internal interface IConnectorsManager : IReadOnlyList<Connector>
    {
        Connector this[string id] { get; }

        bool ContainsId(string id);

        IEnumerable<string> IdsFiltered(ConnectorFilters filter);
        IEnumerable<string> NamesFiltered(ConnectorFilters filter);

        ServiceContext CreateContext(Connector connector, IWebLogger logger);
    }
}
