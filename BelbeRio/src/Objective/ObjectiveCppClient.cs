/*
 * Wraps a native library's exported functions in instance methods that log, check return codes and
 * split comma-separated results into arrays. Connect opens a session with the credentials in the
 * connection options and records success in a flag that EnsureConnected and Disconnect consult;
 * the policy and keyword methods do not check that flag themselves. Every wrapper treats a return
 * code of 0 as success. The two read calls treat a positive code as the buffer size they need and
 * retry once with a larger buffer. On failure the native error text is fetched through
 * GetLastErrorMessage and either thrown or passed back through an out parameter.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using PriraTor.PluginUtils.Common;

namespace BelbeRio.Objective
{
    internal class ObjectiveCppClient : IDisposable
    {
        //CPP API Definition
        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveAPIVersion@0")]
        internal static extern int ObjectiveAPIVersion();

        /// <summary>
        /// The StringBuilder is an output buffer the native code fills, and buffer_size tells it
        /// how many characters it may write.
        /// </summary>
        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveAPIGetKeywords@12")]
        internal static extern int ObjectiveAPIGetKeywords(string object_id, StringBuilder keyword_id, int buffer_size);

        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveAPISetKeywords@8")]
        internal static extern int ObjectiveAPISetKeywords(string object_id, string keyword_id);

        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveAPIConnect@16")]
        internal static extern int ObjectiveAPIConnect(string login_name, string user_password, string objective_server, int port_num);

        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveAPICloseSession@0")]
        internal static extern void ObjectiveAPICloseSession();

        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveAPIGetErrorMsg@8")]
        internal static extern int ObjectiveAPIGetErrorMsg(StringBuilder error_message, int buffer_size);

        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveAPIGetValidationPolicy@16")]
        internal static extern int ObjectiveAPIGetValidationPolicy(string id_validation_policy, ref int validation_type,
                                                                   StringBuilder valid_values, int buffer_size);

        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveAPIRunWorkflow@24")]
        internal static extern int ObjectiveAPIRunWorkflow(string workflow_id, string slip_name, string document_id, string slip_owner, string slip_comment, string slip_id);

        [DllImport("Core\\Objective 7.X\\OI_ObjAPI2.dll", EntryPoint = "_ObjectiveGetObjectTypeCatalogueIds@0")]
        internal static extern int ObjectiveGetObjectTypeCatalogueIds();


        private readonly PluginLogger _logger;
        private readonly IConnectionOptions _options;

        /// <summary>
        /// Set only after a native connect returns 0, and cleared before the session is closed, so
        /// it tracks what this object has done rather than the server's state.
        /// </summary>
        private bool _isConnected = false;
        private bool _isDisposed = false;

        public ObjectiveCppClient(PluginLogger logger, IConnectionOptions options)
        {
            this._logger = logger;
            this._options = options;
        }

        #region Connection

        public void Connect()
        {
            // Clearing the flag first means a failed attempt leaves the client marked as
            // disconnected, even if it was connected before.
            _isConnected = false;

            _logger.LogInfoNormal("Attempting to connect user '{0}' to Objective Server '{1}' via OI_ObjAPI2.dll",
                                  _options.Username, _options.Server);

            //Use the C++ API implementation to connect
            var rc = ObjectiveAPIConnect(_options.Username, _options.Password, _options.Server, _options.Port);

            if (rc == 0)
            {
                _logger.LogInfoNormal("Connected to Objective using OI_ObjAPI2.dll");
                _isConnected = true;
            }
            else
            {
                var msg = GetLastErrorMessage();
                // A nonzero code ends the call with an exception that carries the native error
                // text, so callers never continue unconnected without knowing.
                throw new Exception("Failed to connect to Objective via C++ API: " + msg);
            }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
        }

        public void EnsureConnected()
        {
            // Repeated calls reuse one session, and any exception from Connect reaches the caller.
            if (!_isConnected)
            {
                Connect();
            }
        }

        public void Disconnect()
        {
            try
            {
                if (_isConnected)
                {
                    // The flag is cleared before the close call, so even if closing throws, a
                    // later EnsureConnected will reconnect.
                    _isConnected = false;

                    _logger.LogInfoNormal("Disconnecting existing Objective C++ API session");

                    ObjectiveAPICloseSession();
                }
            }
            catch (Exception ex)
            {
                // Errors while closing are logged rather than rethrown.
                _logger.LogException(ex);
            }
        }

        #endregion

        #region Documents

        public bool GetValidationPolicy(string validation_policy_id,
                                        out PolicyType policy_type,
                                        out string[] valid_values,
                                        out string error_message)
        {
            int type = 0;
            // The builder starts with 2000 null characters, so its capacity is at least 2000 when
            // passed to the native call.
            StringBuilder values = new StringBuilder(new string('\0', 2000));

            var rc = ObjectiveAPIGetValidationPolicy(validation_policy_id, ref type, values, values.Capacity);

            // A positive code is the size needed. For example, a result of 3500 rebuilds the
            // buffer with 3500 characters and calls again. Only one retry happens, and a second
            // nonzero code falls to the failure path below.
            if (rc > 0)
            {
                //passed buffer to small to hold all string, load more spce
                values = new StringBuilder(new string('\0', rc));
                rc = ObjectiveAPIGetValidationPolicy(validation_policy_id, ref type, values, values.Capacity);
            }

            if (0 == rc)
            {
                _logger.LogInfoDetail("Policy Type = {0}", type);
                _logger.LogInfoDetail("Valid Values = {0}", values);

                policy_type = (PolicyType) type;
                // Only outer whitespace is trimmed, so "A, B" splits into "A" and " B", and an
                // empty result gives one empty element.
                valid_values = values.ToString().Trim().Split(',');
                error_message = null;
                return true;
            }

            // Out parameters must all be assigned, so failure returns PolicyType_Mask, null values
            // and the native error text.
            policy_type = PolicyType.PolicyType_Mask;
            valid_values = null;
            error_message = GetLastErrorMessage();
            return false;
        }


        #endregion

        #region Keywords

        public bool GetObjectKeywords(string object_id, out string[] keyword_ids)
        {
            var buffer_size = 256;
            StringBuilder keywordBuffer = new StringBuilder(new string('\0', buffer_size));
            var rc = ObjectiveAPIGetKeywords(object_id, keywordBuffer, keywordBuffer.Capacity);

            if (rc > 0)
            {
                // One extra character is added to the reported size, so a result of 600 gives a
                // 601-character buffer.
                keywordBuffer = new StringBuilder(new string('\0', rc + 1));
                rc = ObjectiveAPIGetKeywords(object_id, keywordBuffer, keywordBuffer.Capacity);
            }

            if (0 == rc)
            {
                keyword_ids = keywordBuffer.ToString().Split(',');
                return true;
            }

            // Unlike the other wrappers, this path does not fetch the native error text, so
            // callers get only false and null.
            keyword_ids = null;
            return false;
        }

        public bool SetObjectKeywords(string object_id, string[] keyword_ids, out string error_message)
        {
            // Joined with commas to match how keywords are read back, so "K1" and "K2" become
            // "K1,K2". A null array makes String.Join throw before the native call.
            var rc = ObjectiveAPISetKeywords(object_id, String.Join(",", keyword_ids));

            if (rc == 0)
            {
                error_message = null;
                return true;
            }
            else
            {
                error_message = GetLastErrorMessage();
                return false;
            }
        }

        #endregion

        #region Utility

        /// <summary>
        /// The native return code is ignored and the text is limited to the 2000-character buffer.
        /// Any exception is logged and an empty string is returned, so building an error message
        /// never throws here.
        /// </summary>
        private string GetLastErrorMessage()
        {
            try
            {
                StringBuilder sb = new StringBuilder(new string('\0', 2000));
                ObjectiveAPIGetErrorMsg(sb, sb.Capacity);
                string msg = sb.ToString();
                return msg;
            }catch(Exception ex)
            {
                _logger.LogException(ex);
                return "";
            }
        }

        #endregion

        #region Finalisation

        protected virtual void Dispose(bool disposing)
        {
            // Only records that disposal happened, so a second call does nothing.
            if (!_isDisposed)
            {
                _isDisposed = true;
            }
        }

        ~ObjectiveCppClient() {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(false);
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Stops the finalizer from calling Dispose(false) after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
