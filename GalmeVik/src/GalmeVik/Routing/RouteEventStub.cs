/*
 * Implements IRouteEvents with empty bodies so routing can raise document, rule, route and status
 * notifications without a listener; RouteService supplies it when its EventsHandler is null.
 */
namespace GalmeVik.Routing
{
    internal class RouteEventStub : IRouteEvents
    {
        public void OnFinishDocument(int routed_document_count)
        {
        }

        public void OnFinishRule(string rule_action)
        {
        }

        public void OnRuleTextChanged(string rule_match_text)
        {
        }

        public void OnStartDocument(string file_path)
        {
        }

        public void OnStartRoute(string route_name)
        {
        }

        public void OnStartRule(string target_file_name, string rule_action, string rule_name)
        {
        }

        public void OnStatusChanged(string status_text)
        {
        }
    }
}
