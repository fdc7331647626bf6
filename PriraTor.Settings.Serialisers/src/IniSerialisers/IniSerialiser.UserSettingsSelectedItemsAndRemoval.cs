/*
 * Part of the static IniSerialiser: it points each job button at the job, report, upload or
 * barcode it names, strips all user-settings sections from a config file, and keeps the shared
 * logger and one default instance per settings model. For each button, the button type chooses the
 * collection, and the Meta.Uid of the item found by name is written onto the button. Removal runs
 * each category's remover in turn and merges every error into one RemoveObjectResult. The Settings
 * section is deleted last. Static fields initialise in the order written, and several of them rely
 * on that.
 */
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Settings.Serialisers.IniSerialisers.LegacyUpgrades;
using PriraTor.Settings.Serialisers.Logging;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PriraTor.Settings.Serialisers.IniSerialisers {
	public static partial class IniSerialiser {
		private static Assembly Reference { get; } = typeof(IniSerialiser).Assembly; //get the assembly object
		/// <summary>
		/// Read from the assembly name of Reference, so Reference must stay declared above it
		/// because static initialisers in this file run top to bottom.
		/// </summary>
		public static Version Version { get; } = Reference.GetName().Version;

		/// <summary>
		/// Returns true only when every button resolved without error. The &amp;= keeps the loop
		/// going after a failure, so later buttons are still updated. An exception while
		/// enumerating the buttons is logged and reported as false.
		/// </summary>
		private static bool ApplySelectedItemUidToJobButtons(UserSettings user_settings) {
			try {
				var all_succeeded = true;
				foreach( var job_button in user_settings.JobButtons.Buttons.ExceptNulls() ) {
					all_succeeded &= ApplySelectedItemUidToButton(user_settings, job_button);
				}
				return all_succeeded;
			} catch (Exception e) {
				_log.ErrorException(e.Message, e);
				return false;
			}
		}

		/// <summary>
		/// Sets ReferencedUid to the Meta.Uid of the item whose name matches the button's Name,
		/// searched in the collection chosen by the button type. For example, a TaskReport button
		/// named Monthly takes the Uid of the Monthly report. If no report has that name, or the
		/// type is none of the six listed, referenced_uid stays null and any earlier ReferencedUid
		/// is cleared.
		/// </summary>
		private static bool ApplySelectedItemUidToButton(UserSettings user_settings, JobButton job_button) {
			try {
				// A missing button or an empty name counts as success and leaves ReferencedUid
				// untouched.
				if( job_button == null || string.IsNullOrEmpty(job_button.Name) ) {
					return true; //job button is not configured to run any task
				}
				string referenced_uid = null;
				switch( job_button.ButtonType ) {
				case JobButtonTypes.TaskBatch:
				case JobButtonTypes.TaskScan:
				case JobButtonTypes.TaskView:
					referenced_uid = user_settings.Jobs.ItemOrNullByName(job_button.Name)?.Meta.Uid;
					break;
				case JobButtonTypes.TaskReport:	
					referenced_uid = user_settings.Reports.ItemOrNullByName(job_button.Name)?.Meta.Uid;
					break;
				case JobButtonTypes.TaskUpload:
					referenced_uid = user_settings.Uploads.ItemOrNullByName(job_button.Name)?.Meta.Uid;
					break;
				case JobButtonTypes.TaskBarcode:
					referenced_uid = user_settings.Barcodes.ItemOrNullByName(job_button.Name)?.Meta.Uid;
					break;
				}
				// The setter runs only when the value differs; two nulls compare equal, so an
				// already cleared reference is not reassigned.
				if( !string.Equals(referenced_uid, job_button.ReferencedUid) ) {
					job_button.ReferencedUid = referenced_uid;
				}
				return true;
			} catch( Exception e ) {
				// A lookup failure is logged and becomes false in the caller's &= tally.
				_log.ErrorException(e.Message, e);
				return false;
			}
		}

		/// <summary>
		/// Removes every user-settings category from config and carries on after failures; the
		/// returned result holds the error messages of all steps.
		/// </summary>
		public static RemoveObjectResult RemoveUserSettings(IConfigFile config) {
			var result = new RemoveObjectResult();
			var section_name = "Settings";
			// Jobs are removed from the Settings section itself, and DeleteSection below runs only
			// after every remover has finished.
			result.CombineWith(RemoveAll<Job>(section_name, JOB_NAMES_SETTING_KEY, config));
			result.CombineWith(RemoveAll<Kfi>(KFI_SETTINGS_SECTION_NAME, KFI_NAMES_SETTING_KEY, config));
			result.CombineWith(RemoveAll<Upload>(UPLOAD_SETTINGS_SECTION_NAME, UPLOAD_NAMES_SETTING_KEY, config));
			result.CombineWith(RemoveAll<Route>(ROUTE_SETTINGS_SECTION_NAME, ROUTE_NAMES_SETTING_KEY, config));
			result.CombineWith(RemoveAll<Report>(REPORT_SETTINGS_SECTION_NAME, REPORT_NAMES_SETTING_KEY, config));
			result.CombineWith(RemoveAll<Barcode>(BARCODE_SETTINGS_SECTION_NAME, BARCODE_NAMES_SETTING_KEY, config));
			result.CombineWith(RemoveJobButtons(config));
			result.CombineWith(RemoveIntergrationServices(config));
			result.CombineWith(RemoveServerSettings(config));

			config.DeleteSection(section_name);
			return result;
		}

		/// <summary>
		/// Default instances of each settings model, built once when the class initialises and
		/// shared by every call.
		/// </summary>
		static AnnotationTools _defaultAnnotationTools = AnnotationTools.Default();
		static Barcode _defaultBarcode = Barcode.Default();
		private static readonly ILog _log = LogProvider.GetCurrentClassLogger();
		static DbSearch _defaultDbSearch = DbSearch.Default();
		static DbSearchColumn _defaultDbSearchColumn = DbSearchColumn.Default();
		static DiscoveryProfile _defaultDiscoveryProfile = DiscoveryProfile.Default();
		static EnhanceProfile _defaultEnhanceProfile = EnhanceProfile.Default();
		static PriraTorSettings _defaultPriraTorSettings = PriraTorSettings.Default();
		static FieldProcessAction _defaultFieldProcessAction = FieldProcessAction.Default();
		static GridInputColumn _defaultGridInputColumn = GridInputColumn.Default();
		static GridInputDocument _defaultGridInputDocument = GridInputDocument.Default();
		static GridOutputColumn _defaultGridOutputColumn = GridOutputColumn.Default();
		static GridOutputDocument _defaultGridOutputDocument = GridOutputDocument.Default();
		static GridPageStats _defaultGridPageStats = GridPageStats.Default();
		static ImportConnectorProfile _defaultImportConnectorProfile = ImportConnectorProfile.Default();
		static IntegrationServices _defaultIntegrationServices = IntegrationServices.Default();
		static Job _defaultJob = Job.Default();
		static JobButton _defaultJobButton = JobButton.Default();
		static JobButtons _defaultJobButtons = JobButtons.Default();
		static Kfi _defaultKfi = Kfi.Default();
		static KfiField _defaultKfiField = KfiField.Default();
		/// <summary>
		/// Integer strings of the default KfiField enhancement order; for example, an enum member
		/// with value 3 becomes "3". It reads _defaultKfiField, so it must stay below that field.
		/// </summary>
		static List<string> _defaultKfiFieldEnhancementOrder = _defaultKfiField.EnhancementOrder.Select(e => ((int)e).ToString()).ToList();
		static KfiIndexFile _defaultKfiIndexFile = KfiIndexFile.Default();
		static KfiOmrGroup _defaultKfiOmrGroup = KfiOmrGroup.Default();
		static KfiPoint _defaultKfiPoint = KfiPoint.Default();
		static KfiTemplatePage _defaultKfiTemplatePage = KfiTemplatePage.Default();
		static OmitZone _defaultOmitZone = OmitZone.Default();
		static OutputConnectorProfile _defaultOutputConnectorProfile = OutputConnectorProfile.Default();
		static PrimaryMetaSettings _defaultMeta = PrimaryMetaSettings.Default();
		static RedactWordSearch _defaultRedactWordSearch = RedactWordSearch.Default();
		static RenderProfile _defaultRenderProfile = RenderProfile.Default();
		static Report _defaultReport = Report.Default();
		static Route _defaultRoute = Route.Default();
		static RouteRule _defaultRouteRule = RouteRule.Default();
		static ScanProfile _defaultScanProfile = ScanProfile.Default();
		static ServerSettings _defaultServerSettings = ServerSettings.Default();
		static Upload _defaultUpload = Upload.Default();
		static UploadCondition _defaultUploadCondition = UploadCondition.Default();
		static UploadDocumentPathMapping _defaultUploadDocumentPathMapping = UploadDocumentPathMapping.Default();
		static UploadField _defaultUploadField = UploadField.Default();
		static UserSettings _defaultUserSettings = UserSettings.Default();
	}
}
