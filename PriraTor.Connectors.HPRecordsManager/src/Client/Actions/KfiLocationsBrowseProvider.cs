/*
 * Lets a field pick a location from a dialog. SettingDefinitions registers a multi-select checkbox
 * and three list settings for status, type and initial selection. At browse time DoBrowse first
 * calls CreateLocationDialogOptions, which turns the stored strings into dialog flags. It then has
 * the client proxy show its location picker over the owner window and formats the chosen location
 * into the field's return string. A null selection counts as the user cancelling.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Extensions;
using System;

namespace PriraTor.Connectors.HPRecordsManager.Client.Actions
{
	[ActionDescriptor("BrowseLocations", "Browse Locations", Description = "Browse for a Location.")]
	internal class KfiLocationsBrowseProvider : KfiBaseBrowseProvider, IKfiBrowse
	{
		public KfiLocationsBrowseProvider(Connector connector) : base(connector)
		{
		}

		private const string ALLOW_MULTI_SELECT_PARAM_ID = "AllowMultiSelect";
		private const string LOCATION_STATUS_PARAM_ID = "LocationStatus";
		private const string LOCATION_TYPE_PARAM_ID = "LocationType";
		private const string LOOKUP_SELECTION_PARAM_ID = "LookupSelection";

		private const string LOCATION_STATUS_ACTIVE = "Active";
		private const string LOCATION_STATUS_INACTIVE = "Inactive";
		private const string LOCATION_STATUS_BOTH = "Both";
		/// <summary>
		/// The list settings offer these values, and CreateLocationDialogOptions switches on them
		/// by exact string, so the two must match. "Both" is shared with the type options, which is
		/// harmless because each switch reads its own setting.
		/// </summary>
		private static string[] LOCATION_STATUS_OPTIONS = new[]
		{
			LOCATION_STATUS_ACTIVE,
			LOCATION_STATUS_INACTIVE,
			LOCATION_STATUS_BOTH
		};

		private const string LOCATION_TYPE_INTERNAL = "Internal";
		private const string LOCATION_TYPE_EXTERNAL = "External";
		private const string LOCATION_TYPE_BOTH = "Both";
		private static string[] LOCATION_TYPE_OPTIONS = new[]
		{
			LOCATION_TYPE_INTERNAL,
			LOCATION_TYPE_EXTERNAL,
			LOCATION_TYPE_BOTH
		};

		private const string LOOKUP_SELECTION_ALL = "All";
		private const string LOOKUP_SELECTION_FAVOURITES = "Favourites";
		private static readonly string[] LOOKUP_SELECTION_OPTIONS = new[]
		{
			LOOKUP_SELECTION_ALL,
			LOOKUP_SELECTION_FAVOURITES
		};

		#region Kfi Methods

		/// <summary>
		/// The defaults are "Both" for status and type and "All" for selection, so a field that has
		/// not been configured shows every location. It always returns true.
		/// </summary>
		public override bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
		{
			// DoBrowse reads this checkbox's Checked state to decide whether the update prompt is
			// allowed.
			kfi_field_settings.AddCheckBoxSetting(
				ALLOW_MULTI_SELECT_PARAM_ID,
				"Allow Multiple Selections",
				"Allow multiple selections when browsing containers or records",
				"True", "False",
				true, "", "");

			kfi_field_settings.AddListSetting(
				LOCATION_STATUS_PARAM_ID,
				"Location Status",
				"Select the status filter to use when browsing for locations",
				ConnectorEditModes.Browse | ConnectorEditModes.Scan,
				LOCATION_STATUS_BOTH,
				LOCATION_STATUS_OPTIONS,
				"", "");

			kfi_field_settings.AddListSetting(
				LOCATION_TYPE_PARAM_ID,
				"Location Type",
				"Select the type filter to use when browsing for locations",
				ConnectorEditModes.Browse | ConnectorEditModes.Scan,
				LOCATION_TYPE_BOTH,
				LOCATION_TYPE_OPTIONS,
				"", "");

			kfi_field_settings.AddListSetting(
				LOOKUP_SELECTION_PARAM_ID,
				"Lookup Selection",
				"The default selection to apply when browsing for locations",
				ConnectorEditModes.Browse | ConnectorEditModes.Scan,
				LOOKUP_SELECTION_ALL,
				LOOKUP_SELECTION_OPTIONS,
				"", "");

			return true;
		}

		protected override ActionResult DoBrowse(IContext context, ISettings kfi_field_settings, Common.Connection connection, string field_value,
			ref string return_value, ref bool allow_update_prompt, ref string update_prompt_message)
		{
			var options = CreateLocationDialogOptions(kfi_field_settings);

			// A null result means nothing was chosen, so Cancel is returned and return_value is
			// left unassigned.
			var selected_location = connection.ClientProxy.BrowseLocations(options, context.OwnerWindow.Handle);
			if (selected_location == null)
			{
				return ActionResult.Cancel;
			}

			return_value = CommonFunctions.GetLocationString(selected_location);

			update_prompt_message = "Existing Location Value Detected";
			// The message is always set, but the prompt is only allowed when the multi-select
			// checkbox is ticked.
			allow_update_prompt = kfi_field_settings[ALLOW_MULTI_SELECT_PARAM_ID].Checked;

			return ActionResult.Success;
		}
		#endregion

		/// <summary>
		/// Each switch compares exact, case-sensitive strings. A value outside the known options
		/// matches no case and leaves those flags at LocationDialogOptions' own defaults. For
		/// example, Status "Inactive" with Type "Both" gives ShowActive false, ShowInactive true,
		/// and both ShowInternal and ShowExternal true.
		/// </summary>
		internal static LocationDialogOptions CreateLocationDialogOptions(ISettings kfi_field_settings)
		{
			var options = new LocationDialogOptions();

			switch (kfi_field_settings[LOCATION_STATUS_PARAM_ID].Value)
			{
				case LOCATION_STATUS_ACTIVE:
					options.ShowActiveLocations = true;
					options.ShowInactiveLocations = false;
					break;

				case LOCATION_STATUS_INACTIVE:
					options.ShowActiveLocations = false;
					options.ShowInactiveLocations = true;
					break;

				case LOCATION_STATUS_BOTH:
					options.ShowActiveLocations = true;
					options.ShowInactiveLocations = true;
					break;
			}

			switch (kfi_field_settings[LOCATION_TYPE_PARAM_ID].Value)
			{
				case LOCATION_TYPE_INTERNAL:
					options.ShowInternalLocations = true;
					options.ShowExternalLocations = false;
					break;

				case LOCATION_TYPE_EXTERNAL:
					options.ShowInternalLocations = false;
					options.ShowExternalLocations = true;
					break;

				case LOCATION_TYPE_BOTH:
					options.ShowInternalLocations = true;
					options.ShowExternalLocations = true;
					break;
			}

			switch (kfi_field_settings[LOOKUP_SELECTION_PARAM_ID].Value)
			{
				case LOOKUP_SELECTION_ALL:
					options.InitialSelection = LocationSelections.All;
					break;

				case LOOKUP_SELECTION_FAVOURITES:
					options.InitialSelection = LocationSelections.Favourites;
					break;
			}

			return options;
		}
	}
}
