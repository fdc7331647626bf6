// Stand-in for the Raiser's Edge 7 API (DRAVOLIN): appeals and their packages, campaigns, funds, banks,
// constituent bank accounts (financials), the bank code table and gift batches, kept in the local XML
// database (see Core.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DRAVOLIN
{
	public class CAppeal : DataObject
	{
		protected override Type FieldEnum => typeof(EAPPEALFields);
		protected override int IdField => (int)EAPPEALFields.Appeal_fld_ID;
		internal override string TableName => "Appeals";
		public dynamic this[EAPPEALFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
		/// <summary>The unique fields are numbered as the appeal fields they name.</summary>
		public void LoadByField(bbAppealUniqueFields lField, object vValue) => LoadWhere((int)lField, ToText(vValue));
		public CPackages Packages => Child<CPackages>("Packages");
		/// <summary>The funds whose default appeal is this appeal (by its ID or its description).</summary>
		public DataCollection<CFund> Funds
		{
			get
			{
				var funds = Linked<CFund>((int)EfundFields.Fund_fld_DEFAULT_APPEAL, (string)GetField((int)EAPPEALFields.Appeal_fld_Appeal_ID));
				funds.Items.AddRange(Linked<CFund>((int)EfundFields.Fund_fld_DEFAULT_APPEAL, (string)GetField((int)EAPPEALFields.Appeal_fld_DESCRIPTION)).Items);
				return funds;
			}
		}
		internal override DataCollection CollectionFor(string name) => name == "Packages" ? Packages : base.CollectionFor(name);
	}

	public class CPackage : DataObject
	{
		protected override Type FieldEnum => typeof(EPackageFields);
		protected override int IdField => (int)EPackageFields.Package_fld_ID;
		public dynamic this[EPackageFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CPackages : DataCollection<CPackage> { }

	/// <summary>A sorted list of the top-level records of one type.</summary>
	public class TopLevelList<T, TField> : DataCollection<T>, IBBDisposable where T : DataObject, new() where TField : struct
	{
		private SessionContext _context;
		public bbSortOrders SortOrder { get; set; } = bbSortOrders.Ascending;
		public TField SortField { get; set; }
		protected void Load(IBBSessionContext context)
		{
			_context = SessionContext.Of(context);
			Items.Clear();
			Items.AddRange(DataObject.LoadAll<T>(_context));
		}
		public new System.Collections.IEnumerator GetEnumerator()
		{
			int field = Convert.ToInt32(SortField);
			var sorted = field == 0 ? Items : Items.OrderBy(i => (string)i.GetField(field), StringComparer.CurrentCultureIgnoreCase).ToList();
			if (SortOrder == bbSortOrders.Descending) sorted.Reverse();
			return sorted.ToList().GetEnumerator();
		}
		public void CloseDown() { }
	}

	/// <summary>The appeals; the filter picks active (not inactive) or inactive ones.</summary>
	public class CAppeals : TopLevelList<CAppeal, EAPPEALFields>
	{
		/// <summary>
		/// The custom where clause and the read-only flag are ignored here, so no custom filter
		/// applies, whereas the API uses the where clause to filter the appeals it loads.
		/// </summary>
		public void Init(IBBSessionContext oSessionContext, TopViewFilter_Appeal lFilter = TopViewFilter_Appeal.tvf_Appeal_All, bool bReadOnly = false, string sCustomWhereClause = "")
		{
			Load(oSessionContext);
			if (lFilter == TopViewFilter_Appeal.tvf_Appeal_ActiveOnly || lFilter == TopViewFilter_Appeal.tvf_Appeal_InactiveOnly)
				Items.RemoveAll(a => ((string)a.GetField((int)EAPPEALFields.Appeal_fld_INACTIVE) == "-1") == (lFilter == TopViewFilter_Appeal.tvf_Appeal_ActiveOnly));
		}
	}

	public class CCampaign : DataObject
	{
		protected override Type FieldEnum => typeof(ECAMPAIGNFields);
		protected override int IdField => (int)ECAMPAIGNFields.campaign_fld_ID;
		internal override string TableName => "Campaigns";
		public dynamic this[ECAMPAIGNFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
		public void LoadByField(bbCampaignUniqueFields lField, object vValue) => LoadWhere((int)lField, ToText(vValue));
	}

	public class CFund : DataObject
	{
		protected override Type FieldEnum => typeof(EfundFields);
		protected override int IdField => (int)EfundFields.Fund_fld_ID;
		internal override string TableName => "Funds";
		public dynamic this[EfundFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
		/// <summary>The fields, read as Fields[field] (the indexer's own name in the type library).</summary>
		public CFund Fields => this;
		/// <summary>The fund's default appeal (named by its ID or its description).</summary>
		public DataCollection<CAppeal> Appeals
		{
			get
			{
				var appeals = Linked<CAppeal>((int)EAPPEALFields.Appeal_fld_Appeal_ID, (string)GetField((int)EfundFields.Fund_fld_DEFAULT_APPEAL));
				appeals.Items.AddRange(Linked<CAppeal>((int)EAPPEALFields.Appeal_fld_DESCRIPTION, (string)GetField((int)EfundFields.Fund_fld_DEFAULT_APPEAL)).Items);
				return appeals;
			}
		}
		public void LoadByField(bbFUNDUniqueFields lField, object vValue) => LoadWhere((int)lField, ToText(vValue));
	}

	public class CFunds : TopLevelList<CFund, EfundFields>
	{
		/// <summary>
		/// The custom where clause and the read-only flag are ignored here, so no custom filter
		/// applies, whereas the API uses the where clause to filter the funds it loads.
		/// </summary>
		public void Init(IBBSessionContext oSessionContext, TopViewFilter_Fund lFilter = TopViewFilter_Fund.tvf_Fund_All, bool bReadOnly = false, string sCustomWhereClause = "")
		{
			Load(oSessionContext);
			if (lFilter == TopViewFilter_Fund.tvf_Fund_ActiveOnly || lFilter == TopViewFilter_Fund.tvf_Fund_InactiveOnly)
				Items.RemoveAll(a => ((string)a.GetField((int)EfundFields.Fund_fld_INACTIVE) == "-1") == (lFilter == TopViewFilter_Fund.tvf_Fund_ActiveOnly));
		}
	}

	public class CBank : DataObject
	{
		protected override Type FieldEnum => typeof(EBANKFields);
		protected override int IdField => (int)EBANKFields.BANK_fld_ID;
		internal override string TableName => "Banks";
		public dynamic this[EBANKFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	/// <summary>The banks; a custom where clause is not supported by the local database.</summary>
	public class CBanks : TopLevelList<CBank, EBANKFields>
	{
		public void Init(IBBSessionContext oSessionContext, TopViewFilter_Bank lFilter = TopViewFilter_Bank.tvf_Bank_All, string sCustomWhereClause = "")
		{
			if (lFilter == TopViewFilter_Bank.tvf_Bank_CustomWhereClause && !string.IsNullOrEmpty(sCustomWhereClause))
				throw new NotSupportedException("Custom where clauses are not supported by the local database");
			Load(oSessionContext);
		}
	}

	public class CFinancial2 : DataObject
	{
		protected override Type FieldEnum => typeof(EFINANCIAL2Fields);
		protected override int IdField => (int)EFINANCIAL2Fields.FINANCIAL2_fld_ID;
		internal override string TableName => "Financials";
		public dynamic this[EFINANCIAL2Fields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	/// <summary>The bank accounts of one constituent (by its system record ID).</summary>
	public class CFinancials2 : TopLevelList<CFinancial2, EFINANCIAL2Fields>
	{
		/// <summary>
		/// Only the constituent ID filters here: lFilter, the custom where clause and the read-only
		/// flag are ignored, whereas the API applies the filter it is given.
		/// </summary>
		public void Init(IBBSessionContext oSessionContext, int lConstituentID = 0, TopViewFilter_Financial2 lFilter = TopViewFilter_Financial2.tvf_Fin2_All, string sCustomWhereClause = "", bool bReadOnly = false)
		{
			Load(oSessionContext);
			Items.RemoveAll(f => (string)f.GetField((int)EFINANCIAL2Fields.FINANCIAL2_fld_CONSTIT_ID) != lConstituentID.ToString());
		}
	}

	/// <summary>One entry of a code table (CodeTables/Table Number=N/Entry Id=: text).</summary>
	public class CTableEntry : IBBDisposable
	{
		private SessionContext _context;
		public string Description { get; set; }
		public ECodeTableNumbers TableNumber { get; set; }
		public int ID { get; internal set; }
		public void Init(IBBSessionContext oSessionContext, bool bReadOnly = false) => _context = SessionContext.Of(oSessionContext);
		public void CloseDown() { }
		public void Save()
		{
			if (string.IsNullOrEmpty(Description)) throw new InvalidOperationException("The description is required");
			var tables = _context.Table("CodeTables");
			var table = tables.Elements("Table").FirstOrDefault(t => (int)t.Attribute("Number") == (int)TableNumber);
			if (table == null) tables.Add(table = new XElement("Table", new XAttribute("Number", (int)TableNumber)));
			ID = _context.NextId();
			table.Add(new XElement("Entry", new XAttribute("Id", ID), Description));
			_context.Commit();
		}
	}

	public class CTableEntries : IBBDisposable
	{
		private readonly List<CTableEntry> _entries = new List<CTableEntry>();
		public void Init(IBBSessionContext oSessionContext, int lTableNumber)
		{
			var table = SessionContext.Of(oSessionContext).Table("CodeTables").Elements("Table").FirstOrDefault(t => (int)t.Attribute("Number") == lTableNumber);
			_entries.Clear();
			foreach (var entry in table?.Elements("Entry") ?? Enumerable.Empty<XElement>())
				_entries.Add(new CTableEntry { ID = (int)entry.Attribute("Id"), Description = entry.Value, TableNumber = (ECodeTableNumbers)lTableNumber });
		}
		public int Count() => _entries.Count;
		public CTableEntry Item(object vIndex) => _entries[Convert.ToInt32(vIndex) - 1];
		public void CloseDown() { }
	}
}
