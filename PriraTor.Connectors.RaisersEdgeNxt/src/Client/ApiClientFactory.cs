/*
 * Builds the gift, fundraising and constituent SkyApi clients by passing one stored context and
 * settings to the connector's generic CreateClientApi. Callers get configured clients without
 * holding the connector themselves. The create methods share only the constructor's fields, so
 * they can be called in any order, and each call goes to the connector again.
 */
using System.Net.Http;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client
{
    internal class ApiClientFactory
    {
        private readonly IContext _context;
        private readonly Connector _connector;
        private readonly ISettings _settings;

        /// <summary>
        /// Stores the arguments as given without null checks, so a null connector only fails when a
        /// create method is called.
        /// </summary>
        public ApiClientFactory(IContext context, Connector connector, ISettings settings)
        {
            _context = context;
            _connector = connector;
            _settings = settings;
        }

        public GiftClient CreateGiftClient()
        {
            return _connector.CreateClientApi<GiftClient>(_context, _settings);
        }
        
        public FundraisingClient CreateFundraisingClient()
        {
            return _connector.CreateClientApi<FundraisingClient>(_context, _settings);
        }
        
        public ConstituentClient CreateConstituentClient()
        {
            return _connector.CreateClientApi<ConstituentClient>(_context, _settings);
        }

    }
}
