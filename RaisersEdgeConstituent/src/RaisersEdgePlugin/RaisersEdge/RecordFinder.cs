using System;
using DRAVOLIN;
using PriraTor.PluginUtils.Common;
using System.Windows.Forms;

namespace RaisersEdgePlugin.RaisersEdge {

	public class RecordFinder : IDisposable {

		#region Fields
		private RESession _session = null;
		private REServices _services = null;
		private IBBRecordFinder _recordFinder = null;
		private bool _isDisposed = false;
		#endregion

		#region Constructors
		internal RecordFinder(RESession session) {
			_session = session;
			// Create services object
			RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Initialising REServices");
			_services = new REServices();
			_services.Init(session.SessionContext);
			// Create record finder locally
			RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Initialising RecordFinder");
			// The finder is created through this class's own REServices, which is why Dispose
			// closes both that and the finder.
			_recordFinder = (IBBRecordFinder)_services.CreateServiceObject(bbServiceObjects.bbsoRecordFinder);
			_recordFinder.Init(session.SessionContext);
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Launches the add new constituent dialog
		/// </summary>
		/// <param name="constituent_type">Constituent type</param>
		/// <returns>A flag indicating success</returns>
		private bool AddNewConstituent(ConstituentTypes constituent_type, out Constituent constituent) {
			// On success the caller takes ownership of the returned constituent and must dispose
			// it; on failure it is always null.
			bool ok = false;
			constituent = null;
			try {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Creating new constituent: {0}", constituent_type);
				constituent = new Constituent(_session);
				constituent.Type = constituent_type;
				using(ConstituentForm form = new ConstituentForm(_session)) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Showing ConstituentForm");
					// The form may replace the constituent through the ref argument, so the
					// disposal below acts on whatever instance it leaves.
					ok = form.ShowForm(ref constituent);
				}
			} catch(Exception exception) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogException(exception);
				ok = false;
			} finally {
				// Dispose object on error
				if(!ok && (constituent != null)) {
					constituent.Dispose();
					constituent = null;
				}
			}
			return ok;
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Search for a constituent
		/// </summary>
		/// <param name="allow_add_new">Allow add new constituent</param>
		/// <param name="query_string">The query string</param>
		/// <param name="selected_object">The selected object</param>
		/// <returns>A flag indicating success</returns>
		public bool SearchForConstituent(bool allow_add_new, string query_string, out Constituent selected_object) {
			// Starts true so that an unrecognised option from the default branch still counts as
			// success with a null selection; callers must check for null.
			bool ok = true;
			selected_object = null;
			try {
				// Set properties
				_recordFinder.AllowAddNew = allow_add_new;
				// With these flags an empty query still opens the search screen, and a single
				// match is shown rather than opened silently.
				_recordFinder.ForceSearchForEmptyString = true;
				_recordFinder.ForceSearchForSingleRecord = true;
				_recordFinder.IncludeNonConstituent = false;
				// No match gives no prompt, so the screen option decides the result.
				_recordFinder.PromptIfNoMatch = false;
				// Do search
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Searching for constituent: {0}", query_string);
				_recordFinder.Search(query_string);
				// Process results
				switch(_recordFinder.SelectedOption) {
				case bbSearchScreenOption.SRCH_FRM_OPEN: // Open record
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Getting selected object");
					selected_object = new Constituent(_session);
					// This may throw; the catch below then reports failure, and the partly loaded
					// constituent is disposed.
					selected_object.LoadByConstituentId(_recordFinder.ConstituentID);
					break;
				case bbSearchScreenOption.SRCH_FRM_ADDNEW: // Add new record
				case bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL: // Add new individual
				case bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT: // Add new constituent
					// All three generic add-new options are treated as adding an individual.
					ok = AddNewConstituent(ConstituentTypes.Individual, out selected_object);
					break;
				case bbSearchScreenOption.SRCH_FRM_ADDNEW_ORGANIZATION: // Add new organisation
					ok = AddNewConstituent(ConstituentTypes.Organisation, out selected_object);
					break;
				case bbSearchScreenOption.SRCH_FRM_CANCELLED: // Cancelled
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Form cancelled");
					ok = false;
					break;
				case bbSearchScreenOption.SRCH_FRM_OPENASLIST: // Open as list
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Open as list not supported");
					ok = false;
					break;
				case bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT: // Add non-constituent
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Add non-constituent not supported");
					ok = false;
					break;
				default:
					break;
				}
			} catch (Exception exception) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogException(exception);
				ok = false;
				if (selected_object != null) {
					selected_object.Dispose();
					selected_object = null;
				}
			}
			return ok;
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// The dispose method
		/// </summary>
		public void Dispose() {
			if (!_isDisposed) {
				// dispose of managed resources:
				if (_recordFinder != null) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Disposing RecordFinder");
					_recordFinder.CloseDown();
					_recordFinder = null;
				}
				if (_services != null) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Disposing REServices");
					_services.CloseDown();
					_services = null;
				}
				_isDisposed = true;
			}
		}
		#endregion
	}
}
