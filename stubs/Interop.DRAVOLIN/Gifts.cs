// Stand-in for the Raiser's Edge 7 API (DRAVOLIN): a constituent's gifts (with the pledge payer that applies a
// gift to a recurring gift), tributes, relations with their assigned solicitors, an action's remindees and the
// campaign list, kept in the local XML database (see Core.cs) as child collections of their record.
using System;
using System.Globalization;
using System.Linq;

namespace DRAVOLIN
{
	public class CGift : DataObject
	{
		protected override Type FieldEnum => typeof(EGiftFields);
		protected override int IdField => (int)EGiftFields.GIFT_fld_ID;
		public dynamic this[EGiftFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
		/// <summary>The payer of this gift; applying it to a recurring gift links the two by the recurring gift's ID.</summary>
		public CPledgePayer PledgePayer => new CPledgePayer { Gift = this };
	}

	public class CGifts : DataCollection<CGift> { }

	public class CPledgePayer
	{
		internal CGift Gift;
		public void ApplyToRecurringGift(ref CGift oRecurringGift)
		{
			if (!oRecurringGift.Values.ContainsKey((int)EGiftFields.GIFT_fld_ID)) throw new InvalidOperationException("The recurring gift has not been saved");
			Gift.Values[(int)EGiftFields.GIFT_fld_Type] = "Recurring Gift Pay-Cash";
			Gift.Values[(int)EGiftFields.GIFT_fld_Appeal] = (string)oRecurringGift.GetField((int)EGiftFields.GIFT_fld_Appeal);
			Gift.Values[(int)EGiftFields.GIFT_fld_Campaign] = (string)oRecurringGift.GetField((int)EGiftFields.GIFT_fld_Campaign);
			Gift.Values[(int)EGiftFields.GIFT_fld_Fund] = (string)oRecurringGift.GetField((int)EGiftFields.GIFT_fld_Fund);
		}
	}

	public class CTribute : DataObject
	{
		protected override Type FieldEnum => typeof(ETributeFields);
		protected override int IdField => (int)ETributeFields.Tribute_fld_ID;
		public dynamic this[ETributeFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CTributes : DataCollection<CTribute> { }

	public class CAssignedSolicitor : DataObject
	{
		protected override Type FieldEnum => typeof(EASSIGNEDSOLICITORFields);
		protected override int IdField => (int)EASSIGNEDSOLICITORFields.ASSIGNEDSOLICITOR_fld_ID;
		public dynamic this[EASSIGNEDSOLICITORFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CAssignedSolicitors : DataCollection<CAssignedSolicitor> { }

	/// <summary>A record's relations; of them, the assigned solicitors are kept.</summary>
	public class CRelations
	{
		internal CRecord Record;
		public CAssignedSolicitors AssignedSolicitors() => Record.Child<CAssignedSolicitors>("AssignedSolicitors");
	}

	public class CActionRemindee : DataObject
	{
		protected override Type FieldEnum => typeof(EActionRemindeeFields);
		protected override int IdField => (int)EActionRemindeeFields.ActionRemindee_fld_ID;
		public dynamic this[EActionRemindeeFields lFieldConstant] { get => GetField((int)lFieldConstant); set => SetField((int)lFieldConstant, value); }
	}

	public class CActionRemindees : DataCollection<CActionRemindee> { }

	/// <summary>The campaigns; the filter picks active (not inactive) or inactive ones.</summary>
	public class CCampaigns : TopLevelList<CCampaign, ECAMPAIGNFields>
	{
		public void Init(IBBSessionContext oSessionContext, TopViewFilter_Campaign lFilter = TopViewFilter_Campaign.tvf_Campaign_All, bool bReadOnly = false, string sCustomWhereClause = "")
		{
			Load(oSessionContext);
			if (lFilter == TopViewFilter_Campaign.tvf_CAMPAIGN_ActiveOnly || lFilter == TopViewFilter_Campaign.tvf_CAMPAIGN_InactiveOnly)
				Items.RemoveAll(a => ((string)a.GetField((int)ECAMPAIGNFields.CAMPAIGN_fld_Inactive) == "-1") == (lFilter == TopViewFilter_Campaign.tvf_CAMPAIGN_ActiveOnly));
		}
	}
}
