// Stand-in for the Raiser's Edge 7 API (the DRAVOLIN COM server behind Interop.DRAVOLIN): the session
// (REAPI), the data objects and their child collections, kept in a local XML database. The database
// is the file "RE7Database<N>.xml" in the current directory, N being the database number that REAPI.Init
// is given; it holds the API serial number it is licensed to, its users, and its records.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DRAVOLIN
{
	/// <summary>An open database: the XML file and the user logged in to it.</summary>
	public class SessionContext : IBBSessionContext
	{
		internal readonly string Path;
		internal readonly XDocument Document;
		public int CurrentUserID { get; set; }
		public void CloseDown() { }
		public void Validate() { }
		// The rest of the session's interface is not used by the callers of this stand-in.
		IBBErrorObject IBBSessionContext.ErrorObject => throw new NotSupportedException();
		BBModuleNumber IBBSessionContext.ModuleNumber { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		string IBBSessionContext.IniFile { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		object IBBSessionContext.MainForm { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		string IBBSessionContext.RegRoot { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		string IBBSessionContext.MsgBoxCaption { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		bbInstalledCountries IBBSessionContext.InstalledCountry { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		IBBTransactor IBBSessionContext.Transactor => throw new NotSupportedException();
		IBBUIDispatcher IBBSessionContext.UIDispatcher => throw new NotSupportedException();
		void IBBSessionContext.set_VBAObject(ref IBBVBAObject value) => throw new NotSupportedException();
		IBBVBAObject IBBSessionContext.get_VBAObject() => throw new NotSupportedException();
		void IBBSessionContext.SetSuperData(string sLickKey, object oSuperData) => throw new NotSupportedException();
		object IBBSessionContext.this[string sLicKey] => throw new NotSupportedException();
		void IBBSessionContext.SetSuperDataGL(string sLickKey, object oSuperData) => throw new NotSupportedException();
		object IBBSessionContext.get_SuperDataGL(string sLicKey) => throw new NotSupportedException();
		IBBObjectCooler IBBSessionContext.ObjectCooler => throw new NotSupportedException();
		IBBObjectDispatcher IBBSessionContext.ObjectDispatcher => throw new NotSupportedException();
		IBBStandardCollection IBBSessionContext.GlobalObjects => throw new NotSupportedException();
		IBBPrinterInfo IBBSessionContext.PrinterInfo => throw new NotSupportedException();
		IBBSecurityAccess IBBSessionContext.Security => throw new NotSupportedException();
		IBBLockInfo IBBSessionContext.get_LockInfo(string sLicKey) => throw new NotSupportedException();
		int IBBSessionContext.Reserved_1 => throw new NotSupportedException();
		int IBBSessionContext.get_VersionInfo(BBVersionInfo lInfoID) => throw new NotSupportedException();
		void IBBSessionContext.set_VBAObject2(ref IBBVBAObject2 value) => throw new NotSupportedException();
		IBBVBAObject2 IBBSessionContext.get_VBAObject2() => throw new NotSupportedException();
		IBBCodeCache IBBSessionContext.CodeCache => throw new NotSupportedException();

		internal SessionContext(string path)
		{
			Path = path;
			Document = XDocument.Load(path);
		}

		internal static SessionContext Of(IBBSessionContext context)
		{
			return context as SessionContext ?? throw new InvalidOperationException("The object has not been initialised with an open session");
		}

		/// <summary>The table element of a top-level object type, created when missing.</summary>
		internal XElement Table(string name)
		{
			var table = Document.Root.Element(name);
			if (table == null) Document.Root.Add(table = new XElement(name));
			return table;
		}

		internal int NextId()
		{
			int id = (int?)Document.Root.Attribute("NextId") ?? 1;
			Document.Root.SetAttributeValue("NextId", id + 1);
			return id;
		}

		internal void Commit() => Document.Save(Path);
	}

	/// <summary>
	/// One record of the database: its fields by number (as the API's field enum numbers them) and its child
	/// collections by name. Field values are kept as text, as the API returns them.
	/// </summary>
	public abstract class DataObject : IBBDataObject, IBBMetaField, IBBDisposable
	{
		internal SessionContext Context;
		internal readonly Dictionary<int, string> Values = new Dictionary<int, string>();
		internal readonly Dictionary<string, DataCollection> Children = new Dictionary<string, DataCollection>();
		internal DataObject Parent;
		internal bool Deleted;

		/// <summary>The field enum of this object type.</summary>
		protected abstract Type FieldEnum { get; }
		/// <summary>The field that holds the record's system ID.</summary>
		protected abstract int IdField { get; }
		/// <summary>Top-level objects are saved to this table; child objects are saved with their parent.</summary>
		internal virtual string TableName => null;

		public void Init(IBBSessionContext oSessionContext) => Context = SessionContext.Of(oSessionContext);
		public void Init(ref IBBSessionContext oSessionContext) => Init(oSessionContext);
		public void CloseDown() { }
		/// <summary>Loads the top-level record with this system ID.</summary>
		public void Load(int lID, bool bReadOnly = false) => LoadWhere(IdField, lID.ToString(CultureInfo.InvariantCulture));

		/// <summary>A field's text; the system ID of a record not saved yet reads -1, as the API gives it.</summary>
		internal object GetField(int field) => Values.TryGetValue(field, out var value) ? value : field == IdField ? "-1" : "";

		internal void SetField(int field, object value)
		{
			if (field == IdField) throw new InvalidOperationException(this[field] + " is read-only");
			Values[field] = ToText(value);
		}

		internal static string ToText(object value)
		{
			switch (value)
			{
				case null: return "";
				case bool flag: return flag ? "-1" : "0";
				case DateTime date: return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
				case Enum number: return Convert.ToInt32(number).ToString(CultureInfo.InvariantCulture);
				case IConvertible convertible: return convertible.ToString(CultureInfo.InvariantCulture);
				default: return value.ToString();
			}
		}

		internal T Child<T>(string name) where T : DataCollection, new()
		{
			if (!Children.TryGetValue(name, out var collection))
				Children[name] = collection = new T { Owner = this, Name = name };
			return (T)collection;
		}

		public int Count => Enum.GetValues(FieldEnum).Cast<int>().Max();
		public string get_Name(int lFieldConstant) => this[lFieldConstant];
		internal string this[int field] => Enum.GetName(FieldEnum, field) ?? field.ToString(CultureInfo.InvariantCulture);
		public bool get_ReadOnly(int lFieldConstant) => lFieldConstant == IdField || !Enum.IsDefined(FieldEnum, lFieldConstant);
		public object get_Fields(int lFieldConstant) => GetField(lFieldConstant);
		public void set_Fields(int lFieldConstant, object value) => SetField(lFieldConstant, value);
		public int FieldNumberFromName(string sName) => Enum.GetNames(FieldEnum).Contains(sName) ? (int)Enum.Parse(FieldEnum, sName) : 0;
		// The rest of the data object's and field descriptions' interfaces is not used by the callers of this stand-in.
		void IBBDataObject.QuickView(bool bNonModal) => throw new NotSupportedException();
		void IBBDataObject.ValidateField(int lFieldConstant) => throw new NotSupportedException();
		void IBBDataObject.BeginFieldsTransaction() => throw new NotSupportedException();
		void IBBDataObject.CommitFieldsTransaction() => throw new NotSupportedException();
		void IBBDataObject.RollbackFieldsTransaction() => throw new NotSupportedException();
		object IBBMetaField.get_DefaultValue(int lFieldConstant) => throw new NotSupportedException();
		bool IBBMetaField.get_FieldIsForeignKey(int lFieldConstant) => throw new NotSupportedException();
		EFormatDescriptors IBBMetaField.get_FormatDescriptor(int lFieldConstant) => throw new NotSupportedException();
		int IBBMetaField.get_MaxFieldLength(int lFieldConstant) => throw new NotSupportedException();
		int IBBMetaField.get_SpecialFieldNumber(EBBSpecialFields SpecialField) => throw new NotSupportedException();
		int IBBMetaField.get_TableNumber(int lFieldConstant) => throw new NotSupportedException();
		bool IBBMetaField.get_Required(int lFieldConstant) => throw new NotSupportedException();
		bool IBBMetaField.get_UpdateIfNotDirty(int lFieldConstant) => throw new NotSupportedException();
		int IBBMetaField.get_StaticTableNumber(int lFieldConstant) => throw new NotSupportedException();
		bool IBBMetaField.get_UserRequired(int lFieldConstant) => throw new NotSupportedException();
		void IBBMetaField.set_UserRequired(int lFieldConstant, bool value) => throw new NotSupportedException();
		bool IBBMetaField.get_UserHidden(int lFieldConstant) => throw new NotSupportedException();
		void IBBMetaField.set_UserHidden(int lFieldConstant, bool value) => throw new NotSupportedException();
		bool IBBMetaField.get_UserLookup(int lFieldConstant) => throw new NotSupportedException();
		void IBBMetaField.set_UserLookup(int lFieldConstant, bool value) => throw new NotSupportedException();
		string IBBMetaField.get_DisplayText(int lFieldConstant) => throw new NotSupportedException();
		void IBBMetaField.set_DisplayText(int lFieldConstant, string value) => throw new NotSupportedException();
		int IBBMetaField.get_UserTableNumber(int lFieldConstant) => throw new NotSupportedException();
		bool IBBMetaField.get_UserCanEdit(int lFieldConstant) => throw new NotSupportedException();
		int IBBMetaField.get_MinNumericValue(int lFieldConstant) => throw new NotSupportedException();
		int IBBMetaField.get_MaxNumericValue(int lFieldConstant) => throw new NotSupportedException();
		bool IBBMetaField.get_UserCanEditProperty(int lFieldConstant, EBBFieldProperties eFieldProperty) => throw new NotSupportedException();
		bool IBBMetaField.get_ValidForSystem(int lFieldConstant) => throw new NotSupportedException();
		bool IBBMetaField.get_ValidForObjectState(int lFieldConstant) => throw new NotSupportedException();

		public virtual void Validate()
		{
			if (Context == null && Root.Context == null) throw new InvalidOperationException("The object has not been initialised");
		}

		internal DataObject Root => Parent == null ? this : Parent.Root;

		/// <summary>Writes the top-level record this object belongs to into the database file.</summary>
		public void Save()
		{
			var root = Root;
			root.Validate();
			var context = root.Context;
			if (root.TableName == null) throw new InvalidOperationException("This object is saved with its parent record");
			var table = context.Table(root.TableName);
			root.AssignIds(context);
			table.Elements().FirstOrDefault(e => (string)e.Attribute("Id") == root.Values[root.IdField])?.Remove();
			table.Add(root.ToXml());
			context.Commit();
		}

		public void Delete()
		{
			var table = Context.Table(TableName);
			table.Elements().FirstOrDefault(e => (string)e.Attribute("Id") == (string)GetField(IdField))?.Remove();
			Context.Commit();
		}

		private void AssignIds(SessionContext context)
		{
			if (!Values.TryGetValue(IdField, out var id) || string.IsNullOrEmpty(id)) Values[IdField] = context.NextId().ToString(CultureInfo.InvariantCulture);
			foreach (var collection in Children.Values)
				foreach (var item in collection.Items) item.AssignIds(context);
		}

		internal XElement ToXml()
		{
			return new XElement(GetType().Name, new XAttribute("Id", GetField(IdField)),
				Values.OrderBy(v => v.Key).Select(v => new XElement("Field", new XAttribute("Number", v.Key), new XAttribute("Name", this[v.Key]), v.Value)),
				Children.Values.Select(c => new XElement("Collection", new XAttribute("Name", c.Name), c.Items.Select(i => i.ToXml()))));
		}

		/// <summary>Fills this object from its stored element, creating the child objects its collections hold.</summary>
		internal void FromXml(XElement element)
		{
			Values.Clear();
			Children.Clear();
			foreach (var field in element.Elements("Field")) Values[(int)field.Attribute("Number")] = field.Value;
			foreach (var collection in element.Elements("Collection"))
			{
				var target = CollectionFor((string)collection.Attribute("Name"));
				foreach (var item in collection.Elements()) target.AddLoaded(item);
			}
		}

		/// <summary>The named child collection of this object type.</summary>
		internal virtual DataCollection CollectionFor(string name) => throw new InvalidDataException("Unknown collection " + name);

		/// <summary>Loads the top-level record whose field has this value (ignoring case).</summary>
		internal void LoadWhere(int field, string value)
		{
			var element = Context.Table(TableName).Elements().FirstOrDefault(e => e.Elements("Field")
				.Any(f => (int)f.Attribute("Number") == field && string.Equals(f.Value, value, StringComparison.OrdinalIgnoreCase)));
			if (element == null) throw new ArgumentException(string.Format("No {0} record has {1} = '{2}'", TableName, this[field], value));
			FromXml(element);
		}

		/// <summary>The stored records of a top-level type whose field has this value (none for an empty value).</summary>
		internal DataCollection<T> Linked<T>(int field, string value) where T : DataObject, new()
		{
			var linked = new DataCollection<T>();
			if (!string.IsNullOrEmpty(value))
				linked.Items.AddRange(LoadAll<T>(Root.Context ?? Context).Where(r => string.Equals((string)r.GetField(field), value, StringComparison.OrdinalIgnoreCase)));
			return linked;
		}

		/// <summary>All stored records of a top-level type.</summary>
		internal static IEnumerable<T> LoadAll<T>(SessionContext context) where T : DataObject, new()
		{
			var table = new T().TableName;
			foreach (var element in context.Table(table).Elements())
			{
				var item = new T { Context = context };
				item.FromXml(element);
				yield return item;
			}
		}
	}

	/// <summary>A child collection of a record (addresses, phones, attributes...), 1-based as in the API.</summary>
	public abstract class DataCollection : IBBUICollection
	{
		internal DataObject Owner;
		internal string Name;
		internal readonly List<DataObject> Items = new List<DataObject>();

		protected abstract DataObject Create();

		internal DataObject AddItem()
		{
			var item = Create();
			item.Parent = Owner;
			Items.Add(item);
			return item;
		}

		internal void AddLoaded(XElement element) => AddItem().FromXml(element);

		public int Count() => Items.Count;

		internal DataObject ItemAt(object vIndex)
		{
			if (vIndex is DataObject item) return item;
			return Items[Convert.ToInt32(vIndex, CultureInfo.InvariantCulture) - 1];
		}

		internal void RemoveItem(object vItemOrIndex) => Items.Remove(ItemAt(vItemOrIndex));

		public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
	}

	public class DataCollection<T> : DataCollection where T : DataObject, new()
	{
		protected override DataObject Create() => new T();
		public T Add() => (T)AddItem();
		public T Item(object vIndex) => (T)ItemAt(vIndex);
		public void Remove(object vItemOrIndex) => RemoveItem(vItemOrIndex);
	}
}
