/*
 * Shared base for search actions. It keeps the Connector and registers the common MaxResults
 * setting. It also offers static helpers that turn a field name into a ProfileSearchFields value
 * and wrap a search term in wildcards according to the filter operator.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions.Search;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
	abstract class SearchBaseProvider
	{
		internal readonly Connector _connector;
		public SearchBaseProvider(Connector connector)
        {
			_connector = connector;
		}

		public virtual bool SettingDefinitions(IContext context, ISettings search_settings)
		{
			return BaseSettings.BaseSettingDefinitions(context, search_settings);
		}

		public static ProfileSearchFields GetProfileSearchField(string field)
		{
			// Matching is case-insensitive through ToUpper. Any unrecognised name falls back to
			// Description, and a null field throws before the switch runs.
			switch (field.ToUpper())
			{
				case "NAME":
					return ProfileSearchFields.Name;

				case "DESCRIPTION":
					return ProfileSearchFields.Description;

				case "CUSTOMPROPERTY1":
					return ProfileSearchFields.CustomProperty1;

				case "CUSTOMPROPERTY2":
					return ProfileSearchFields.CustomProperty2;

				case "DOCNUMBER":
					return ProfileSearchFields.DocumentNumber;

				case "OBJECTID":
					return ProfileSearchFields.ObjectId;

				default:
					return ProfileSearchFields.Description;
			}
		}

		/// <summary>
		/// For the term 'abc', Contains gives '*abc*', StartsWith gives 'abc*' and EndsWith gives
		/// '*abc'. Equals and any other operator return 'abc' unchanged.
		/// </summary>
		public static string ApplyOperators(FilterOperators filter, string exp)
		{
			switch (filter)
			{
				case FilterOperators.Contains:
					return $"*{exp}*";

				case FilterOperators.StartsWith:
					return $"{exp}*";

				case FilterOperators.EndsWith:
					return $"*{exp}";

				case FilterOperators.Equals:
					return exp;

				default:
					return exp;
			}
		}

		/// <summary>
		/// Protected so that derived providers' settings can reuse BaseLoad and
		/// BaseSettingDefinitions for the MaxResults key, which defaults to 200 in both.
		/// </summary>
		protected class BaseSettings
		{
			public const string MAX_RESULTS = "MaxResults";
			public int MaxResults { get; private set; }

			public void BaseLoad(ISettings action_settings)
			{
				MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
			}

			public static bool BaseSettingDefinitions(IContext context, ISettings search_settings)
			{
				search_settings.AddTextSetting(MAX_RESULTS, "Max Results",
					"Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");

				return true;
			}
		}
	}
}
