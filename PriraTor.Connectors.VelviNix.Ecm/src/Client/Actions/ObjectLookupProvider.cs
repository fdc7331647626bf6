/*
 * Implements a lookup action: ShowBrowseDialog substitutes and escapes placeholders in the
 * configured lookup query, runs the query through SearchView, and formats the first result with
 * the Return Field template into a single display value. A failed or empty search is handled
 * according to the Empty Result Handling setting. The nested Settings class defines the three
 * field settings, and Load maps the stored list text back to the enum. GetFieldValues throws, and
 * the field is single-line text with no hidden data.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
	[ActionDescriptor("ObjectLookup", "Lookup Object Properties", Description= "Lookup up an object and return it's properties.")]
	class ObjectLookupProvider : IKfiBrowse
	{
		readonly BaseConnector _connector;

		public ObjectLookupProvider(BaseConnector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			return Settings.AddSettingDefinitions(kfi_field_settings);
		}

		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			returns_hidden_data = false;

			return ActionResult.Success;
		}

		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			throw new NotSupportedException();
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			field_type = KfiFieldTypes.SingleLineText;

			return ActionResult.Success;
		}

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				if (!_connector.CreateClient(context, connection_settings, true, out var client))
				{
					return ActionResult.Failure;
				}

				var settings = new Settings();
				settings.Load(kfi_field_settings);

				context.LogDebugMessage(LogLevel.Debug, "Executing lookup for index field value");

				// Placeholders are resolved and escaped before the query is sent, so field values
				// reach SearchView as literal text inside the query path.
				var result = client.SearchView(EscapeLookupQueryString(context, settings.LookupQuery));

				// A failed search is treated the same as an empty one, and its ErrorMessage is not
				// shown. Load only ever assigns one of the two enum members, and the property
				// otherwise defaults to ReturnSuccess, so one of these cases always returns.
				if (!result.Success || !result.Value.Any())
				{
					switch (settings.EmptyResultHandling)
					{
						case EmptyResultHandlingOptions.ReturnSuccess:
							context.LogDebugMessage(LogLevel.Debug, "Lookup query produced no results, returning success");
							display_values.Clear();
							// Adding one empty string clears the field instead of leaving its
							// previous value in place.
							display_values.Add("");
							return ActionResult.Success;

						case EmptyResultHandlingOptions.ReturnError:
							context.LogDebugMessage(LogLevel.Debug, "Lookup query produced no results, returning error");
							context.LogUserErrorMessage("Lookup query produced no results.");
							return ActionResult.Failure;
					}
				}

				// Only the first result is used. ReplaceText fills the Return Field template, for
				// example "{1:parcelno}", from that result.
				var replacer = new IndexPlaceholderReplacer(context, result.Value.First());
				var return_value = replacer.ReplaceText(settings.ReturnField);

				context.LogDebugMessage(LogLevel.Debug, "Lookup value = " + return_value);

				display_values.Clear();
				display_values.Add(return_value);
				return ActionResult.Success;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Splits the query on '/' and processes each segment on its own. A segment can hold
		/// several "&lt;&lt;...&gt;&gt;" placeholders, each optionally prefixed with "~", and each
		/// is resolved through the context and then rejoined with '/'.
		/// </summary>
		string EscapeLookupQueryString(IContext context, string lookup_query_string)
		{
			var parts = lookup_query_string.Split('/');
			for (var i = 0; i < parts.Length; i++)
			{
				context.LogDebugMessage(LogLevel.Finest, "Query part before escaping = " + parts[i]);

				var matches = Regex.Matches(parts[i], @"~?<<[^>]+>>");
				// Matches are replaced from last to first, so that changing the length of a later
				// match does not shift the Index of earlier matches. In "<<F1>>-<<F2>>", F2 is
				// replaced first, and F1 still starts at 0.
				for (var match_index = matches.Count - 1; match_index >= 0; match_index--)
				{
					var match = matches[match_index];
					var value = match.Value;

					// The match includes any leading tilde, so the tilde is checked before
					// replacement. "~<<F1>>" becomes "~value", then the tilde is removed and the
					// value is inserted unescaped.
					var bypass_escaping = value.StartsWith("~");
					value = context.ReplacePlaceholders(value);

					if (bypass_escaping)
					{
						value = value.Remove(0, 1);
					}
					else
					{
						value = QueryBuilder.EscapeString(value);
					}

					// Remove and Insert use the match's position in the segment as it was before
					// any replacement; the reverse loop keeps that position valid.
					parts[i] = parts[i].Remove(match.Index, match.Length);
					parts[i] = parts[i].Insert(match.Index, value);
				}

				context.LogDebugMessage(LogLevel.Finest, "Query after before escaping = " + parts[i]);
			}

			return lookup_query_string = string.Join("/", parts);
		}

		enum EmptyResultHandlingOptions
		{
			ReturnSuccess,
			ReturnError
		}

		class Settings
		{
			public string LookupQuery { get; set; }
			public EmptyResultHandlingOptions EmptyResultHandling { get; set; }

			public string ReturnField { get; set; }

			const string LOOKUP_QUERY = "LookupQuery";
			const string RETURN_FIELD = "ReturnField";
			const string EMPTY_RESULT_HANDLING = "EmptyResultHandling";

			const string RETURN_SUCCESS = "Return Success";
			const string RETURN_ERROR = "Return Error";

			/// <summary>
			/// These display strings are also what Load compares the stored value against, so a
			/// change here must keep both in step.
			/// </summary>
			static readonly string[] EMPTY_RESULT_HANDLING_OPTIONS = {
				RETURN_SUCCESS,
				RETURN_ERROR
			};

			public static bool AddSettingDefinitions(ISettings action_settings)
			{
				action_settings.AddTextSetting(
					LOOKUP_QUERY,
					"Lookup Query",
					"Enter the DAS query to find an index when using the Lookup Value option (i.e. \"subject/topicname/contains/<<F2>>\"). Prefix placeholders with a tilde (~) to bypass character escaping (For example, \"subject/~<<F1>>\").",
					ConnectorTextBoxValidations.None,
					"",
					"",
					"");

				// The list defaults to Return Error when the user makes no choice.
				action_settings.AddListSetting(
					EMPTY_RESULT_HANDLING,
					"Empty Result Handling",
					"Handling to use when Lookup Query returns no results.",
					ConnectorEditModes.ReadOnly,
					RETURN_ERROR,
					EMPTY_RESULT_HANDLING_OPTIONS,
					"",
					"");

				action_settings.AddTextSetting(
					RETURN_FIELD,
					"Return Field",
					"Enter the format of the value to return from the lookup results using index level and field placeholders (ie. {1:parcelno}). Use URL as the field name to obtain the index URL (i.e. subject/3/1).\n\nNote: If multiple indexes exist at the specified level, only the first index will be returned.",
					ConnectorTextBoxValidations.None,
					"",
					"",
					"");

				return true;
			}

			public void Load(ISettings action_settings)
			{
				LookupQuery = action_settings[LOOKUP_QUERY].Value;
				ReturnField = action_settings[RETURN_FIELD].Value;

				// A stored value that matches neither constant leaves EmptyResultHandling at its
				// default, ReturnSuccess, the first enum member.
				switch (action_settings[EMPTY_RESULT_HANDLING].Value)
				{
					case RETURN_SUCCESS:
						EmptyResultHandling = EmptyResultHandlingOptions.ReturnSuccess;
						break;

					case RETURN_ERROR:
						EmptyResultHandling = EmptyResultHandlingOptions.ReturnError;
						break;
				}
			}
		}
	}
}
