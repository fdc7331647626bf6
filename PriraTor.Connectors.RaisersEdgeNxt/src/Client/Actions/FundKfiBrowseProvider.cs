/*
 * Supplies fund values for a field, either as a drop-down filled through a VirtualCollection over
 * the fundraising client's fund list or as one fund picked in FundSearchWindow. The DisplayAsList
 * setting chooses both the field type in GetKfiFieldType and the branch taken in SelectFund, and
 * it is also passed to KfiBrowseValueBuilder. GetFieldValues and ShowBrowseDialog both build an
 * ApiClientFactory and call SelectFund. In either branch, FundReader and the display and output
 * formats turn funds into display and hidden values.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation;
using PriraTor.Connectors.RaisersEdgeNxt.Client.Windows;
using LogLevel = PriraTor.Connectors.Sdk.Core.LogLevel;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Actions
{
	[ActionDescriptor("FundSearch", "Search for Fund")]
	class FundKfiBrowseProvider : IKfiBrowse
	{
		const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";

		const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
		const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
		const string SEARCH_WINDOW_POSITION = "SearchWindowPosition";

		private readonly Connector _connector;

		public FundKfiBrowseProvider(Connector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
            kfi_field_settings.AddCheckBoxSetting(DISPLAY_AS_LIST_PARAM_ID, "Display As List", "Check this option to display items in a drop down list when browsing for Appeals, Funds, or Packages", "true", "false", false);

            kfi_field_settings.AddBrowseSetting(DISPLAY_VALUE_FORMAT, "Display Value Format", "Specify the format to use for the display value returned from the selected item (ie. \"{Id}\")", Sdk.Client.ConnectorBrowseButtons.None, Sdk.Client.ConnectorEditModes.None, "{Id}");
			// Empty by default, which makes FieldReturnsHiddenData report false until an output
			// format is entered.
			kfi_field_settings.AddBrowseSetting(HIDDEN_VALUE_FORMAT, "Output Value Format", "Specify the format to use for the output value returned from the selected item (ie. \"{LookupId}\")", Sdk.Client.ConnectorBrowseButtons.None, Sdk.Client.ConnectorEditModes.None, "");

			kfi_field_settings.AddTextSetting(SEARCH_WINDOW_POSITION, "Search Window Position", "");
			// Not shown to the user; it only carries the value passed to DialogHelper.ShowDialog.
			kfi_field_settings[SEARCH_WINDOW_POSITION].Visible = false;

			return true;
        }

		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			// True only for a non-empty output format such as "{LookupId}".
			returns_hidden_data = !String.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

			return ActionResult.Success;
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
            // Must match the branch in SelectFund: a combo box gets the full list, and a text box
            // gets one dialog pick.
            if (kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked)
            {
                field_type = KfiFieldTypes.ComboBox;
            }
            else
            {
                field_type = KfiFieldTypes.SingleLineTextBox;
            }

			return ActionResult.Success;
		}

		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				// The factory is created outside SelectFund, so this catch handles a failure while
				// constructing it. SelectFund catches its own errors.
				ApiClientFactory client_factory = new ApiClientFactory(context, _connector, connection_settings);
				return SelectFund(context, client_factory, kfi_field_settings, display_values, hidden_values);
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage(ex.Message);
				return ActionResult.Error;
			}
		}

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				ApiClientFactory client_factory = new ApiClientFactory(context, _connector, connection_settings);
				return SelectFund(context, client_factory, kfi_field_settings, display_values, hidden_values);
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage(ex.Message);
				return ActionResult.Error;
			}
		}

        static ActionResult SelectFund(IContext context, ApiClientFactory client_factory, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
                // The builder receives the same DisplayAsList value that chooses the branch below,
                // so the two always agree.
                KfiBrowseValueBuilder value_builder = new KfiBrowseValueBuilder(kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked, kfi_field_settings[DISPLAY_VALUE_FORMAT].Value, kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

				if (kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked)
				{
					using (FundraisingClient client = client_factory.CreateFundraisingClient())
					{
						context.LogDebugMessage(LogLevel.Finest, "Fetching funds list");

						// The lambda captures client and forwards the offset and limit it is given
						// to FundlistAsync, which takes them in limit, offset order, with its
						// first four arguments left null.
						VirtualCollection<Fund> fetch_collection = new VirtualCollection<Fund>((offset, limit) => client.FundlistAsync(null, null, null, null, limit, offset), 500);

						context.LogDebugMessage(LogLevel.Finest, "Displaying items in drop down list");

						// Must run inside the using block, because fetch_collection's lambda
						// captures client. Using the collection after the block ends would call a
						// disposed client.
						value_builder.PopulateValues(new FundReader(context), fetch_collection, display_values, hidden_values);

						return ActionResult.Success;
					}
				}
				else
				{
					// No list is fetched in this branch; the window receives client_factory for
					// its own queries.
					FundSearchWindow search_form = new FundSearchWindow(context, client_factory);

                    // Only a true result counts as a selection. A false or null result returns
                    // Cancel and leaves both lists untouched.
                    if (DialogHelper.ShowDialog(context, search_form, kfi_field_settings[SEARCH_WINDOW_POSITION], context.OwnerWindow, WindowStartupLocation.CenterScreen) == true)
					{
						context.LogDebugMessage(LogLevel.Finest, "User selected fund: " + search_form.SelectedItem.Id);

						// The fund returned by the window is formatted directly, with no second
						// fetch by Id, unlike ConstituentKfiBrowseProvider.
						value_builder.PopulateValues(new FundReader(context), search_form.SelectedItem, display_values, hidden_values);

						return ActionResult.Success;
					}

					return ActionResult.Cancel;
				}
			}
			catch (AggregateException ex)
			{
			    // Unwraps nested AggregateExceptions from the blocking calls so the log and the
			    // user message show the underlying error.
			    Exception exception = ex.Flatten().InnerException;
				context.LogException(LogLevel.Error, exception);
                context.LogUserErrorMessage(exception.Message);
                return ActionResult.Error;
            }
            catch (Exception ex)
	        {
				context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
	        }

		}
	}
}
