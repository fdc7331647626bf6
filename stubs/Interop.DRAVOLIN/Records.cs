// Stand-in for the Raiser's Edge 7 API (DRAVOLIN): the record types and collections the plug-in uses,
// each a DataObject over its field enum, kept in the local XML database (see Core.cs).
using System;
using System.Linq;

namespace DRAVOLIN
{
	public class CRecord : DataObject
	{
		protected override Type FieldEnum => typeof(ERECORDSFields);
		protected override int IdField => (int)ERECORDSFields.RECORDS_fld_ID;
		internal override string TableName => "Records";
		/// <summary>Every record has a preferred address: a new record starts with an empty one (a loaded record has its own).</summary>
		public CRecord() => _ = PreferredAddress;
		public dynamic this[ERECORDSFields lFieldConstant] { get => lFieldConstant == ERECORDSFields.RECORDS_fld_KEY_INDICATOR ? KeyIndicator : GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
		/// <summary>The key indicator is read as its enum, as the API gives it; a record without one is an individual.</summary>
		private bbKeyIndicator KeyIndicator => int.TryParse((string)GetField((int)ERECORDSFields.RECORDS_fld_KEY_INDICATOR), out var number) ? (bbKeyIndicator)number : bbKeyIndicator.bbki_INDIVIDUAL;
		/// <summary>The unique fields are numbered as the record fields they name.</summary>
		public void LoadByField(bbRECORDUniqueFields lField, object vValue) => LoadWhere((int)lField, ToText(vValue));
		/// <summary>The preferred address: the address flagged preferred, else a new one added as preferred.</summary>
		public CConstitAddress PreferredAddress
		{
			get
			{
				var preferred = Addresses.Items.Cast<CConstitAddress>().FirstOrDefault(a => (string)a[ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED] == "-1");
				if (preferred == null)
				{
					preferred = Addresses.Add();
					preferred.Values[(int)ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED] = "-1";
				}
				return preferred;
			}
		}
		public CConstitAddresses Addresses => Child<CConstitAddresses>("Addresses");
		public CConstituentCodes ConstituentCodes => Child<CConstituentCodes>("ConstituentCodes");
		public CConstituentSolicitCodes SolicitCodes => Child<CConstituentSolicitCodes>("SolicitCodes");
		public CConstituentActions Actions => Child<CConstituentActions>("Actions");
		public CAliases Aliases => Child<CAliases>("Aliases");
		public CConstitAppeals Appeals => Child<CConstitAppeals>("Appeals");
		public IBBAttributesAPI Attributes => Child<IBBAttributesAPI>("Attributes");
		public IBBNotepadsAPI Notepads => Child<IBBNotepadsAPI>("Notepads");
		public CGifts Gifts => Child<CGifts>("Gifts");
		public CTributes Tributes => Child<CTributes>("Tributes");
		public CRelations Relations => new CRelations { Record = this };
		/// <summary>A field read by its element name (as the vendor's .NET data objects name them, e.g. CON_FIRST_NAME).</summary>
		public object this[string sElementName] => GetField((int)ElementFields[sElementName]);
		private static readonly System.Collections.Generic.Dictionary<string, ERECORDSFields> ElementFields = new System.Collections.Generic.Dictionary<string, ERECORDSFields>(StringComparer.OrdinalIgnoreCase)
		{
			["CON_ANNOTATION"] = ERECORDSFields.RECORDS_fld_ANNOTATION_TEXT, ["CON_DIS_NAME"] = ERECORDSFields.RECORDS_fld_FULL_NAME,
			["CON_FIRST_NAME"] = ERECORDSFields.RECORDS_fld_FIRST_NAME, ["CON_MID_NAME"] = ERECORDSFields.RECORDS_fld_MIDDLE_NAME,
			["CON_LAST_NAME"] = ERECORDSFields.RECORDS_fld_LAST_NAME, ["CON_ALPHA_NAME"] = ERECORDSFields.RECORDS_fld_SORT_NAME,
			["CON_MAIDEN_NAME"] = ERECORDSFields.RECORDS_fld_MAIDEN_NAME, ["CON_NICKNAME"] = ERECORDSFields.RECORDS_fld_NICKNAME,
			["CON_GENDER"] = ERECORDSFields.RECORDS_fld_GENDER, ["CON_DATE_OF_BIRTH"] = ERECORDSFields.RECORDS_fld_BIRTH_DATE,
			["CON_MARITAL_STATUS"] = ERECORDSFields.RECORDS_fld_MARITAL_STATUS, ["CON_BIRTHPLACE"] = ERECORDSFields.RECORDS_fld_BIRTHPLACE,
			["CON_RELIGION_ID"] = ERECORDSFields.RECORDS_fld_RELIGION, ["CON_ETHNICITY"] = ERECORDSFields.RECORDS_fld_ETHNICITY,
			["CON_TARGET"] = ERECORDSFields.RECORDS_fld_TARGET, ["CON_INCOME"] = ERECORDSFields.RECORDS_fld_INCOME,
			["CON_RECEIPT_TYPE"] = ERECORDSFields.RECORDS_fld_RECEIPT_TYPE, ["CON_TITLE_1"] = ERECORDSFields.RECORDS_fld_TITLE_1,
			["CON_TITLE_2"] = ERECORDSFields.RECORDS_fld_TITLE_2, ["CON_SUFFIX_1"] = ERECORDSFields.RECORDS_fld_SUFFIX_1,
			["CON_SUFFIX_2"] = ERECORDSFields.RECORDS_fld_SUFFIX_2, ["CON_DECEASED"] = ERECORDSFields.RECORDS_fld_DECEASED,
			["CON_DATE_OF_DEATH"] = ERECORDSFields.RECORDS_fld_DECEASED_DATE, ["CON_NO_VALID_ADDRESSES"] = ERECORDSFields.RECORDS_fld_NO_VALID_ADDRESSES,
		};
		internal override DataCollection CollectionFor(string name)
		{
			switch (name)
			{
				case "Gifts": return Gifts;
				case "Tributes": return Tributes;
				case "AssignedSolicitors": return Relations.AssignedSolicitors();
				case "Addresses": return Addresses;
				case "ConstituentCodes": return ConstituentCodes;
				case "SolicitCodes": return SolicitCodes;
				case "Actions": return Actions;
				case "Aliases": return Aliases;
				case "Appeals": return Appeals;
				case "Attributes": return Attributes;
				case "Notepads": return Notepads;
				default: return base.CollectionFor(name);
			}
		}
	}

	public class CConstitAddress : DataObject
	{
		protected override Type FieldEnum => typeof(ECONSTIT_ADDRESSFields);
		protected override int IdField => (int)ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_ID;
		/// <summary>The preferred flag reads as not preferred ("0") until it is set, as the API gives a new address.</summary>
		public dynamic this[ECONSTIT_ADDRESSFields lFieldConstant]
		{
			get => lFieldConstant == ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED && (string)GetField((int)lFieldConstant) == "" ? "0" : GetField((int)lFieldConstant);
			set => SetField((int)lFieldConstant, value);
		}
		public CConstitAddressPhones Phones => Child<CConstitAddressPhones>("Phones");
		public IBBAttributesAPI Attributes => Child<IBBAttributesAPI>("Attributes");
		internal override DataCollection CollectionFor(string name) => name == "Phones" ? Phones : name == "Attributes" ? (DataCollection)Attributes : base.CollectionFor(name);
	}

	public class CConstitAddresses : DataCollection<CConstitAddress>
	{
		public void Remove(object vConstitAddressOrKey, bool bBreakAllLinks = false) => RemoveItem(vConstitAddressOrKey);
	}

	public class CConstitAddressPhone : DataObject
	{
		protected override Type FieldEnum => typeof(ECONSTIT_ADDRESS_PHONEFields);
		protected override int IdField => (int)ECONSTIT_ADDRESS_PHONEFields.CONSTIT_ADDRESS_PHONE_fld_ID;
		public dynamic this[ECONSTIT_ADDRESS_PHONEFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CConstitAddressPhones : DataCollection<CConstitAddressPhone> { }

	public class IBBAttribute : DataObject
	{
		protected override Type FieldEnum => typeof(EattributeFields);
		protected override int IdField => (int)EattributeFields.Attribute_fld_ATTRIBUTES_ID;
		public dynamic this[EattributeFields cmp] { get => GetField((int)cmp); set => SetField((int)cmp, cmp == EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID ? AttributeTypeId(value) : value); }

		/// <summary>The category is kept as its attribute type's ID; the API also takes the type's description.</summary>
		private object AttributeTypeId(object value)
		{
			string text = ToText(value);
			if (text == "" || int.TryParse(text, out _)) return value;
			var type = Root.Context?.Table("AttributeTypes").Elements("AttributeType")
				.FirstOrDefault(t => string.Equals((string)t.Attribute("Description"), text, StringComparison.OrdinalIgnoreCase));
			return (string)type?.Attribute("Id") ?? throw new ArgumentException("'" + text + "' is not an attribute category");
		}
	}

	public class IBBAttributesAPI : DataCollection<IBBAttribute> { }

	public class IBBNotepad : DataObject
	{
		protected override Type FieldEnum => typeof(ENotepadFields);
		protected override int IdField => (int)ENotepadFields.NOTEPAD_fld_Id;
		public dynamic this[ENotepadFields cmp] { get => GetField((int)cmp); set => SetField((int)cmp, value); }
	}

	public class IBBNotepadsAPI : DataCollection<IBBNotepad> { }

	public class CConstituentCode : DataObject
	{
		protected override Type FieldEnum => typeof(ECONSTITUENT_CODEFields);
		protected override int IdField => (int)ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_ID;
		public dynamic this[ECONSTITUENT_CODEFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CConstituentCodes : DataCollection<CConstituentCode> { }

	public class CConstituentSolicitCode : DataObject
	{
		protected override Type FieldEnum => typeof(ECONSTITUENT_SOLICITCODESFields);
		protected override int IdField => (int)ECONSTITUENT_SOLICITCODESFields.CONSTITUENT_SOLICITCODES_fld_ID;
		public dynamic this[ECONSTITUENT_SOLICITCODESFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CConstituentSolicitCodes : DataCollection<CConstituentSolicitCode> { }

	public class CAlias : DataObject
	{
		protected override Type FieldEnum => typeof(ECONSTITUENTFields);
		protected override int IdField => (int)ECONSTITUENTFields.ALIAS_fld_ID;
		public dynamic this[ECONSTITUENTFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CAliases : DataCollection<CAlias> { }

	public class CConstitAppeal : DataObject
	{
		protected override Type FieldEnum => typeof(ECONSTITUENT_APPEALSFields);
		protected override int IdField => (int)ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_ID;
		public dynamic this[ECONSTITUENT_APPEALSFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CConstitAppeals : DataCollection<CConstitAppeal> { }

	/// <summary>An action; saved on its own (with its constituent's record ID), as the API does.</summary>
	public interface IBBAction2 { IBBNotepadsAPI Notepads { get; } }

	public class CAction : DataObject, IBBAction2
	{
		protected override Type FieldEnum => typeof(EACTIONFields);
		protected override int IdField => (int)EACTIONFields.ACTION_fld_ID;
		internal override string TableName => "Actions";
		public dynamic this[EACTIONFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
		public IBBAttributesAPI Attributes => Child<IBBAttributesAPI>("Attributes");
		public IBBNotepadsAPI Notepads => Child<IBBNotepadsAPI>("Notepads");
		public CActionRemindees Remindees => Child<CActionRemindees>("Remindees");
		internal override DataCollection CollectionFor(string name) => name == "Notepads" ? Notepads : name == "Attributes" ? (DataCollection)Attributes : name == "Remindees" ? Remindees : base.CollectionFor(name);
	}

	public class CConstituentActions : DataCollection<CAction> { }
}
