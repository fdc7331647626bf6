/*
 * Opens the search screen of the hosting service for one record type at a time and turns the
 * user's choice into a wrapped record object. The constructor creates and initialises the services
 * object with the session context, then asks it for a search screen, which is initialised with the
 * same context. Each Select method clears and sets the search type, shows the screen, then
 * switches on SelectedOption: opening a record wraps SelectedDataObject, and the unsupported
 * options return false. Only constituent search can create a record, through AddNewConstituent and
 * ConstituentForm. Dispose closes both service objects once.
 */
using RaisersEdgePlugin.RaisersEdge;
using System;

namespace RaisersEdgePlugin.RaisersEdge {
	public class SearchForm : IDisposable {
		RESession _session;
		DRAVOLIN.REServices _services;
		DRAVOLIN.IBBSearchScreen _searchScreen;
		/// <summary>
		/// Set at the end of Dispose so a second call does nothing.
		/// </summary>
		bool _isDisposed;

		internal SearchForm(RESession session) {
			_session = session;
			Plugin.Connection.Logger.LogInfoNormal("Initialising REServices");
			_services = new DRAVOLIN.REServices();
			// The services object must be initialised before it can create the search screen on
			// the next lines.
			_services.Init(_session.SessionContext);
			Plugin.Connection.Logger.LogInfoNormal("Initialising SearchScreen");
			_searchScreen = (DRAVOLIN.IBBSearchScreen)_services.CreateServiceObject(DRAVOLIN.bbServiceObjects.bbsoSearchScreen);
			_searchScreen.Init(_session.SessionContext);
		}

		public bool SelectAppeal(out Appeal selected_object) {
			// Starts true and is cleared for each outcome other than opening a record; an option
			// the switch does not list leaves it true with selected_object null.
			bool proceed = true;
			selected_object = null;
			try {
				// Clears types left from an earlier Select call on the same screen.
				_searchScreen.ClearSearchTypes();
				_searchScreen.AddSearchType(DRAVOLIN.bbSearchTypes.SEARCH_APPEAL);
				// The SEARCH_ALL entry is switched off here; only SelectConstituent sets it from
				// its allow_add_new argument.
				_searchScreen[DRAVOLIN.bbSearchTypes.SEARCH_ALL] = false;
				Plugin.Connection.Logger.LogInfoNormal("Displaying appeal search screen");
				_searchScreen.ShowSearchForm();
				// SelectedOption is read only after ShowSearchForm has returned.
				switch (_searchScreen.SelectedOption) {
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPEN:
						Plugin.Connection.Logger.LogInfoNormal("Getting selected object");
						var selected_record = _searchScreen.SelectedDataObject;
						// If the selected object is not a CAppeal, the cast throws and the catch
						// below returns false.
						selected_object = new Appeal(_session, (DRAVOLIN.CAppeal)selected_record);
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_CANCELLED:
						Plugin.Connection.Logger.LogInfoNormal("Form cancelled");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPENASLIST:
						Plugin.Connection.Logger.LogInfoNormal("Open as list not supported");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
						Plugin.Connection.Logger.LogInfoNormal("AddNew not supported for Appeals");
						proceed = false;
						break;
				}
			} catch (Exception ex) {
				Plugin.Connection.Logger.LogException(ex);
				proceed = false;
			}
			return proceed;
		}

		/// <summary>
		/// Same flow as SelectAppeal, restricted to campaigns and wrapping a CCampaign.
		/// </summary>
		public bool SelectCampaign(out Campaign selected_object) {
			bool proceed = true;
			selected_object = null;
			try {
				_searchScreen.ClearSearchTypes();
				_searchScreen.AddSearchType(DRAVOLIN.bbSearchTypes.SEARCH_CAMPAIGN);
				_searchScreen[DRAVOLIN.bbSearchTypes.SEARCH_ALL] = false;
				Plugin.Connection.Logger.LogInfoNormal("Displaying campaign search screen");
				_searchScreen.ShowSearchForm();
				switch (_searchScreen.SelectedOption) {
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPEN:
						Plugin.Connection.Logger.LogInfoNormal("Getting selected object");
						var selected_record = _searchScreen.SelectedDataObject;
						selected_object = new Campaign(_session, (DRAVOLIN.CCampaign)selected_record);
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_CANCELLED:
						Plugin.Connection.Logger.LogInfoNormal("Form cancelled");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPENASLIST:
						Plugin.Connection.Logger.LogInfoNormal("Open as list not supported");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
						Plugin.Connection.Logger.LogInfoNormal("AddNew not supported for Campaigns");
						proceed = false;
						break;
				}
			} catch (Exception ex) {
				Plugin.Connection.Logger.LogException(ex);
				proceed = false;
			}
			return proceed;
		}

		/// <summary>
		/// Unlike the other Select methods, the add-new options here create a record; allow_add_new
		/// is passed to the SEARCH_ALL entry before the screen is shown.
		/// </summary>
		public bool SelectConstituent(bool allow_add_new, out Constituent selected_object) {
			bool proceed = true;
			selected_object = null;
			try {
				_searchScreen.ClearSearchTypes();
				_searchScreen.AddSearchType(DRAVOLIN.bbSearchTypes.SEARCH_CONSTITUENT);
				_searchScreen[DRAVOLIN.bbSearchTypes.SEARCH_ALL] = allow_add_new;
				Plugin.Connection.Logger.LogInfoNormal("Displaying constituent search screen");
				_searchScreen.ShowSearchForm();
				switch (_searchScreen.SelectedOption) {
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPEN:
						Plugin.Connection.Logger.LogInfoNormal("Getting selected object");
						var selected_record = _searchScreen.SelectedDataObject;
						selected_object = new Constituent(_session, (DRAVOLIN.CRecord)selected_record);
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
						// The plain, individual and constituent add-new options all create an
						// Individual, and the result of AddNewConstituent becomes the return
						// value.
						proceed = AddNewConstituent(ConstituentTypes.Individual, out selected_object);
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_ORGANIZATION:
						// Only the organisation option creates an Organisation.
						proceed = AddNewConstituent(ConstituentTypes.Organisation, out selected_object);
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_CANCELLED:
						Plugin.Connection.Logger.LogInfoNormal("Form cancelled");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPENASLIST:
						Plugin.Connection.Logger.LogInfoNormal("Open as list not supported");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
						Plugin.Connection.Logger.LogInfoNormal("Add non-constituent not supported");
						proceed = false;
						break;
				}
			} catch (Exception ex) {
				Plugin.Connection.Logger.LogException(ex);
				proceed = false;
			}
			return proceed;
		}

		/// <summary>
		/// Same flow as SelectAppeal, restricted to funds and wrapping a CFund.
		/// </summary>
		public bool SelectFund(out Fund selected_object) {
			bool proceed = true;
			selected_object = null;
			try {
				_searchScreen.ClearSearchTypes();
				_searchScreen.AddSearchType(DRAVOLIN.bbSearchTypes.SEARCH_FUND);
				_searchScreen[DRAVOLIN.bbSearchTypes.SEARCH_ALL] = false;
				Plugin.Connection.Logger.LogInfoNormal("Displaying fund search screen");
				_searchScreen.ShowSearchForm();
				switch (_searchScreen.SelectedOption) {
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPEN:
						Plugin.Connection.Logger.LogInfoNormal("Getting selected object");
						var selected_record = _searchScreen.SelectedDataObject;
						selected_object = new Fund(_session, (DRAVOLIN.CFund)selected_record);
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_CANCELLED:
						Plugin.Connection.Logger.LogInfoNormal("Form cancelled");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPENASLIST:
						Plugin.Connection.Logger.LogInfoNormal("Open as list not supported");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
						Plugin.Connection.Logger.LogInfoNormal("AddNew not supported for Funds");
						proceed = false;
						break;
				}
			} catch (Exception ex) {
				Plugin.Connection.Logger.LogException(ex);
				proceed = false;
			}
			return proceed;
		}

		/// <summary>
		/// Same flow as SelectAppeal, restricted to packages and wrapping a CPackage.
		/// </summary>
		public bool SelectPackage(out Package selected_object) {
			bool proceed = true;
			selected_object = null;
			try {
				_searchScreen.ClearSearchTypes();
				_searchScreen.AddSearchType(DRAVOLIN.bbSearchTypes.SEARCH_PACKAGE);
				_searchScreen[DRAVOLIN.bbSearchTypes.SEARCH_ALL] = false;
				Plugin.Connection.Logger.LogInfoNormal("Displaying package search screen");
				_searchScreen.ShowSearchForm();
				switch (_searchScreen.SelectedOption) {
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPEN:
						Plugin.Connection.Logger.LogInfoNormal("Getting selected object");
						var selected_record = _searchScreen.SelectedDataObject;
						selected_object = new Package(_session, (DRAVOLIN.CPackage)selected_record);
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_CANCELLED:
						Plugin.Connection.Logger.LogInfoNormal("Form cancelled");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_OPENASLIST:
						Plugin.Connection.Logger.LogInfoNormal("Open as list not supported");
						proceed = false;
						break;
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_INDIVIDUAL:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_CONSTITUENT:
					case DRAVOLIN.bbSearchScreenOption.SRCH_FRM_ADDNEW_NONCONSTITUENT:
						Plugin.Connection.Logger.LogInfoNormal("AddNew not supported for Packages");
						proceed = false;
						break;
				}
			} catch (Exception ex) {
				Plugin.Connection.Logger.LogException(ex);
				proceed = false;
			}
			return proceed;
		}

		/// <summary>
		/// Builds an unsaved Constituent of the given type and lets ConstituentForm edit it; the
		/// form may replace the instance through the ref argument, and its result decides whether
		/// the caller gets it.
		/// </summary>
		private bool AddNewConstituent(ConstituentTypes constituent_type, out Constituent constituent) {
			bool proceed = false;
			constituent = null;
			try {
				Plugin.Connection.Logger.LogInfoNormal("Creating new constituent: {0}", constituent_type);
				constituent = new Constituent(_session) { Type = constituent_type };
				// The using block disposes the form whether ShowForm returns or throws.
				using (ConstituentForm form = new ConstituentForm(_session)) {
					Plugin.Connection.Logger.LogInfoNormal("Showing ConstituentForm");
					proceed = form.ShowForm(ref constituent);
				}
			} catch (Exception ex) {
				Plugin.Connection.Logger.LogException(ex);
				proceed = false;
			} finally {
				// Runs on a false result and on an exception, so the constituent is disposed here
				// and the caller receives null; on success the caller owns it.
				if (!proceed && constituent != null) {
					constituent.Dispose();
					constituent = null;
				}
			}
			return proceed;
		}

		/// <summary>
		/// The services object is closed before the search screen, and each reference is set to
		/// null so it is not closed again.
		/// </summary>
		public void Dispose() {
			if (!_isDisposed) {
				if (_services != null) {
					Plugin.Connection.Logger.LogInfoNormal("Disposing REServices");
					_services.CloseDown();
					_services = null;
				}
				if (_searchScreen != null) {
					Plugin.Connection.Logger.LogInfoNormal("Disposing SearchScreen");
					_searchScreen.CloseDown();
					_searchScreen = null;
				}

				_isDisposed = true;
			}
		}
	}
}
