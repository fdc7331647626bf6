// Stand-in for the Raiser's Edge 7 API (DRAVOLIN): the session (REAPI), the service objects made by
// REServices (attribute types, code tables, search screen, record finder) and the top-level record
// lists, working on the local XML database (see Core.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DRAVOLIN
{
	/// <summary>
	/// The API session. Init opens database N (RE7Database&lt;N&gt;.xml in the current directory), checks that
	/// the API serial number is the one the database is licensed to, and logs the user in; a blank user
	/// name is refused (the API's own sign-in prompt is not part of this stand-in).
	/// </summary>
	public class REAPI : IBBDisposable
	{
		public IBBSessionContext SessionContext { get; private set; }
		public string LastErrorMessage { get; private set; } = "";

		public bool Init(string sSerialNumber, string sUserName, string sPassword, int lDatabaseNumber, string sApplicationName, AppMode lMode)
		{
			SessionContext = null;
			string path = Path.Combine(Environment.CurrentDirectory, "RE7Database" + lDatabaseNumber.ToString(CultureInfo.InvariantCulture) + ".xml");
			if (!File.Exists(path)) return Fail("Database " + lDatabaseNumber + " does not exist");
			var context = new SessionContext(path);
			if (!string.Equals((string)context.Document.Root.Attribute("SerialNumber"), sSerialNumber, StringComparison.OrdinalIgnoreCase))
				return Fail("The API serial number is not valid for this database");
			var account = context.Table("Users").Elements("User").FirstOrDefault(u => string.Equals((string)u.Attribute("Name"), sUserName, StringComparison.OrdinalIgnoreCase));
			if (account == null || string.IsNullOrEmpty(sUserName) || (string)account.Attribute("Password") != sPassword)
				return Fail("Invalid user name or password");
			context.CurrentUserID = (int)account.Attribute("Id");
			SessionContext = context;
			LastErrorMessage = "";
			return true;
		}

		private bool Fail(string message)
		{
			LastErrorMessage = message;
			return false;
		}

		public void CloseDown() => SessionContext = null;
	}

	/// <summary>
	/// The API's services. Of its utility code, the code-table look-ups of appeals, campaigns, funds and packages work on
	/// the database; whether each is entered by its short description (its ID) is the database's Options element's
	/// attribute of that name ("-1" for yes).
	/// </summary>
	public class REServices : IBBDisposable, IBBUtilityCode
	{
		private SessionContext _context;
		public void Init(IBBSessionContext oSessionContext) => _context = SessionContext.Of(oSessionContext);
		public void Init(ref IBBSessionContext oSessionContext) => Init(oSessionContext);
		public void CloseDown() => _context = null;

		/// <summary>The logged-in user's preference: the attribute of the user's element named as the field (empty when unset).</summary>
		public object GetUserPref(EUSERFields lFieldConstant)
		{
			var user = _context.Table("Users").Elements("User").FirstOrDefault(u => (int)u.Attribute("Id") == _context.CurrentUserID);
			return (string)user?.Attribute(lFieldConstant.ToString()) ?? "";
		}

		/// <summary>The system ID of the appeal's package whose ID (bUseShort) or description is given; 0 when none.</summary>
		public int GetPackageID(int lAppealID, string sDescription, bool bUseShort, bool bReturnOppositeDescription, ref object sOppositeDescription)
		{
			var appeal = DataObject.LoadAll<CAppeal>(_context).FirstOrDefault(a => (string)a.GetField((int)EAPPEALFields.Appeal_fld_ID) == lAppealID.ToString(CultureInfo.InvariantCulture));
			var package = appeal?.Packages.Items.Cast<CPackage>().FirstOrDefault(p => string.Equals((string)p[bUseShort ? EPackageFields.Package_fld_Package_ID : EPackageFields.Package_fld_DESCRIPTION], sDescription, StringComparison.OrdinalIgnoreCase));
			if (package == null) return 0;
			if (bReturnOppositeDescription) sOppositeDescription = (string)package[bUseShort ? EPackageFields.Package_fld_DESCRIPTION : EPackageFields.Package_fld_Package_ID];
			return int.Parse((string)package[EPackageFields.Package_fld_ID], CultureInfo.InvariantCulture);
		}

		/// <summary>The package's ID (bUseShort) or description; empty when there is no such package.</summary>
		public string GetPackageDescription(int lPackageID, bool bUseShort = false)
		{
			var package = Package(lPackageID).Item2;
			return package == null ? "" : (string)package[bUseShort ? EPackageFields.Package_fld_Package_ID : EPackageFields.Package_fld_DESCRIPTION];
		}

		/// <summary>The system ID of the appeal that holds the package; 0 when there is none.</summary>
		public int GetAppealForPackage(int lPackageID)
		{
			var appeal = Package(lPackageID).Item1;
			return appeal == null ? 0 : int.Parse((string)appeal[EAPPEALFields.Appeal_fld_ID], CultureInfo.InvariantCulture);
		}

		public bool AppealUseShortDesc() => Option("AppealUseShortDesc");
		public bool CampaignUseShortDesc() => Option("CampaignUseShortDesc");
		public bool FundUseShortDesc() => Option("FundUseShortDesc");
		private bool Option(string name) => (string)_context.Document.Root.Element("Options")?.Attribute(name) == "-1";

		public int GetAppealID(string sDescription, bool bUseShort, bool bReturnOppositeDescription, ref object sOppositeDescription, int lCampaignID, int lFundID) =>
			GetID<CAppeal>(sDescription, bUseShort, bReturnOppositeDescription, ref sOppositeDescription, (int)EAPPEALFields.Appeal_fld_Appeal_ID, (int)EAPPEALFields.Appeal_fld_DESCRIPTION, (int)EAPPEALFields.Appeal_fld_ID);
		public int GetCampaignID(string sDescription, bool bUseShort, bool bReturnOppositeDescription, ref object sOppositeDescription, int lFundID, int lAppealID) =>
			GetID<CCampaign>(sDescription, bUseShort, bReturnOppositeDescription, ref sOppositeDescription, (int)ECAMPAIGNFields.CAMPAIGN_fld_CampaignID, (int)ECAMPAIGNFields.CAMPAIGN_fld_DESCRIPTION, (int)ECAMPAIGNFields.campaign_fld_ID);
		public int GetFundID(string sDescription, bool bUseShort, bool bReturnOppositeDescription, ref object sOppositeDescription, int lCampaignID, int lAppealID) =>
			GetID<CFund>(sDescription, bUseShort, bReturnOppositeDescription, ref sOppositeDescription, (int)EfundFields.fund_fld_FUND_ID, (int)EfundFields.Fund_fld_DESCRIPTION, (int)EfundFields.Fund_fld_ID);

		/// <summary>The system ID of the record whose short (ID) or long description is given, 0 when none; the other description on request.</summary>
		private int GetID<T>(string description, bool use_short, bool return_opposite, ref object opposite, int short_field, int long_field, int id_field) where T : DataObject, new()
		{
			var record = DataObject.LoadAll<T>(_context).FirstOrDefault(r => string.Equals((string)r.GetField(use_short ? short_field : long_field), description, StringComparison.OrdinalIgnoreCase));
			if (record == null) return 0;
			if (return_opposite) opposite = (string)record.GetField(use_short ? long_field : short_field);
			return int.Parse((string)record.GetField(id_field), CultureInfo.InvariantCulture);
		}

		// The rest of the utility code is not used by the callers of this stand-in.
		string IBBUtilityCode.GetActionDescription(int lActionID) => throw new NotSupportedException();
		/// <summary>
		/// Each of these members throws NotSupportedException in this stub, whereas the API's
		/// utility code carries them out.
		/// </summary>
		bool IBBUtilityCode.CampaignAutoComplete(string sDescription, ref string sEntry, bool bUseShort, ref int lID, int lFundID, int lAppealID) => throw new NotSupportedException();
		string IBBUtilityCode.GetCampaignDescription(int lCampaignID, bool bUseShort, int lFundID, int lAppealID) => throw new NotSupportedException();
		bool IBBUtilityCode.FundAutoComplete(string sDescription, ref string sEntry, bool bUseShort, ref int lID, int lCampaignID, int lAppealID) => throw new NotSupportedException();
		string IBBUtilityCode.GetFundDescription(int lFundID, bool bUseShort, int lCampaignID, int lAppealID) => throw new NotSupportedException();
		bool IBBUtilityCode.AppealAutoComplete(string sDescription, ref string sEntry, bool bUseShort, ref int lID, int lSortBy, int lCampaignID, int lFundID) => throw new NotSupportedException();
		string IBBUtilityCode.GetAppealDescription(int lAppealID, bool bUseShort, int lCampaignID, int lFundID) => throw new NotSupportedException();
		decimal IBBUtilityCode.AppealGetTotalGiven(int lConstitID, int lAppealID, bool bForPackage, int lPackageID) => throw new NotSupportedException();
		bool IBBUtilityCode.PackageAutoComplete(int lAppealID, string sDescription, ref string sEntry, bool bUseShort, ref int lID, int lSortBy) => throw new NotSupportedException();
		object IBBUtilityCode.PackageUseShortDesc() => throw new NotSupportedException();
		bool IBBUtilityCode.ValidPackageForAppeal(int lPackageID, int lAppealID) => throw new NotSupportedException();
		int IBBUtilityCode.GetPackageCount(int lAppealID) => throw new NotSupportedException();
		bool IBBUtilityCode.TrackAutoComplete(string sDescription, ref string sEntry, ref int lID) => throw new NotSupportedException();
		int IBBUtilityCode.GetTrackID(string sDescription) => throw new NotSupportedException();
		string IBBUtilityCode.GetTrackName(int lTrackID) => throw new NotSupportedException();
		int IBBUtilityCode.ProposalGetIDByName(string sProposalName, int RecordsID, ref string FullName) => throw new NotSupportedException();
		string IBBUtilityCode.ProposalGetDescription(int lProposalID) => throw new NotSupportedException();
		string IBBUtilityCode.GetUserName(int lUserID) => throw new NotSupportedException();
		int IBBUtilityCode.GetUserID(string sUserName) => throw new NotSupportedException();
		bool IBBUtilityCode.StateAutoComplete(string sDescription, ref string sEntry, bool bActiveOnly) => throw new NotSupportedException();
		bool IBBUtilityCode.CategoryAutoComplete(string sDescription, ref string sEntry, int lProgramID) => throw new NotSupportedException();
		bool IBBUtilityCode.SubcategoryAutoComplete(string sDescription, ref string sEntry, int lCategory) => throw new NotSupportedException();
		string IBBUtilityCode.GetEventNameAndID(int lEventsID, ref string sEventID, ref bool bForceName) => throw new NotSupportedException();
		string IBBUtilityCode.GetParticipantName(int lPartID, ref bbKeyIndicator lKI, EST_ParticipantType lType) => throw new NotSupportedException();
		int IBBUtilityCode.GetEventIDForParticipant(int lParticipantID) => throw new NotSupportedException();
		string IBBUtilityCode.GetReportNameFromID(ref int lID) => throw new NotSupportedException();
		int IBBUtilityCode.GetReportIDFromName(string sName) => throw new NotSupportedException();
		string IBBUtilityCode.GetQueryName(int lQueryID) => throw new NotSupportedException();
		int IBBUtilityCode.GetRecordCountFromQuery(int lQueryID) => throw new NotSupportedException();
		string IBBUtilityCode.GetBatchNumber(int lBatchID) => throw new NotSupportedException();
		string IBBUtilityCode.GetSpousePrompt() => throw new NotSupportedException();
		int IBBUtilityCode.GetConstituentIDFromGiftID(int lGiftId) => throw new NotSupportedException();
		string IBBUtilityCode.GetDataEntryNameForGiftID(int lGiftId, EST_NameFmt lNameFmt) => throw new NotSupportedException();
		string IBBUtilityCode.GetDataEntryNameForRecordID(int lRecID, EST_NameFmt lNameFmt) => throw new NotSupportedException();
		string IBBUtilityCode.GetConstituentName(int lConstituentID) => throw new NotSupportedException();
		bool IBBUtilityCode.GetConstituentNameConstitIDandKeyInd(int lRecordID, ref string sFullname, ref string sConstitID, ref bbKeyIndicator lKI, ref string sLastName, ref string sFirstName, ref string sMiddleName) => throw new NotSupportedException();
		void IBBUtilityCode.ParseName(string FullName, ref string Title1, ref string FirstName, ref string MiddleName, ref string LastName, ref string Suffix1, ref string Title2, ref string Suffix2) => throw new NotSupportedException();
		string IBBUtilityCode.GetNameByVolID(int VolID) => throw new NotSupportedException();
		string IBBUtilityCode.GetJobNameByAssignmentID(int AssignmentID) => throw new NotSupportedException();
		int IBBUtilityCode.GetJobIDByJobName(string JobName, ref string FullJobName, int lEventID) => throw new NotSupportedException();
		string IBBUtilityCode.GetJobNameByJobID(int JobID) => throw new NotSupportedException();
		int IBBUtilityCode.GetEventIDByName(string DataEntryEventName, ref string FullEventName, bool bUseShort) => throw new NotSupportedException();
		int IBBUtilityCode.GetRecordsIDByName(string DataEntryName, ref string FullName, ref bbKeyIndicator KeyIndicator) => throw new NotSupportedException();
		bool IBBUtilityCode.ConstituentIsSolicitor(int lConstituentID) => throw new NotSupportedException();
		bool IBBUtilityCode.IsConstituent(int lConstitID) => throw new NotSupportedException();
		bool IBBUtilityCode.ValidCreditCardNumber(string sCardNumber, string sCardType) => throw new NotSupportedException();
		bool IBBUtilityCode.ProductIs(EBBProductTypes lProduct) => throw new NotSupportedException();
		int IBBUtilityCode.DetermineAge(object vBirthDate, object vDeceasedDate, bool bDeceased) => throw new NotSupportedException();
		string IBBUtilityCode.FormatDataEntryName(string sNaturalFullName, string sConstit_id, bbKeyIndicator lKeyIndicator, bbDataEntryFormatType lDataEntryFormatType, EST_NameFmt lNameFmt, bool bUseSecondary) => throw new NotSupportedException();
		bool IBBUtilityCode.MetaObjectValidForSystem(bbMetaObjects lMetaConst) => throw new NotSupportedException();
		bool IBBUtilityCode.DateIsInRange(string sStartDate, string sEndDate, string sDateToCheck) => throw new NotSupportedException();
		bool IBBUtilityCode.ValidRange(string sStartValue, string sEndValue, EFormatDescriptors lFormatDesc) => throw new NotSupportedException();
		string IBBUtilityCode.RemoveIntCurrency(string sText, int lCountryId, string sCountryName) => throw new NotSupportedException();
		decimal IBBUtilityCode.IntTextToCurrency(string sText, int lCountryId) => throw new NotSupportedException();
		string IBBUtilityCode.FormatInternationalAmount(decimal curAmt, int lCountryId, bool bFormatZero) => throw new NotSupportedException();
		EAddressFormats IBBUtilityCode.GetAddressFormatMask(string sDescription) => throw new NotSupportedException();
		object IBBUtilityCode.GetFieldForDefaultCountry(int lCountryField) => throw new NotSupportedException();
		string IBBUtilityCode.REFile(REFiles eFileConstant) => throw new NotSupportedException();
		string IBBUtilityCode.REPath(REPaths ePathConstant) => throw new NotSupportedException();
		void IBBUtilityCode.PutIni(string sAppName, string sSection, string sKey, string sSetting, bool bLocalMachine) => throw new NotSupportedException();
		string IBBUtilityCode.getIni(string sAppName, string sSection, string sKey, string sDefault, bool bLocalMachine) => throw new NotSupportedException();
		int IBBUtilityCode.GetIniLong(string sAppName, string sSection, string sKey, int lDefault, bool bLocalMachine) => throw new NotSupportedException();
		void IBBUtilityCode.DeleteINI(string sAppName, string Section, string Key, bool bLocalMachine) => throw new NotSupportedException();
		object IBBUtilityCode.GetListOfKeysForBase(string sBaseName, string sRequiredSection, string sRequiredSetting, bool bLocalMachine) => throw new NotSupportedException();
		int IBBUtilityCode.RegGetAllSettingsEx(ref Array Settings, string sAppName, string sSection, bool bLocalMachine) => throw new NotSupportedException();
		bool IBBUtilityCode.ValidateField(ref string sFld, ref short iChkDesc, ref object bRequired, ref object bDisplayError, ref object sMsg, ref object sReturnFld, string sCaption) => throw new NotSupportedException();
		string IBBUtilityCode.FormatField(EFormatDescriptors lFormatDesc, string sFld, bool bFormatZero, EST_PhoneFormat lPhoneFormat) => throw new NotSupportedException();
		string IBBUtilityCode.RemoveCurrency(string sText) => throw new NotSupportedException();
		string IBBUtilityCode.RemoveNumericFormatting(string sText) => throw new NotSupportedException();
		bool IBBUtilityCode.RefreshSingleStaticQuery(int lQueryID) => throw new NotSupportedException();
		IBBSessionContext IBBUtilityCode.GetUsageContext(BBUsageContextFlags eUsageContextFlags) => throw new NotSupportedException();
		IBBREOpenReport IBBUtilityCode.CreateREOpenReport() => throw new NotSupportedException();
		object IBBUtilityCode.CreateDisconnectedADORecordset(string sSQL, string sOpenUserName, string sOpenPassword, string sThirdPartyVendor, string sThirdPartySerialNumber) => throw new NotSupportedException();
		object IBBUtilityCode.GetFieldFromGenInfo(int lFieldConstant) => throw new NotSupportedException();


		private Tuple<CAppeal, CPackage> Package(int id)
		{
			foreach (var appeal in DataObject.LoadAll<CAppeal>(_context))
				foreach (CPackage package in appeal.Packages.Items)
					if ((string)package[EPackageFields.Package_fld_ID] == id.ToString(CultureInfo.InvariantCulture)) return Tuple.Create(appeal, package);
			return Tuple.Create<CAppeal, CPackage>(null, null);
		}

		public dynamic CreateServiceObject(bbServiceObjects lServiceObject)
		{
			switch (lServiceObject)
			{
				case bbServiceObjects.bbsoAttributeTypeServer: return new CAttributeTypeServer();
				case bbServiceObjects.bbsoCodeTablesServer: return new CCodeTablesServer();
				case bbServiceObjects.bbsoSearchScreen: return new SearchScreen();
				case bbServiceObjects.bbsoRecordFinder: return new RecordFinder();
				// Only the attribute type server, the code tables server, the search screen and
				// the record finder are made here. Any other service object throws
				// NotSupportedException, whereas the API's REServices also makes the other service
				// objects of bbServiceObjects.
				default: throw new NotSupportedException("Service object " + lServiceObject);
			}
		}
	}

	/// <summary>The attribute types of the database (AttributeTypes/AttributeType: Id, Description, RecordType).</summary>
	public class CAttributeTypeServer : IBBDisposable
	{
		private SessionContext _context;
		public void Init(IBBSessionContext oSessionContext) => _context = SessionContext.Of(oSessionContext);
		public void Init(ref IBBSessionContext oSessionContext) => Init(oSessionContext);
		public void CloseDown() => _context = null;

		public string GetAttributeTypeDescription(int lAttributeTypeID)
		{
			return (string)Types().FirstOrDefault(t => (int)t.Attribute("Id") == lAttributeTypeID)?.Attribute("Description") ?? "";
		}

		public int GetAttributeTypeID(string sDescription, bbAttributeRecordTypes lRecordType)
		{
			var type = Types().FirstOrDefault(t => string.Equals((string)t.Attribute("Description"), sDescription, StringComparison.OrdinalIgnoreCase)
				&& (int)t.Attribute("RecordType") == (int)lRecordType);
			return type == null ? 0 : (int)type.Attribute("Id");
		}

		private IEnumerable<XElement> Types() => _context.Table("AttributeTypes").Elements("AttributeType");
	}

	/// <summary>The code tables of the database (CodeTables/Table Number=N/Entry Id=, text).</summary>
	public class CCodeTablesServer : IBBDisposable
	{
		private SessionContext _context;
		public void Init(IBBSessionContext oSessionContext) => _context = SessionContext.Of(oSessionContext);
		public void Init(ref IBBSessionContext oSessionContext) => Init(oSessionContext);
		public void CloseDown() => _context = null;

		/// <summary>
		/// The entries of a code table as [field, entry]: field 0 the entry ID, field 1 its text; null when the table has
		/// no entries. Entries marked Active="0" are left out when bActiveOnly; the local database keeps one text per entry.
		/// </summary>
		public object[,] CodeTableGetDataArray(object lTableNumber, bool bUseShort, ref bool bActiveOnly)
		{
			int number = Convert.ToInt32(lTableNumber, CultureInfo.InvariantCulture);
			bool active_only = bActiveOnly;
			var entries = _context.Table("CodeTables").Elements("Table").Where(t => (int)t.Attribute("Number") == number).Elements("Entry")
				.Where(e => !active_only || (string)e.Attribute("Active") != "0").ToList();
			if (entries.Count == 0) return null;
			var data = new object[2, entries.Count];
			for (int i = 0; i < entries.Count; i++)
			{
				data[0, i] = (int)entries[i].Attribute("Id");
				data[1, i] = entries[i].Value;
			}
			return data;
		}
	}

	public interface IBBSearchScreen
	{
		bool this[bbSearchTypes SearchType] { get; set; }
		void AddSearchType(bbSearchTypes lSearchType, params object[] MoreSearchTypes);
		void ClearSearchTypes();
		IBBDataObject SelectedDataObject { get; }
		bbSearchScreenOption SelectedOption { get; }
		bool ShowSearchForm();
		void Init(IBBSessionContext sc);
		void CloseDown();
	}

	/// <summary>
	/// The search screen: a dialog with a search box and the matching records of the search type (each
	/// shown by its ID and name); Open takes the selected record, Add New (when allowed) asks for a new one.
	/// </summary>
	public class SearchScreen : IBBSearchScreen
	{
		private SessionContext _context;
		private readonly List<bbSearchTypes> _types = new List<bbSearchTypes>();
		private readonly HashSet<bbSearchTypes> _allowAddNew = new HashSet<bbSearchTypes>();

		public void Init(IBBSessionContext sc) => _context = SessionContext.Of(sc);
		public void CloseDown() => _context = null;
		public bool this[bbSearchTypes SearchType]
		{
			get => _allowAddNew.Contains(SearchType);
			set { if (value) _allowAddNew.Add(SearchType); else _allowAddNew.Remove(SearchType); }
		}
		/// <summary>
		/// MoreSearchTypes is ignored in this stub, and ShowSearchForm lists only the first type
		/// added. The API's search screen instead offers every type passed to it.
		/// </summary>
		public void AddSearchType(bbSearchTypes lSearchType, params object[] MoreSearchTypes) => _types.Add(lSearchType);
		public void ClearSearchTypes() => _types.Clear();
		public IBBDataObject SelectedDataObject { get; private set; }
		public bbSearchScreenOption SelectedOption { get; private set; }

		public bool ShowSearchForm()
		{
			SelectedDataObject = null;
			SelectedOption = bbSearchScreenOption.SRCH_FRM_CANCELLED;
			var type = _types.FirstOrDefault();
			var candidates = Candidates(type).ToList();
			using (var form = new Form { Text = "Search", Name = "SearchScreen", Width = 420, Height = 360, StartPosition = FormStartPosition.CenterScreen })
			{
				var query = new TextBox { Name = "Query", Dock = DockStyle.Top };
				var list = new ListBox { Name = "Results", Dock = DockStyle.Fill };
				var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
				var open = new Button { Name = "Open", Text = "Open", DialogResult = DialogResult.OK };
				var cancel = new Button { Name = "Cancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
				var addNew = new Button { Name = "AddNew", Text = "Add New", DialogResult = DialogResult.Yes, Enabled = _allowAddNew.Contains(bbSearchTypes.SEARCH_ALL) || _allowAddNew.Contains(type) };
				buttons.Controls.AddRange(new Control[] { cancel, open, addNew });
				Action fill = () =>
				{
					list.Items.Clear();
					foreach (var c in candidates.Where(c => c.Text.IndexOf(query.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)) list.Items.Add(c);
					if (list.Items.Count > 0) list.SelectedIndex = 0;
				};
				query.TextChanged += (s, e) => fill();
				list.DoubleClick += (s, e) => { form.DialogResult = DialogResult.OK; };
				form.Controls.Add(list);
				form.Controls.Add(query);
				form.Controls.Add(buttons);
				form.AcceptButton = open;
				form.CancelButton = cancel;
				fill();
				var result = form.ShowDialog();
				if (result == DialogResult.OK && list.SelectedItem is Candidate chosen)
				{
					SelectedDataObject = chosen.Record;
					SelectedOption = bbSearchScreenOption.SRCH_FRM_OPEN;
				}
				else if (result == DialogResult.Yes)
					SelectedOption = bbSearchScreenOption.SRCH_FRM_ADDNEW;
			}
			return SelectedOption != bbSearchScreenOption.SRCH_FRM_CANCELLED;
		}

		private class Candidate
		{
			public DataObject Record;
			public string Text;
			public override string ToString() => Text;
		}

		private IEnumerable<Candidate> Candidates(bbSearchTypes type)
		{
			switch (type)
			{
				case bbSearchTypes.SEARCH_CONSTITUENT:
					return DataObject.LoadAll<CRecord>(_context).Select(r => new Candidate { Record = r, Text = string.Format("{0}  {1} {2}{3}",
						r[ERECORDSFields.RECORDS_fld_CONSTITUENT_ID], r[ERECORDSFields.RECORDS_fld_FIRST_NAME], r[ERECORDSFields.RECORDS_fld_LAST_NAME], r[ERECORDSFields.RECORDS_fld_ORG_NAME]) });
				case bbSearchTypes.SEARCH_APPEAL:
					return DataObject.LoadAll<CAppeal>(_context).Select(r => new Candidate { Record = r, Text = r[EAPPEALFields.Appeal_fld_Appeal_ID] + "  " + r[EAPPEALFields.Appeal_fld_DESCRIPTION] });
				case bbSearchTypes.SEARCH_CAMPAIGN:
					return DataObject.LoadAll<CCampaign>(_context).Select(r => new Candidate { Record = r, Text = r[ECAMPAIGNFields.CAMPAIGN_fld_CampaignID] + "  " + r[ECAMPAIGNFields.CAMPAIGN_fld_DESCRIPTION] });
				case bbSearchTypes.SEARCH_FUND:
					return DataObject.LoadAll<CFund>(_context).Select(r => new Candidate { Record = r, Text = r[EfundFields.fund_fld_FUND_ID] + "  " + r[EfundFields.Fund_fld_DESCRIPTION] });
				case bbSearchTypes.SEARCH_PACKAGE:
					return DataObject.LoadAll<CAppeal>(_context).SelectMany(a => a.Packages.Items.Cast<CPackage>())
						.Select(r => new Candidate { Record = r, Text = r[EPackageFields.Package_fld_Package_ID] + "  " + r[EPackageFields.Package_fld_DESCRIPTION] });
				default:
					return Enumerable.Empty<Candidate>();
			}
		}
	}

	/// <summary>Finds the constituent whose name (first and last, or organisation) or constituent ID is the text searched for.</summary>
	public class RecordFinder : IBBRecordFinder
	{
		private SessionContext _context;
		private bool _includeNonConstituent = true;
		public void Init(IBBSessionContext oSC) => _context = SessionContext.Of(oSC);
		public void CloseDown() => _context = null;
		public string ConstituentID { get; private set; } = "";
		public bool PromptIfNoMatch { get; set; }
		public bool AllowAddNew { get; set; }
		public bbSearchScreenOption SelectedOption { get; private set; }
		public bool IncludeNonConstituent { set => _includeNonConstituent = value; }
		public bool ForceSearchForEmptyString { get; set; }
		public bool ForceSearchForSingleRecord { set { } }
		public void Init(ref IBBSessionContext oSC) => Init(oSC);
		// The rest of the record finder's interface is not used by the callers of this stand-in.
		RecordFinderLimits IBBRecordFinder.LimitFlags { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		int IBBRecordFinder.RecordId => throw new NotSupportedException();
		string IBBRecordFinder.RecordName => throw new NotSupportedException();
		bbDataEntryFormatType IBBRecordFinder.DataEntryFormatType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		string IBBRecordFinder.DataEntryName => throw new NotSupportedException();
		bbKeyIndicator IBBRecordFinder.RecordKeyIndicator => throw new NotSupportedException();
		void IBBRecordFinder.ExcludeIDsADD(int lID) => throw new NotSupportedException();
		void IBBRecordFinder.ExcludeIDsClear() => throw new NotSupportedException();
		bool IBBRecordFinder.NoUI { set => throw new NotSupportedException(); }
		bool IBBRecordFinder.DuplicatesFound => throw new NotSupportedException();
		string IBBRecordFinder.LastName => throw new NotSupportedException();
		string IBBRecordFinder.FirstName => throw new NotSupportedException();
		bool IBBRecordFinder.LeaveInactiveConstituent { set => throw new NotSupportedException(); }

		/// <summary>
		/// PromptIfNoMatch and ForceSearchForEmptyString are never read in this stub, so no screen
		/// is shown. One exact match opens that record. No match gives SRCH_FRM_ADDNEW when
		/// AllowAddNew is set. More than one match gives SRCH_FRM_CANCELLED. The API's record
		/// finder can instead show its search screen for the user to choose from.
		/// </summary>
		public bool Search(string sDataEntryName)
		{
			var text = (sDataEntryName ?? "").Trim();
			var matches = DataObject.LoadAll<CRecord>(_context).Where(r =>
				(_includeNonConstituent || (string)r[ERECORDSFields.RECORDS_fld_IS_CONSTITUENT] != "0") &&
				(string.Equals((string)r[ERECORDSFields.RECORDS_fld_CONSTITUENT_ID], text, StringComparison.OrdinalIgnoreCase)
				|| string.Equals(((string)r[ERECORDSFields.RECORDS_fld_FIRST_NAME] + " " + (string)r[ERECORDSFields.RECORDS_fld_LAST_NAME]).Trim(), text, StringComparison.OrdinalIgnoreCase)
				|| string.Equals((string)r[ERECORDSFields.RECORDS_fld_ORG_NAME], text, StringComparison.OrdinalIgnoreCase))).ToList();
			if (matches.Count == 1)
			{
				ConstituentID = matches[0][ERECORDSFields.RECORDS_fld_CONSTITUENT_ID];
				SelectedOption = bbSearchScreenOption.SRCH_FRM_OPEN;
			}
			else
				SelectedOption = matches.Count == 0 && AllowAddNew ? bbSearchScreenOption.SRCH_FRM_ADDNEW : bbSearchScreenOption.SRCH_FRM_CANCELLED;
			return SelectedOption != bbSearchScreenOption.SRCH_FRM_CANCELLED;
		}
	}

	/// <summary>
	/// A filtered list of constituent records (the filter's constituents flag is applied). Of custom where clauses, the
	/// local database takes comparisons of record columns with text, joined by AND (COLUMN = 'text', '' for a quote); the
	/// column is the record field of that name (FIRST_NAME is RECORDS_fld_FIRST_NAME), compared without regard to case.
	/// </summary>
	public class CRecords : DataCollection<CRecord>, IBBDisposable
	{
		private static readonly System.Text.RegularExpressions.Regex Comparison = new System.Text.RegularExpressions.Regex(@"^\s*(\w+)\s*=\s*'((?:[^']|'')*)'\s*$");

		public void Init(IBBSessionContext oSessionContext, TopViewFilter_Record lFilter = TopViewFilter_Record.tvf_record_All, string sCustomWhereClause = "", bool bReadOnly = false)
		{
			var conditions = new List<KeyValuePair<ERECORDSFields, string>>();
			if (lFilter.HasFlag(TopViewFilter_Record.tvf_record_CustomWhereClause))
				foreach (var term in System.Text.RegularExpressions.Regex.Split(sCustomWhereClause ?? "", @"\s+AND\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
				{
					var match = Comparison.Match(term);
					if (!match.Success || !Enum.TryParse("RECORDS_fld_" + match.Groups[1].Value, true, out ERECORDSFields field))
						throw new NotSupportedException("The local database does not support the where clause " + sCustomWhereClause);
					conditions.Add(new KeyValuePair<ERECORDSFields, string>(field, match.Groups[2].Value.Replace("''", "'")));
				}
			Items.Clear();
			foreach (var record in DataObject.LoadAll<CRecord>(SessionContext.Of(oSessionContext)))
				if ((!lFilter.HasFlag(TopViewFilter_Record.tvf_record_Constituents) || (string)record[ERECORDSFields.RECORDS_fld_IS_CONSTITUENT] != "0")
					&& conditions.All(c => string.Equals((string)record.GetField((int)c.Key), c.Value, StringComparison.OrdinalIgnoreCase)))
					Items.Add(record);
		}
		public void CloseDown() { }
	}
}
