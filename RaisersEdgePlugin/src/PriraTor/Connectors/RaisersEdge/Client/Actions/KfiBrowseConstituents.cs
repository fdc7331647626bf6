/*
 * Lets a user pick a constituent from a search dialog and turns the choice into a display value
 * and an output value. SettingDefinitions declares the field settings, and ShowBrowseDialog later
 * reads them by the same keys. It opens a session through the connector, runs the search with the
 * configured name and formats the chosen constituent. Formatting replaces each {Field} token with
 * a value looked up by GetConstituentPropertyValue, and any exception along the way is logged and
 * reported as a failure.
 */
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using VariantBool = PriraTor.PluginUtils.Common.VariantBool;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
	[ActionDescriptor("BrowseConstituents", "Browse for Constituent", Description = "Browse for a constituent.")]
	internal class KfiBrowseConstituents : IKfiBrowse
	{
		/// <summary>
		/// These keys both create the settings in SettingDefinitions and index them later, so
		/// renaming one breaks every lookup of a saved setting.
		/// </summary>
		private const string SEARCH_FOR_NAME = "SearchForName";
		private const string ACTIVE_ONLY = "Active Only";
		private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
		private const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";

		/// <summary>
		/// Supplies the session used by ShowBrowseDialog; the constructor rejects null, so that
		/// call never dereferences a null connector.
		/// </summary>
		private readonly Connector _connector;

		public KfiBrowseConstituents(Connector connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			kfi_field_settings.AddTextSetting(SEARCH_FOR_NAME, "Search For Name", "Enter the name to automatically search for when the constituent search form is shown, or leave blank to ignore", ConnectorTextBoxValidations.None, "", "", "");
			kfi_field_settings.AddBrowseSetting(DISPLAY_VALUE_FORMAT, "Display Value Format", "Specify the format to use for the display value returned from the selected item (ie. \"{Id} | {Full Name}\")", ConnectorBrowseButtons.None, ConnectorEditModes.None, "{Id} | {Full Name}");
			kfi_field_settings.AddBrowseSetting(HIDDEN_VALUE_FORMAT, "Output Value Format", "Specify the format to use for the output value returned from the selected item (ie. \"{Record Id}\")", ConnectorBrowseButtons.None, ConnectorEditModes.None, "");

			return true;
		}

		/// <summary>
		/// Hidden data is reported only when an Output Value Format is set; its default is empty,
		/// so a new field returns no hidden data.
		/// </summary>
		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			returns_hidden_data = !string.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);
			return ActionResult.Success;
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			field_type = KfiFieldTypes.LongText;
			return ActionResult.Success;
		}

		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returns Success with one display and one hidden value, Cancel when the user picks
		/// nothing, and Failure when no session is available or anything throws.
		/// </summary>
		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			Constituent selected_constituent = null;

			try
			{
				// Without a session there is nothing to search, so failure is returned before any
				// dialog is shown.
				if (!_connector.GetOrCreateSession(context, connection_settings, out RESession session))
				{
					return ActionResult.Failure;
				}

				// Get the search term to use when the browse dialog first loads
				var search_for_name = context.ReplacePlaceholders(kfi_field_settings[SEARCH_FOR_NAME].Value);

				// The finder is disposed when the block ends, whether or not a constituent was
				// chosen.
				using (var recordFinder = new RecordFinder(context, session))
				{

					if (recordFinder.SearchForConstituent(true, search_for_name, out selected_constituent))
					{
						context.LogDebugMessage(LogLevel.Info, "User selected constituent: " + selected_constituent.ConstituentId);

						// Both lists are cleared first so they hold only the new selection and
						// nothing left from an earlier browse.
						display_values.Clear();
						display_values.Add(ReplaceConstituentPlaceholders(kfi_field_settings[DISPLAY_VALUE_FORMAT].Value, selected_constituent));

						hidden_values.Clear();
						hidden_values.Add(ReplaceConstituentPlaceholders(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value, selected_constituent));

						return ActionResult.Success;
					}
				}

				// Reached when the search returns false, which is treated as the user closing the
				// dialog without a choice.
				return ActionResult.Cancel;
			}
			catch (Exception ex)
			{
				// An unsupported placeholder in either format also ends up here, so the user sees
				// its message and the browse fails.
				context.LogException(LogLevel.Error, ex, false);
				context.LogUserErrorMessage(ex.Message);
				return ActionResult.Failure;
			}
			finally
			{
				// The constituent is disposed only after both values have been formatted into
				// strings, and also when formatting throws.
				selected_constituent?.Dispose();
			}
		}

		static string ReplaceConstituentPlaceholders(string placeholder_text, Constituent constituent)
		{
			// Group 1 is the text between the braces; for "{Id} | {Full Name}" the evaluator is
			// called with "Id" and then "Full Name", and the " | " between them is kept. Empty
			// braces "{}" do not match and stay as written.
			var evaluator = new MatchEvaluator((match) => GetConstituentPropertyValue(constituent, match.Groups[1].Value));
			return Regex.Replace(placeholder_text.NonNull(), @"\{([^\}]+)\}", evaluator, RegexOptions.IgnoreCase);
		}

		// Returns the value of the named constituent field,
		// and throws if the field name is not supported
		static string GetConstituentPropertyValue(Constituent constituent, string property_name)
		{
			// Upper-casing makes the tokens case-insensitive, so "{full name}" and "{Full Name}"
			// give the same result, but spacing must still match.
			switch (property_name.NonNull().ToUpperInvariant())
			{
				case "ID":
					return constituent.ConstituentId;

				// Both spellings map to the numeric record id, while "ID" returns the constituent
				// id string.
				case "RECORDID":
				case "RECORD ID":
					return constituent.Id.ToString();

				case "FULL NAME":
					return constituent.DataObject["CON_DIS_NAME"] as string;

				case "FIRST NAME":
					return constituent.DataObject["CON_FIRST_NAME"] as string;

				case "MIDDLE NAME":
					return constituent.DataObject["CON_MID_NAME"] as string;

				case "LAST NAME":
					return constituent.DataObject["CON_ALPHA_NAME"] as string;

				case "MAIDEN NAME":
					return constituent.DataObject["CON_MAIDEN_NAME"] as string;

				case "NICKNAME":
					return constituent.DataObject["CON_NICKNAME"] as string;

				case "GENDER":
					return constituent.DataObject["CON_GENDER"] as string;

				case "BIRTH DATE":
					// The stored value is cast straight to DateTime and written in the current
					// culture's short date form.
					return ((DateTime)constituent.DataObject["CON_DATE_OF_BIRTH"]).ToShortDateString();

				case "MARITAL STATUS":
					return constituent.DataObject["CON_MARITAL_STATUS"] as string;

				case "BIRTHPLACE":
					return constituent.DataObject["CON_BIRTHPLACE"] as string;

				case "RELIGION":
					return constituent.DataObject["CON_RELIGION_ID"] as string;

				case "ETHNICITY":
					return constituent.DataObject["CON_CODE_3"] as string;

				case "TARGET":
					return constituent.DataObject["CON_TARGET"] as string;

				case "INCOME":
					return constituent.DataObject["CON_INCOME"] as string;

				case "RECEIPT TYPE":
					return constituent.DataObject["CON_RECEIPT_TYPE"] as string;

				case "TITLE 1":
					return constituent.DataObject["CON_TITLE_1"] as string;

				case "TITLE 2":
					return constituent.DataObject["CON_TITLE_2"] as string;

				case "SUFFIX 1":
					return constituent.DataObject["CON_SUFFIX_1"] as string;

				case "SUFFIX 2":
					return constituent.DataObject["CON_SUFFIX_2"] as string;

				case "DECEASED":
					// The stored flag is converted to a 16-bit integer and read as a variant
					// boolean, then shown as "Yes" or "No".
					return VariantBool.ToBool(Convert.ToInt16(constituent.DataObject["CON_DECEASED"])) ? "Yes" : "No";

				case "DECEASED DATE":
					return ((DateTime)constituent.DataObject["CON_DATE_OF_DEATH"]).ToShortDateString();

				case "NO VALID ADDRESSES":
					return VariantBool.ToBool(Convert.ToInt16(constituent.DataObject["CON_NO_VALID_ADDRESSES"])) ? "Yes" : "No";
			}

			// Any name not listed above ends here, so a format containing an unknown token fails
			// the whole browse.
			throw new Exception("Constituent return field '" + property_name + "' is not supported");
		}
	}
}
