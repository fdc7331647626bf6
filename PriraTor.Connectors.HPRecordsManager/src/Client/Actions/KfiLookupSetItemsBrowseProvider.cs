/*
 * Lets a field pick an item from a named lookup set. At configuration time, the LookupSet
 * setting's browse button opens a connection, shows the client's lookup-set picker and stores the
 * chosen set's name in the setting. At browse time, DoBrowse shows that set's items and returns
 * the chosen one. Both dialogs open over the context's owner window, and a null result from either
 * counts as a cancel.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
	[ActionDescriptor("BrowseLookupSetItems", "Browse Lookup Set Items", Description = "Browse for a Lookup Set Item.")]
	internal class KfiLookupSetItemsBrowseProvider : KfiBaseBrowseProvider, IKfiBrowse
	{
		public KfiLookupSetItemsBrowseProvider(Connector connector) : base(connector)
		{
		}

		private const string LOOKUP_SET_PARAM_ID = "LookupSet";

		#region Kfi Methods
		public override bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			kfi_field_settings.AddBrowseSetting(
				LOOKUP_SET_PARAM_ID,
				"Lookup Set",
				"Specify the name of the lookup set to browse for this field",
				ConnectorBrowseButtons.Browse,
				ConnectorEditModes.Browse,
				"", "", "");

			// The LookupSet setting's browse button raises SettingBrowsing, which OnBrowseSettings
			// handles.
			kfi_field_settings.SettingBrowsing += OnBrowseSettings;

			return true;
		}
		#endregion Kfi Methods

		#region Event Handlers
		/// <summary>
		/// Gets its own connection from _connector. If connecting fails, the error is shown, the
		/// browse is cancelled and nothing is released. Once connected, the outer finally releases
		/// the connection on every path.
		/// </summary>
		private void OnBrowseSettings(object sender, SettingBrowsingEventArgs e)
		{
		    if (!_connector.GetConnection(e.Context, e.ConnectionSettings, out var connection, out string error_message))
		    {
		        e.Context.LogUserErrorMessage("Connect failed - " + error_message);
		        e.Cancel = true;
		        return;
		    }

			try
			{
                var client_proxy = connection.ClientProxy;
                try
                {
                    // The client window is brought forward before its dialog opens. The inner
                    // finally then hands focus back to the owner window and writes out the proxy's
                    // log messages even if the dialog throws.
                    ProxyUtil.ForceWindowIntoForeground(connection.ClientProxy);
                    var lookup_set = client_proxy.BrowseLookupSets(e.Context.OwnerWindow.Handle);
                    if (lookup_set != null)
                    {
                        e.NewValue = lookup_set.Name;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                finally
                {
                    FormUtil.SetForegroundWindow(e.Context.OwnerWindow.Handle);
                    ProxyUtil.ProcessLogMessages(e.Context, client_proxy);
                }
			}
			catch (Exception ex)
			{
				// Dialog failures are logged, shown to the user and turned into a cancelled browse
				// instead of propagating.
				e.Context.LogException(LogLevel.Error, ex);
				e.Context.LogUserErrorMessage("Show browse dialog exception - " + ex.Message);
				e.Cancel = true;
			}
		    finally
		    {
                _connector.ReleaseConnection(e.Context, connection);
            }
		}
		#endregion Event Handlers

		protected override ActionResult DoBrowse(IContext context, ISettings kfi_field_settings, Common.Connection connection, string field_value,
			ref string return_value, ref bool allow_update_prompt, ref string update_prompt_message)
		{
			var lookup_set_name = kfi_field_settings[LOOKUP_SET_PARAM_ID].Value;

			// The set name is whatever the LookupSet setting holds, and a null item result counts
			// as a cancel.
			string result = connection.ClientProxy.BrowseLookupSetItems(lookup_set_name, context.OwnerWindow.Handle);
			if (result == null)
			{
				return ActionResult.Cancel;
			}

			return_value = result;
			return ActionResult.Success;
		}
	}
}
