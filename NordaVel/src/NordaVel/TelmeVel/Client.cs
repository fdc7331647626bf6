/*
 * Wraps a client lookup and insert API that is reached through late-bound objects created by
 * ProgID. Find asks the API for a client by id and, on a match, makes the API's returned record
 * the current one. Add sends the current record to the API. On success it stores the new id in
 * that record; on failure it turns the negative result into a message. The properties read and
 * write fields of the current record directly. They should be set after any Find and before Add,
 * because a successful Find replaces the record they write to.
 */
using PriraTor.Plugins.Common;

namespace NordaVel.TelmeVel
{
    internal partial class Client
    {
        /// <summary>
        /// Does the lookup and the insert, and exposes the last lookup's record through its
        /// clientdataobj member.
        /// </summary>
        private dynamic _clientAPI;
        /// <summary>
        /// The current record that the properties read and write and that Add sends. It starts as a
        /// fresh, empty return object and is swapped out only by a successful Find.
        /// </summary>
        private dynamic _dataObject;

        internal Client()
        {
            // Both objects are created when the Client is built, so each Client has its own pair.
            _clientAPI = Server.CreateObject("obnet.clientoleobject");
            _dataObject = Server.CreateObject("obnet.aclientdatareturnobj");
        }

        public bool Find(string client_id)
        {
            PluginLogger.LogInfoNormal("Executing client_findlocal");
            // Passing by ref lets the API change client_id, but only this method's copy changes,
            // not the caller's string.
            _clientAPI.client_findlocal(ref client_id);

            /* Must be 'bool' as the return type for the function call, and 'Convert' as the method of invocation */
            bool return_code = _clientAPI.clientdataobj.lclientfound;
            PluginLogger.LogInfoNormal("Return code = {0}", return_code);

            if (return_code)
            {
                PluginLogger.LogInfoNormal("Assigning clientdataobj");
                // A match replaces the current record, so any property values set before Find are
                // lost. A miss leaves the current record, and any edits to it, unchanged.
                _dataObject = _clientAPI.clientdataobj;
            }

            return return_code;
        }

        public bool Add(out string error_message)
        {
            bool return_code = true;
            error_message = "";

            PluginLogger.LogInfoNormal("Executing client_add");
            // The one integer is either the new client id or an error code.
            int new_client_id = _clientAPI.client_add(ref _dataObject);

            // Zero is not treated as success: it falls through to the default case and gives
            // "Unknown error code 0".
            if (new_client_id > 0)
            {
                PluginLogger.LogInfoNormal("New client id = {0}", new_client_id);
                // Writes the new id back into the record that was sent, so the record carries its
                // id after the add.
                _dataObject.iclientid = new_client_id;

                return_code = true;
            }
            else
            {
                return_code = false;

                // For example, -3 gives "Client record save error", and -9 reaches the default
                // case and gives "Unknown error code -9".
                switch (new_client_id)
                {
                    case -1:
                        error_message = "Generic method failure";
                        break;
                    case -2:
                        error_message = "Client new creation error";
                        break;
                    case -3:
                        error_message = "Client record save error";
                        break;
                    case -4:
                        error_message = "Client new address record creation error";
                        break;
                    case -5:
                        error_message = "Client new phone record creation error";
                        break;
                    case -6:
                        error_message = "Client address record save error";
                        break;
                    case -7:
                        error_message = "Client phone record save error";
                        break;
                    default:
                        error_message = "Unknown error code " + new_client_id.ToString();
                        break;
                }
            }

            return return_code;
        }

        /* The client object provides the following properties for insertion into the &clientdataobj variable. First is the code
         * as used in the obLink API help, second is the associated dot-notation value required by C# */

        /// <summary>
        /// &clientaddress1 = cclientaddress1
        /// </summary>
        public string Address1
        {
            // Each property passes straight through to a dynamic field. If a field does not hold a
            // string, the failure shows up only at run time, as a binder error.
            get { return _dataObject.cclientaddress1; }
            set { _dataObject.cclientaddress1 = value; }
        }

        /// <summary>
        /// &clientaddress2 = cclientaddress2
        /// </summary>
        public string Address2
        {
            get { return _dataObject.cclientaddress2; }
            set { _dataObject.cclientaddress2 = value; }
        }

        /// <summary>
        /// &clientaddress3 = cclientaddress3
        /// </summary>
        public string Address3
        {
            get { return _dataObject.cclientaddress3; }
            set { _dataObject.cclientaddress3 = value; }
        }

        /// <summary>
        /// &clientcompany = cclientcompany
        /// </summary>
        public string Company
        {
            get { return _dataObject.cclientcompany; }
            set { _dataObject.cclientcompany = value; }
        }

        /// <summary>
        /// &clientcontact1name = cclientcontact1name
        /// </summary>
        public string Contact1Name
        {
            get { return _dataObject.cclientcontact1name; }
            set { _dataObject.cclientcontact1name = value; }
        }

        /// <summary>
        /// &clientcontact1position = cclientcontact1position
        /// </summary>
        public string Contact1Position
        {
            get { return _dataObject.cclientcontact1position; }
            set { _dataObject.cclientcontact1position = value; }
        }

        /// <summary>
        /// &clientcontact1phone = cclientcontact1phone
        /// </summary>
        public string Contact1Phone
        {
            get { return _dataObject.cclientcontact1phone; }
            set { _dataObject.cclientcontact1phone = value; }
        }

        /// <summary>
        /// &clientcontact1fax = cclientcontact1fax
        /// </summary>
        public string Contact1Fax
        {
            get { return _dataObject.cclientcontact1fax; }
            set { _dataObject.cclientcontact1fax = value; }
        }
    }
}
