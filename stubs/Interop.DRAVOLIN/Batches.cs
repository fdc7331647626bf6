// Stand-in for the Raiser's Edge 7 API (DRAVOLIN): gift batches (their header fields, field layout and
// gift records with their splits, soft credits and tributes) and the constituent form, kept in the local XML database
// (see Core.cs).
using System;
using System.Linq;
using System.Windows.Forms;

namespace DRAVOLIN
{
	public class CBatchAPI : DataObject
	{
		protected override Type FieldEnum => typeof(EBatchAPIFields);
		protected override int IdField => (int)EBatchAPIFields.BATCHAPI_fld_ID;
		internal override string TableName => "Batches";
		public dynamic this[EBatchAPIFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
		public void LoadByNumber(string sBatchNumber)
		{
			LoadWhere((int)EBatchAPIFields.BATCHAPI_fld_BATCH_NUMER, sBatchNumber);
			if (!Values.ContainsKey((int)EBatchAPIFields.BATCHAPI_fld_DELETED)) Values[(int)EBatchAPIFields.BATCHAPI_fld_DELETED] = "0";
		}
		public override void Validate()
		{
			base.Validate();
			if (string.IsNullOrEmpty((string)GetField((int)EBatchAPIFields.BATCHAPI_fld_BATCH_NUMER))) throw new InvalidOperationException("The batch number is required");
		}
		public dynamic BatchFields => Child<CBatchFields>("BatchFields");
		public dynamic TempRecords => Child<CTempRecords>("TempRecords");
		internal override DataCollection CollectionFor(string name) => name == "BatchFields" ? (DataCollection)Child<CBatchFields>(name) : name == "TempRecords" ? Child<CTempRecords>(name) : base.CollectionFor(name);
	}

	public class CBatchField : DataObject
	{
		protected override Type FieldEnum => typeof(EBatchFieldFields);
		protected override int IdField => (int)EBatchFieldFields.BatchField_fld_BatchFieldId;
		public dynamic this[EBatchFieldFields lFieldConstant]
		{
			get
			{
				var value = (string)GetField((int)lFieldConstant);
				if (value != "") return value;
				if (lFieldConstant == EBatchFieldFields.BatchField_fld_Hidden) return "0";
				return lFieldConstant == EBatchFieldFields.BatchField_fld_FieldName ? NameFromDatabase() : value;
			}
			set => SetField((int)lFieldConstant, value);
		}

		/// <summary>
		/// The API names a batch field by its meta object and field number: here, the name that a stored batch field of the
		/// same meta object, field number and object ID carries.
		/// </summary>
		private string NameFromDatabase()
		{
			var context = Parent?.Context;
			if (context == null) return "";
			int[] keys = { (int)EBatchFieldFields.BatchField_fld_MetaObjectId, (int)EBatchFieldFields.BatchField_fld_FieldNumber, (int)EBatchFieldFields.BatchField_fld_ObjectID };
			var named = LoadAll<CBatchAPI>(context).SelectMany(b => ((CBatchFields)b.BatchFields).Items).FirstOrDefault(f =>
				(string)f.GetField((int)EBatchFieldFields.BatchField_fld_FieldName) != "" && keys.All(k => (string)f.GetField(k) == (string)GetField(k)));
			return named == null ? "" : (string)named.GetField((int)EBatchFieldFields.BatchField_fld_FieldName);
		}
	}

	public class CBatchFields : DataCollection<CBatchField> { }

	/// <summary>A gift record of a batch: its values by batch field number, and its splits.</summary>
	public class CTempRecord : DataObject
	{
		protected override Type FieldEnum => typeof(EBatchFieldFields);
		protected override int IdField => 0;
		public dynamic this[int lFieldNumber] { get => GetField(lFieldNumber); set => SetField(lFieldNumber, value); }
		public CGiftSplits GiftSplits => Child<CGiftSplits>("GiftSplits");
		public CGiftSoftCredits SoftCredits => Child<CGiftSoftCredits>("SoftCredits");
		public CGiftTributes Tributes => Child<CGiftTributes>("Tributes");
		internal override DataCollection CollectionFor(string name) => name == "GiftSplits" ? GiftSplits : name == "SoftCredits" ? SoftCredits : name == "Tributes" ? (DataCollection)Tributes : base.CollectionFor(name);
	}

	/// <summary>The gift records of a batch; Save writes the batch they belong to.</summary>
	public class CTempRecords : DataCollection<CTempRecord>
	{
		public void Save() => Owner.Save();
	}

	public class CGiftSplit : DataObject
	{
		protected override Type FieldEnum => typeof(EGiftSplitFields);
		protected override int IdField => (int)EGiftSplitFields.GIFTSPLIT_fld_GiftSplitId;
		public dynamic this[EGiftSplitFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CGiftSplits : DataCollection<CGiftSplit> { }

	public class CGiftSoftCredit : DataObject
	{
		protected override Type FieldEnum => typeof(EGiftSoftCreditFields);
		protected override int IdField => (int)EGiftSoftCreditFields.GIFTSOFTCREDIT_fld_GiftSoftCreditId;
		public dynamic this[EGiftSoftCreditFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CGiftSoftCredits : DataCollection<CGiftSoftCredit> { }

	public class CGiftTribute : DataObject
	{
		protected override Type FieldEnum => typeof(EGiftTributeFields);
		protected override int IdField => (int)EGiftTributeFields.GIFTTRIBUTE_fld_Id;
		public dynamic this[EGiftTributeFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CGiftTributes : DataCollection<CGiftTribute> { }

	/// <summary>The constituent form: a dialog editing the constituent ID and names of a record; OK saves it.</summary>
	public class CConstituentForm : IBBDisposable
	{
		private SessionContext _context;
		public IBBDataObject ConstituentObject { get; set; }
		public void Init(IBBSessionContext oSC) => _context = SessionContext.Of(oSC);
		public void CloseDown() { }

		/// <summary>
		/// The form to centre on is ignored here and the dialog centres on the screen, whereas the
		/// API's form centres on the form it is given.
		/// </summary>
		public bool ShowFormOKCancel(ref object oFormToCenterOn) => ShowForm(true);

		/// <summary>
		/// bModal is ignored here: the dialog is always shown modally.
		/// </summary>
		public bool ShowForm(bool bModal)
		{
			var record = (CRecord)ConstituentObject;
			record.Context = record.Context ?? _context;
			var fields = new[] { ERECORDSFields.RECORDS_fld_CONSTITUENT_ID, ERECORDSFields.RECORDS_fld_FIRST_NAME, ERECORDSFields.RECORDS_fld_LAST_NAME, ERECORDSFields.RECORDS_fld_ORG_NAME };
			using (var form = new Form { Text = "Constituent", Name = "ConstituentForm", Width = 360, Height = 220, StartPosition = FormStartPosition.CenterScreen })
			{
				var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
				var boxes = fields.Select(f => new TextBox { Name = f.ToString(), Text = (string)record[f], Width = 200 }).ToArray();
				for (int i = 0; i < fields.Length; i++)
				{
					table.Controls.Add(new Label { Text = record[(int)fields[i]], AutoSize = true }, 0, i);
					table.Controls.Add(boxes[i], 1, i);
				}
				var ok = new Button { Name = "OK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
				form.Controls.Add(table);
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				if (form.ShowDialog() != DialogResult.OK) return false;
				for (int i = 0; i < fields.Length; i++) record[fields[i]] = boxes[i].Text;
				record.Save();
				return true;
			}
		}
	}
}
