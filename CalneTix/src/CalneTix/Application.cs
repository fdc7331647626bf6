using System;
namespace CalneTix
{
    namespace Pathway
    {
        /// <summary>
        /// One session's Pathway application, the COM object that Sessions hands out, called late-bound
        /// (written from its callers, KfiBrowse, Upload and PathwayConnector). A call that starts a request
        /// returns its number (0 or less when refused); its answer is read with GetResult.
        /// </summary>
        class Application
        {
            private dynamic _instance;

            internal Application(Object instance)
            {
                _instance = instance;
            }

            internal bool Visible
            {
                set
                {
                    _instance.Visible = value;
                }
            }

            internal int SelectEntity(string module_id, string entity_name, int interactive, string tpk)
            {
                return _instance.SelectEntity(module_id, entity_name, interactive, tpk);
            }

            internal int CreateLink(string module_id, string role_type_code, string role_type_number, string entity_key, string text, int interactive)
            {
                return _instance.CreateLink(module_id, role_type_code, role_type_number, entity_key, text, interactive);
            }

            internal int DeleteLink(string module_id, string role_type_code, string role_type_number, string entity_key, string name_key)
            {
                return _instance.DeleteLink(module_id, role_type_code, role_type_number, entity_key, name_key);
            }

            internal int AttachDocument(string module_id, string entity_name, string tpk, string document_path)
            {
                return _instance.AttachDocument(module_id, entity_name, tpk, document_path);
            }

            /// <summary>
            /// Null while the request is still running; "" when it failed; else its list of items, with
            /// request_id set to the number of items.
            /// </summary>
            internal string GetResult(ref int request_id)
            {
                return _instance.GetResult(ref request_id);
            }

            internal int GetItem(out string item_string, string list_string, int item_number)
            {
                return _instance.GetItem(out item_string, list_string, item_number);
            }

            internal int GetItemID(out string item_value, string item_string, string item_id)
            {
                return _instance.GetItemID(out item_value, item_string, item_id);
            }

            internal string GetError(ref int request_id)
            {
                return _instance.GetError(ref request_id);
            }
        }
    }
}
