/*
 * Base class for KFI browse actions that wraps subclass hooks with connection handling.
 * GetFieldValues and ShowBrowseDialog each get a connection and call their hook (DoLookup or
 * DoBrowse). Afterwards they flush proxy log messages, return focus to the owner window, log any
 * exception, and release the connection. The default hooks do nothing and return Success, so
 * subclasses override them and must supply SettingDefinitions. ShowBrowseDialog then merges the
 * browsed value with the field's current value, asking the user whether to append or overwrite
 * when the hook allows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.HPRecordsManager.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
    internal abstract class KfiBaseBrowseProvider : IKfiBrowse {
        /// <summary>
        /// One connector instance is shared by all actions of a subclass, and it is never null
        /// because the constructor rejects null.
        /// </summary>
        internal readonly Connector _connector;

        public abstract bool SettingDefinitions(IContext context, ISettings kfi_field_settings);

        public KfiBaseBrowseProvider(Connector connector) {
            _connector = connector ?? throw new ArgumentNullException("connector");
        }

        public ActionResult FieldReturnsHiddenData(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            out bool returns_hidden_data) {
            // The base reports no hidden data and itself never fills hidden_values.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        /// <summary>
        /// The default leaves both lists untouched, so GetFieldValues returns Success with the
        /// caller's lists as they were.
        /// </summary>
        protected virtual ActionResult DoLookup(
            IContext context,
            ISettings kfi_field_settings,
            Connection connection,
            ref List<string> display_values,
            ref List<string> hidden_value) {
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            List<string> display_values,
            List<string> hidden_values) {
            Connection connection;
            string error_message;

            if (!_connector.GetConnection(context, connection_settings, out connection, out error_message)) {
                context.LogUserErrorMessage("Connect failed - " + error_message);
                return ActionResult.Error;
            }

            try {
                try {
                    // Subclasses must fill the given lists rather than assign new ones. The
                    // method's own parameters are not ref, so a reassignment never reaches the
                    // caller.
                    ActionResult action_result = DoLookup(context, kfi_field_settings, connection, ref display_values, ref hidden_values);
                    // A non-Success result such as Cancel is passed through unchanged, and the
                    // finally block below still runs first.
                    if (action_result != ActionResult.Success) {
                        return action_result;
                    }
                }
                finally {
                    // Proxy log messages are flushed only while the connection is still live,
                    // after a normal return or an exception.
                    if (!connection.IsDisposed) {
                        ProxyUtil.ProcessLogMessages(context, connection.ClientProxy);
                    }

                    FormUtil.SetForegroundWindow(context.OwnerWindow.Handle);
                }

                return ActionResult.Success;
            }
            catch (Exception exc) {
                context.LogException(LogLevel.Error, exc);
                context.LogUserErrorMessage("Show browse dialog exception - " + exc.Message);
                return ActionResult.Error;
            }
            finally {
                // Releases the connection on every path after a successful connect.
                _connector.ReleaseConnection(context, connection);
            }
        }

        public virtual ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type) {
            // Subclasses override this to report other field types.
            field_type = KfiFieldTypes.InputField; // allow passthrough for extending classes
            return ActionResult.Success;
        }

        /// <summary>
        /// With this default, return_value stays empty, so ShowBrowseDialog replaces the field with
        /// a single empty string.
        /// </summary>
        protected virtual ActionResult DoBrowse(IContext context, ISettings kfi_field_settings, Connection connection,
            string field_value, ref string return_value, ref bool allow_update_prompt, ref string update_prompt_message) {
            return ActionResult.Success;
        }

        public ActionResult ShowBrowseDialog(
            IContext context,
            ISettings connection_settings,
            ISettings kfi_field_settings,
            List<string> display_values,
            List<string> hidden_values) {
            Connection connection;
            string error_message;

            if (!_connector.GetConnection(context, connection_settings, out connection, out error_message)) {
                context.LogUserErrorMessage("Connect failed - " + error_message);
                return ActionResult.Error;
            }

            try {
                bool bAllowUpdatePrompt = false;
                string sUpdatePromptMessage = "";

                string return_value = "";

                // This yields null rather than throwing when the list is empty, and a null value
                // skips the prompt below.
                string display_value = display_values.ElementAtOrDefault(0);
                try {
                    ActionResult action_result = DoBrowse(context, kfi_field_settings, connection, display_value, 
                        ref return_value, ref bAllowUpdatePrompt, ref sUpdatePromptMessage);
                    if (action_result != ActionResult.Success) {
                        return action_result;
                    }
                }
                finally {
                    if (!connection.IsDisposed) {
                        ProxyUtil.ProcessLogMessages(context, connection.ClientProxy);
                    }

                    FormUtil.SetForegroundWindow(context.OwnerWindow.Handle);
                }

                // The prompt appears only when both values are non-empty and the hook allowed it.
                // For example, "A" and "B" become "A|||B" on Append To and "B" on Overwrite.
                if ((!string.IsNullOrEmpty(return_value) && !string.IsNullOrEmpty(display_value)) && bAllowUpdatePrompt) {
                    var usrBtns = new List<CustomMessageBoxButton>();
                    usrBtns.Add(new CustomMessageBoxButton("&Append To", "", true));
                    usrBtns.Add(new CustomMessageBoxButton("&Overwrite", "", true));
                    usrBtns.Add(new CustomMessageBoxButton("&Cancel", "", true));

                    // The switch treats the result as the index of the chosen button in usrBtns
                    // order.
                    switch (context.FormTools.ShowCustomMessageBox("", sUpdatePromptMessage,
                        usrBtns, CustomMessageBoxIcons.Question, 0, 2, context.OwnerWindow)) {
                        case 0:
                            display_value = display_value + "|||" + return_value;
                            break;
                        case 1:
                            display_value = return_value;
                            break;
                        // Cancel leaves display_values exactly as the caller passed it.
                        default: //Cancel
                            return ActionResult.Cancel;
                    }
                }
                else {
                    // Without a prompt, the browse result replaces the value even when it is
                    // empty.
                    display_value = return_value;
                }
                

                // The caller's list is cleared and refilled in place with exactly one element,
                // which is how the result reaches the caller.
                display_values.Clear();
                display_values.Add(display_value);

                return ActionResult.Success;
            }
            catch (Exception exc) {
                context.LogException(LogLevel.Error, exc);
                context.LogUserErrorMessage("Show browse dialog exception - " + exc.Message);
                return ActionResult.Error;
            }
            finally {
                _connector.ReleaseConnection(context, connection);
            }
        }
    }
}
