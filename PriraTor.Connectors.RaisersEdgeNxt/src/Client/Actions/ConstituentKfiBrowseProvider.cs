/*
 * Lets a field pick a constituent in a search window and turns the chosen record into display and
 * hidden values using format strings the user sets. ShowBrowseDialog builds an ApiClientFactory
 * and passes it to SelectConstituent. SelectConstituent opens ConstituentSearchWindow, optionally
 * pre-filled with a name, then fetches the full constituent by the selected Id and formats it
 * through KfiBrowseValueBuilder and ConstituentReader. There is no list mode: the field type is
 * always a text box, and GetFieldValues throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups;
using PriraTor.Connectors.RaisersEdgeNxt.Client.Windows;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using LogLevel = PriraTor.Connectors.Sdk.Core.LogLevel;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Actions
{
	[ActionDescriptor("ConstituentSearch", "Search for Constituent")]
	class ConstituentKfiBrowseProvider : IKfiBrowse
	{
		const string SEARCH_FOR_NAME_PARAM_ID = "SearchForName";

		const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
		const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
		const string SEARCH_WINDOW_POSITION = "SearchWindowPosition";

		private readonly Connector _connector;

		public ConstituentKfiBrowseProvider(Connector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			kfi_field_settings.AddTextSetting(SEARCH_FOR_NAME_PARAM_ID, "Search For Name", "Enter the name to automatically search for when the constituent search form is shown, or leave blank to ignore");
			// Formats use braced names. The display format defaults to "{Id}", while the output
			// format defaults to empty, which turns hidden data off.
			kfi_field_settings.AddBrowseSetting(DISPLAY_VALUE_FORMAT, "Display Value Format", "Specify the format to use for the display value returned from the selected item (ie. \"{Id}\")", Sdk.Client.ConnectorBrowseButtons.None, Sdk.Client.ConnectorEditModes.None, "{Id}");
			kfi_field_settings.AddBrowseSetting(HIDDEN_VALUE_FORMAT, "Output Value Format", "Specify the format to use for the output value returned from the selected item (ie. \"{LookupId}\")", Sdk.Client.ConnectorBrowseButtons.None, Sdk.Client.ConnectorEditModes.None, "");

			kfi_field_settings.AddTextSetting(SEARCH_WINDOW_POSITION, "Search Window Position", "");
			// Not shown to the user; it only carries the value passed to DialogHelper.ShowDialog.
			kfi_field_settings[SEARCH_WINDOW_POSITION].Visible = false;

			return true;
		}

		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			// Hidden data is reported only when an output format is set. For example, "{LookupId}"
			// gives true, and the default empty value gives false.
			returns_hidden_data = !String.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

			return ActionResult.Success;
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			field_type = KfiFieldTypes.SingleLineTextBox;

			return ActionResult.Success;
		}

		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			throw new NotSupportedException();
		}

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				// The factory is created outside SelectConstituent, so this catch handles a
				// failure while constructing it.
				ApiClientFactory client_factory = new ApiClientFactory(context, _connector, connection_settings);
				return SelectConstituent(context, client_factory, kfi_field_settings, display_values, hidden_values);
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage(ex.Message);
				return ActionResult.Error;
			}
		}

		static ActionResult SelectConstituent(IContext context, ApiClientFactory client_factory, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				// false is passed as the first argument here, whereas FundKfiBrowseProvider passes
				// its DisplayAsList flag in that position.
				KfiBrowseValueBuilder value_builder = new KfiBrowseValueBuilder(false, kfi_field_settings[DISPLAY_VALUE_FORMAT].Value, kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

				// Placeholders are resolved against the context first. An empty result means the
				// window opens with no search text and no automatic search.
				string name = context.ReplacePlaceholders(kfi_field_settings[SEARCH_FOR_NAME_PARAM_ID].Value);

				ConstituentSearchWindow search_window = new ConstituentSearchWindow(context, client_factory);
				// AutoSearch and SearchText are set before the dialog is shown, so the window has
				// them when it opens.
				search_window.AutoSearch = !String.IsNullOrEmpty(name);
				if (!String.IsNullOrEmpty(name))
				{
					search_window.SearchText = name;
				}

                // Uses a manual startup location, unlike the centred windows in the tag and fund
                // providers. Only a true result counts as a selection.
                if (DialogHelper.ShowDialog(context, search_window, kfi_field_settings[SEARCH_WINDOW_POSITION], context.OwnerWindow, WindowStartupLocation.Manual) == true)
				{
					// Only the Id of the picked search result is used; the full record is fetched
					// by that Id below.
					string constituent_id = search_window.SelectedItem.Id;

					context.LogDebugMessage(LogLevel.Finest, "User selected constituent: " + constituent_id);

					using (ConstituentClient client = client_factory.CreateConstituentClient())
					{
						context.LogDebugMessage(LogLevel.Finest, "Fetching constituent details");

                        // Runs the async call on a thread-pool thread and blocks on Result. A
                        // failure surfaces as an AggregateException.
                        var constituent = System.Threading.Tasks.Task.Run(() => client.ConstituentGetAsync(constituent_id)).Result;

						// Fills both lists from the fetched constituent, using the display and
						// output formats given to value_builder.
						value_builder.PopulateValues(new ConstituentReader(context), constituent, display_values, hidden_values);

						return ActionResult.Success;
					}
				}

				return ActionResult.Cancel;
			}
			catch (AggregateException ex)
			{
				// Unwraps nested AggregateExceptions so the logged exception and the user message
				// come from the underlying error rather than the wrapper.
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
