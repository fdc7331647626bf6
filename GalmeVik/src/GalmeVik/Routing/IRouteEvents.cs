/*
 * Declares callbacks for each stage of routing: route start, status text, document start, rule
 * text, rule start and finish, and document finish with a routed document count.
 */
namespace GalmeVik.Routing
{
    public interface IRouteEvents
    {
        void OnStartRoute(string route_name);
        void OnStatusChanged(string status_text);
        void OnStartDocument(string file_path);
        void OnRuleTextChanged(string rule_match_text);
        void OnStartRule(string target_file_name, string rule_action, string rule_name);
        void OnFinishRule(string rule_action);
        void OnFinishDocument(int routed_document_count);
    }
}
