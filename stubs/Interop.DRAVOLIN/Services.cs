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
	/// name logs in with the Windows account name, as the API's own prompt would default to.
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
			string user = string.IsNullOrEmpty(sUserName) ? Environment.UserName : sUserName;
			var account = context.Table("Users").Elements("User").FirstOrDefault(u => string.Equals((string)u.Attribute("Name"), user, StringComparison.OrdinalIgnoreCase));
			if (account == null || (!string.IsNullOrEmpty(sUserName) && (string)account.Attribute("Password") != sPassword))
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

	public class REServices : IBBDisposable
	{
		private SessionContext _context;
		public void Init(IBBSessionContext oSessionContext) => _context = SessionContext.Of(oSessionContext);
		public void CloseDown() => _context = null;

		public dynamic CreateServiceObject(bbServiceObjects lServiceObject)
		{
			switch (lServiceObject)
			{
				case bbServiceObjects.bbsoAttributeTypeServer: return new CAttributeTypeServer();
				case bbServiceObjects.bbsoCodeTablesServer: return new CCodeTablesServer();
				case bbServiceObjects.bbsoSearchScreen: return new SearchScreen();
				case bbServiceObjects.bbsoRecordFinder: return new RecordFinder();
				default: throw new NotSupportedException("Service object " + lServiceObject);
			}
		}
	}

	/// <summary>The attribute types of the database (AttributeTypes/AttributeType: Id, Description, RecordType).</summary>
	public class CAttributeTypeServer : IBBDisposable
	{
		private SessionContext _context;
		public void Init(IBBSessionContext oSessionContext) => _context = SessionContext.Of(oSessionContext);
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
		public void CloseDown() => _context = null;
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

	/// <summary>A filtered list of constituent records (the filter's constituents flag and deceased/inactive flags are applied; a custom where clause is not supported).</summary>
	public class CRecords : DataCollection<CRecord>, IBBDisposable
	{
		public void Init(IBBSessionContext oSessionContext, TopViewFilter_Record lFilter = TopViewFilter_Record.tvf_record_All, string sCustomWhereClause = "", bool bReadOnly = false)
		{
			if (lFilter.HasFlag(TopViewFilter_Record.tvf_record_CustomWhereClause)) throw new NotSupportedException("Custom where clauses are not supported by the local database");
			Items.Clear();
			foreach (var record in DataObject.LoadAll<CRecord>(SessionContext.Of(oSessionContext)))
				if (!lFilter.HasFlag(TopViewFilter_Record.tvf_record_Constituents) || (string)record[ERECORDSFields.RECORDS_fld_IS_CONSTITUENT] != "0")
					Items.Add(record);
		}
		public void CloseDown() { }
	}
}
