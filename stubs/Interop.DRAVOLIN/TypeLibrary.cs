// Stand-in for the parts of the Raiser's Edge 7 type library (Interop.DRAVOLIN) that the decompiled interop in
// DRAVOLIN lacks: the coclass interfaces (each the default interface of its XxxClass coclass, with its
// event interface), the event delegates of the event interfaces, and the interfaces that the coclasses name
// but no file declares (declared without members: nothing here calls them).
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Declares the coclass interfaces, event delegates and member-less interfaces of the DRAVOLIN
	/// namespace, so that code naming them compiles. Each coclass interface inherits only its
	/// underscore-prefixed default interface and adds nothing of its own. Unlike interfaces
	/// generated by a type-library import, none here carries the ComImport, Guid or CoClass
	/// attributes. So code such as `new CAPIListener()` does not compile against this stub, whereas
	/// the imported library lets C# create the coclass through that interface.
	/// </summary>
	public interface CAPIListener : _CAPIListener { }
	public interface CAddNewRelationForm : _CAddNewRelationForm { }
	public interface CIndToOrgForm : _CIndToOrgForm { }
	public interface CAccountSummaryParamsForm : _CAccountSummaryParamsForm { }
	public interface CActionForm : _CActionForm { }
	public interface CActionSolicitor : _CActionSolicitor { }
	public interface CActionSolicitors : _CActionSolicitors { }
	public interface CActions : _CActions { }
	public interface CActionsFilter : _CActionsFilter { }
	public interface CAddAppealForm : _CAddAppealForm { }
	public interface CAddSolicitorForm : _CAddSolicitorForm { }
	public interface CAdditionalOptionsForm : _CAdditionalOptionsForm { }
	public interface CAddressForm : _CAddressForm { }
	public interface CAddressLink : _CAddressLink { }
	public interface CAddressLinks : _CAddressLinks { }
	public interface CAddressLinksForm : _CAddressLinksForm { }
	public interface CAddressProcessParams : _CAddressProcessParams { }
	public interface CAddressProcessor : _CAddressProcessor { }
	public interface CAddressSearchForm : _CAddressSearchForm { }
	public interface CAdjustmentForm : _CAdjustmentForm { }
	public interface CAdjustmentPayment : _CAdjustmentPayment { }
	public interface CAdjustmentPayments : _CAdjustmentPayments { }
	public interface CAdjustmentServer : _CAdjustmentServer { }
	public interface CAgencySummary : _CAgencySummary { }
	public interface CAgencySummaryParamsForm : _CAgencySummaryParamsForm { }
	public interface CAliasesForm : _CAliasesForm { }
	public interface CAllRelFilter : _CAllRelFilter { }
	public interface CAmendmentForm : _CAmendmentForm { }
	public interface CAmendmentServer : _CAmendmentServer { }
	public interface CAnnotationForm : _CAnnotationForm { }
	public interface CAppealActions : _CAppealActions { }
	public interface CAppealCampaigns : _CAppealCampaigns { }
	public interface CAppealExpense : _CAppealExpense { }
	public interface CAppealExpenses : _CAppealExpenses { }
	public interface CAppealForm : _CAppealForm { }
	public interface CAppealFunds : _CAppealFunds { }
	public interface CAppliedInstallment : _CAppliedInstallment { }
	public interface CAppliedInstallments : _CAppliedInstallments { }
	public interface CApplyToInstallmentsForm : _CApplyToInstallmentsForm { }
	public interface CApplyToPledgeForm : _CApplyToPledgeForm { }
	public interface CAssignSolicitor2Form : _CAssignSolicitor2Form { }
	public interface CAssignSolicitorForm : _CAssignSolicitorForm { }
	public interface CAssignedSolicitor2 : _CAssignedSolicitor2 { }
	public interface CAssignedSolicitors2 : _CAssignedSolicitors2 { }
	public interface CAssignmentForm : _CAssignmentForm { }
	public interface CAttributeType : _CAttributeType { }
	public interface CAttributeTypes : _CAttributeTypes { }
	public interface CAutoGenerateFeesForm : _CAutoGenerateFeesForm { }
	public interface CAutoPickForm : _CAutoPickForm { }
	public interface CAvailabilityForm : _CAvailabilityForm { }
	public interface CAwardsForm : _CAwardsForm { }
	public interface CBankAddressForm : _CBankAddressForm { }
	public interface CBankForm : _CBankForm { }
	public interface CBankRelationForm : _CBankRelationForm { }
	public interface CBreakLinksMsgForm : _CBreakLinksMsgForm { }
	public interface CCFARelationMoveServerHelper : _CCFARelationMoveServerHelper { }
	public interface CCampaignAppeals : _CCampaignAppeals { }
	public interface CCampaignForm : _CCampaignForm { }
	public interface CCampaignFunds : _CCampaignFunds { }
	public interface CCampaignGivingLevel : _CCampaignGivingLevel { }
	public interface CCampaignGivingLevels : _CCampaignGivingLevels { }
	public interface CCampaignMilestone : _CCampaignMilestone { }
	public interface CCampaignMilestones : _CCampaignMilestones { }
	public interface CCategoryLookupForm : _CCategoryLookupForm { }
	public interface CCategoryRenewal : _CCategoryRenewal { }
	public interface CCategoryRenewals : _CCategoryRenewals { }
	public interface CChronology : _CChronology { }
	public interface CChronologyItem : _CChronologyItem { }
	public interface CClosedPeriodListForm : _CClosedPeriodListForm { }
	public interface CClosedPeriodParams : _CClosedPeriodParams { }
	public interface CCodeTable : _CCodeTable { }
	public interface CCodeTables : _CCodeTables { }
	public interface CCommitFinishForm : _CCommitFinishForm { }
	public interface CCommitOptionsForm : _CCommitOptionsForm { }
	public interface CCommitStats : _CCommitStats { }
	public interface CCommitWarningForm : _CCommitWarningForm { }
	public interface CConstitAckLetterSent : _CConstitAckLetterSent { }
	public interface CConstitAckLetterSents : _CConstitAckLetterSents { }
	public interface CConstitMemberships : _CConstitMemberships { }
	public interface CConstitParticipants : _CConstitParticipants { }
	public interface CConstitSegmentation : _CConstitSegmentation { }
	public interface CConstitSegmentations : _CConstitSegmentations { }
	public interface CConstituentGifts : _CConstituentGifts { }
	public interface CConstituentSalutation : _CConstituentSalutation { }
	public interface CConstituentSalutations : _CConstituentSalutations { }
	public interface CCoordinatorsForm : _CCoordinatorsForm { }
	public interface CCountries : _CCountries { }
	public interface CCountry : _CCountry { }
	public interface CCreditCard : _CCreditCard { }
	public interface CCreditCardLookupForm : _CCreditCardLookupForm { }
	public interface CCreditCards : _CCreditCards { }
	public interface CCurrencyExchangeForm : _CCurrencyExchangeForm { }
	public interface CDBTextStream : _CDBTextStream { }
	public interface CDBTextStreams : _CDBTextStreams { }
	public interface CDesignation : _CDesignation { }
	public interface CDesignations : _CDesignations { }
	public interface CDesignationsForm : _CDesignationsForm { }
	public interface CDupItemsForm : _CDupItemsForm { }
	public interface CEFTDataHelper : _CEFTDataHelper { }
	public interface CEFTGenerateDupItem : _CEFTGenerateDupItem { }
	public interface CEFTGenerateDupItems : _CEFTGenerateDupItems { }
	public interface CEFTGenerateParams : _CEFTGenerateParams { }
	public interface CEFTGenerateParamsCardType : _CEFTGenerateParamsCardType { }
	public interface CEFTGenerateParamsCardTypes : _CEFTGenerateParamsCardTypes { }
	public interface CEFTGenerateParamsForm : _CEFTGenerateParamsForm { }
	public interface CEFTGenerateReportInfo : _CEFTGenerateReportInfo { }
	public interface CEFTGenerateReportInfos : _CEFTGenerateReportInfos { }
	public interface CEFTGenerateStats : _CEFTGenerateStats { }
	public interface CEFTGenerateStatsForm : _CEFTGenerateStatsForm { }
	public interface CEFTSOGenerateStatsForm : _CEFTSOGenerateStatsForm { }
	public interface CEFTSOItem : _CEFTSOItem { }
	public interface CEFTSOParams : _CEFTSOParams { }
	public interface CEFTSOParamsForm : _CEFTSOParamsForm { }
	public interface CEFTXmitCCReportInfo : _CEFTXmitCCReportInfo { }
	public interface CEFTXmitCCReportInfos : _CEFTXmitCCReportInfos { }
	public interface CEFTXmitParams : _CEFTXmitParams { }
	public interface CEFTXmitParamsForm : _CEFTXmitParamsForm { }
	public interface CEFTXmitStats : _CEFTXmitStats { }
	public interface CEducation : _CEducation { }
	public interface CEducation2 : _CEducation2 { }
	public interface CEducation2Form : _CEducation2Form { }
	public interface CEducationForm : _CEducationForm { }
	public interface CEducationMajor : _CEducationMajor { }
	public interface CEducationMajors : _CEducationMajors { }
	public interface CEducationMinor : _CEducationMinor { }
	public interface CEducationMinors : _CEducationMinors { }
	public interface CEducations : _CEducations { }
	public interface CEducations2 : _CEducations2 { }
	public interface CEmailHandler : _CEmailHandler { }
	public interface CEnvelopeSummaryItem : _CEnvelopeSummaryItem { }
	public interface CEnvelopeSummaryItems : _CEnvelopeSummaryItems { }
	public interface CEventActions : _CEventActions { }
	public interface CEventAward : _CEventAward { }
	public interface CEventAwards : _CEventAwards { }
	public interface CEventClass : _CEventClass { }
	public interface CEventClasses : _CEventClasses { }
	public interface CEventClassesForm : _CEventClassesForm { }
	public interface CEventCoordinators : _CEventCoordinators { }
	public interface CEventExpense : _CEventExpense { }
	public interface CEventExpenses : _CEventExpenses { }
	public interface CEventInstructors : _CEventInstructors { }
	public interface CEventJobs : _CEventJobs { }
	public interface CEventMenuItem : _CEventMenuItem { }
	public interface CEventMenuItems : _CEventMenuItems { }
	public interface CEventPrice : _CEventPrice { }
	public interface CEventPrices : _CEventPrices { }
	public interface CEventSeat : _CEventSeat { }
	public interface CEventSeats : _CEventSeats { }
	public interface CFieldAttribElement : _CFieldAttribElement { }
	public interface CFieldAttribElements : _CFieldAttribElements { }
	public interface CFinRelFilter : _CFinRelFilter { }
	public interface CFinancial : _CFinancial { }
	public interface CFinancial2Form : _CFinancial2Form { }
	public interface CFinancialInfo : _CFinancialInfo { }
	public interface CFinancialInfoForm : _CFinancialInfoForm { }
	public interface CFinancialInfos : _CFinancialInfos { }
	public interface CFinancialSumForm : _CFinancialSumForm { }
	public interface CFinancials : _CFinancials { }
	public interface CFindVolsHelper : _CFindVolsHelper { }
	public interface CFullNameForm : _CFullNameForm { }
	public interface CFundAccountabilityForm : _CFundAccountabilityForm { }
	public interface CFundAppeals : _CFundAppeals { }
	public interface CFundCampaigns : _CFundCampaigns { }
	public interface CFundDistribution : _CFundDistribution { }
	public interface CFundDistributions : _CFundDistributions { }
	public interface CFundForm : _CFundForm { }
	public interface CFundProject : _CFundProject { }
	public interface CFundProjectForm : _CFundProjectForm { }
	public interface CFundProjects : _CFundProjects { }
	public interface CFundRelFilter : _CFundRelFilter { }
	public interface CFundRelationForm : _CFundRelationForm { }
	public interface CFundRelationship : _CFundRelationship { }
	public interface CFundRelationshipForm : _CFundRelationshipForm { }
	public interface CFundRelationships : _CFundRelationships { }
	public interface CGLDistribution : _CGLDistribution { }
	public interface CGLDistributionDetail : _CGLDistributionDetail { }
	public interface CGLDistributionDetails : _CGLDistributionDetails { }
	public interface CGLDistributionForm : _CGLDistributionForm { }
	public interface CGLDistributions : _CGLDistributions { }
	public interface CGLExpense : _CGLExpense { }
	public interface CGLExpenseDetail : _CGLExpenseDetail { }
	public interface CGLExpenseDetails : _CGLExpenseDetails { }
	public interface CGLExpenses : _CGLExpenses { }
	public interface CGLInterfundEntries : _CGLInterfundEntries { }
	public interface CGLInterfundEntry : _CGLInterfundEntry { }
	public interface CGLReversalForm : _CGLReversalForm { }
	public interface CGLReversalListForm : _CGLReversalListForm { }
	public interface CGiftAdjustments : _CGiftAdjustments { }
	public interface CGiftAidDQDetails : _CGiftAidDQDetails { }
	public interface CGiftAmendments : _CGiftAmendments { }
	public interface CGiftAppeal : _CGiftAppeal { }
	public interface CGiftAppealPrompt : _CGiftAppealPrompt { }
	public interface CGiftAppeals : _CGiftAppeals { }
	public interface CGiftAsset : _CGiftAsset { }
	public interface CGiftAssets : _CGiftAssets { }
	public interface CGiftAssetsForm : _CGiftAssetsForm { }
	public interface CGiftBeneficiaries : _CGiftBeneficiaries { }
	public interface CGiftBeneficiary : _CGiftBeneficiary { }
	public interface CGiftBenefitsForm : _CGiftBenefitsForm { }
	public interface CGiftCampaign : _CGiftCampaign { }
	public interface CGiftCampaigns : _CGiftCampaigns { }
	public interface CGiftDataHelper : _CGiftDataHelper { }
	public interface CGiftDefaultsForm : _CGiftDefaultsForm { }
	public interface CGiftDeleteParams : _CGiftDeleteParams { }
	public interface CGiftDesignation : _CGiftDesignation { }
	public interface CGiftDesignations : _CGiftDesignations { }
	public interface CGiftDesignationsForm : _CGiftDesignationsForm { }
	public interface CGiftDetailsForm : _CGiftDetailsForm { }
	public interface CGiftForm : _CGiftForm { }
	public interface CGiftFund : _CGiftFund { }
	public interface CGiftFunds : _CGiftFunds { }
	public interface CGiftGLDistAccount : _CGiftGLDistAccount { }
	public interface CGiftGLDistAccounts : _CGiftGLDistAccounts { }
	public interface CGiftGLDistAcctProject : _CGiftGLDistAcctProject { }
	public interface CGiftGLDistAcctProjects : _CGiftGLDistAcctProjects { }
	public interface CGiftGLDistribution : _CGiftGLDistribution { }
	public interface CGiftGLDistributions : _CGiftGLDistributions { }
	public interface CGiftHistoryFields : _CGiftHistoryFields { }
	public interface CGiftInstructionDetailsForm : _CGiftInstructionDetailsForm { }
	public interface CGiftIssuerForm : _CGiftIssuerForm { }
	public interface CGiftListForm : _CGiftListForm { }
	public interface CGiftMatchingGifts : _CGiftMatchingGifts { }
	public interface CGiftMemTransaction : _CGiftMemTransaction { }
	public interface CGiftMemTransactions : _CGiftMemTransactions { }
	public interface CGiftOfMembershipForm : _CGiftOfMembershipForm { }
	public interface CGiftPackage : _CGiftPackage { }
	public interface CGiftPackages : _CGiftPackages { }
	public interface CGiftParticipant : _CGiftParticipant { }
	public interface CGiftParticipantLinker : _CGiftParticipantLinker { }
	public interface CGiftParticipantRegFees : _CGiftParticipantRegFees { }
	public interface CGiftPrenotificationForm : _CGiftPrenotificationForm { }
	public interface CGiftProposal : _CGiftProposal { }
	public interface CGiftProposalCore : _CGiftProposalCore { }
	public interface CGiftProposals : _CGiftProposals { }
	public interface CGiftReceiptHistories : _CGiftReceiptHistories { }
	public interface CGiftReceiptHistory : _CGiftReceiptHistory { }
	public interface CGiftRelationship : _CGiftRelationship { }
	public interface CGiftRelationships : _CGiftRelationships { }
	public interface CGiftReminderSent : _CGiftReminderSent { }
	public interface CGiftReminderSents : _CGiftReminderSents { }
	public interface CGiftTributeAcknowledgee : _CGiftTributeAcknowledgee { }
	public interface CGiftTributeAcknowledgees : _CGiftTributeAcknowledgees { }
	public interface CGiftTributeForm : _CGiftTributeForm { }
	public interface CGiftWriteOffs : _CGiftWriteOffs { }
	public interface CGiftsFilter : _CGiftsFilter { }
	public interface CGivingHierarchies : _CGivingHierarchies { }
	public interface CGivingHierarchy : _CGivingHierarchy { }
	public interface CGivingScoreOverrideForm : _CGivingScoreOverrideForm { }
	public interface CGoalSumForm : _CGoalSumForm { }
	public interface CIndToIndForm : _CIndToIndForm { }
	public interface CIndToOrg2Form : _CIndToOrg2Form { }
	public interface CIndividual : _CIndividual { }
	public interface CIndividual2 : _CIndividual2 { }
	public interface CIndividuals : _CIndividuals { }
	public interface CIndividuals2 : _CIndividuals2 { }
	public interface CInstallment : _CInstallment { }
	public interface CInstallmentHistories : _CInstallmentHistories { }
	public interface CInstallmentHistory : _CInstallmentHistory { }
	public interface CInstallmentPayHistories : _CInstallmentPayHistories { }
	public interface CInstallmentPayHistory : _CInstallmentPayHistory { }
	public interface CInstallmentPayment : _CInstallmentPayment { }
	public interface CInstallmentPayments : _CInstallmentPayments { }
	public interface CInstallments : _CInstallments { }
	public interface CInstructorsForm : _CInstructorsForm { }
	public interface CInterests : _CInterests { }
	public interface CJob : _CJob { }
	public interface CJobAssignment : _CJobAssignment { }
	public interface CJobAssignments : _CJobAssignments { }
	public interface CJobAssignmentsView : _CJobAssignmentsView { }
	public interface CJobChecklistItem : _CJobChecklistItem { }
	public interface CJobChecklistItems : _CJobChecklistItems { }
	public interface CJobCourse : _CJobCourse { }
	public interface CJobCourses : _CJobCourses { }
	public interface CJobForm : _CJobForm { }
	public interface CJobInterest : _CJobInterest { }
	public interface CJobInterests : _CJobInterests { }
	public interface CJobMedDetail : _CJobMedDetail { }
	public interface CJobMedDetails : _CJobMedDetails { }
	public interface CJobSkill : _CJobSkill { }
	public interface CJobSkills : _CJobSkills { }
	public interface CJobSpecialNeed : _CJobSpecialNeed { }
	public interface CJobSpecialNeeds : _CJobSpecialNeeds { }
	public interface CJobs : _CJobs { }
	public interface CLetterSearchForm : _CLetterSearchForm { }
	public interface CLettersSentForm : _CLettersSentForm { }
	public interface CLinkToMembershipForm : _CLinkToMembershipForm { }
	public interface CLinkToParticipantForm : _CLinkToParticipantForm { }
	public interface CLinkToProposalForm : _CLinkToProposalForm { }
	public interface CLocationForm : _CLocationForm { }
	public interface CMGDisplayInfo : _CMGDisplayInfo { }
	public interface CMatchingGiftForm : _CMatchingGiftForm { }
	public interface CMediaForm : _CMediaForm { }
	public interface CMemCat : _CMemCat { }
	public interface CMemCatForm : _CMemCatForm { }
	public interface CMemCats : _CMemCats { }
	public interface CMemRenewalSchedule : _CMemRenewalSchedule { }
	public interface CMemRenewalScheduleForm : _CMemRenewalScheduleForm { }
	public interface CMemSubCat : _CMemSubCat { }
	public interface CMemSubCats : _CMemSubCats { }
	public interface CMembership : _CMembership { }
	public interface CMembershipBenefitsForm : _CMembershipBenefitsForm { }
	public interface CMembershipCard : _CMembershipCard { }
	public interface CMembershipCardForm : _CMembershipCardForm { }
	public interface CMembershipCards : _CMembershipCards { }
	public interface CMembershipForm : _CMembershipForm { }
	public interface CMembershipOtherForm : _CMembershipOtherForm { }
	public interface CMembershipRenewal : _CMembershipRenewal { }
	public interface CMembershipRenewals : _CMembershipRenewals { }
	public interface CMembershipTransaction : _CMembershipTransaction { }
	public interface CMembershipTransactions : _CMembershipTransactions { }
	public interface CMemberships : _CMemberships { }
	public interface CMenuForm : _CMenuForm { }
	public interface CNameTagsForm : _CNameTagsForm { }
	public interface CNonInterests : _CNonInterests { }
	public interface CNotepadForm : _CNotepadForm { }
	public interface CNotificationListForm : _CNotificationListForm { }
	public interface COrgRelFilter : _COrgRelFilter { }
	public interface COrgToInd2Form : _COrgToInd2Form { }
	public interface COrgToIndForm : _COrgToIndForm { }
	public interface COrgToOrg2Form : _COrgToOrg2Form { }
	public interface COrgToOrgForm : _COrgToOrgForm { }
	public interface COrganization : _COrganization { }
	public interface COrganization2 : _COrganization2 { }
	public interface COrganizations : _COrganizations { }
	public interface COrganizations2 : _COrganizations2 { }
	public interface COtherGift : _COtherGift { }
	public interface COtherGifts : _COtherGifts { }
	public interface COtherMembershipsForm : _COtherMembershipsForm { }
	public interface CPartJobs : _CPartJobs { }
	public interface CParticipant : _CParticipant { }
	public interface CParticipant2Form : _CParticipant2Form { }
	public interface CParticipantBenefitsForm : _CParticipantBenefitsForm { }
	public interface CParticipantDonation : _CParticipantDonation { }
	public interface CParticipantDonations : _CParticipantDonations { }
	public interface CParticipantFee : _CParticipantFee { }
	public interface CParticipantFees : _CParticipantFees { }
	public interface CParticipantForm : _CParticipantForm { }
	public interface CParticipantGift : _CParticipantGift { }
	public interface CParticipantGifts : _CParticipantGifts { }
	public interface CParticipantMenuForm : _CParticipantMenuForm { }
	public interface CParticipantMenuItem : _CParticipantMenuItem { }
	public interface CParticipantMenuItems : _CParticipantMenuItems { }
	public interface CParticipantPledge : _CParticipantPledge { }
	public interface CParticipantPledges : _CParticipantPledges { }
	public interface CParticipantTypeForm : _CParticipantTypeForm { }
	public interface CPaymentDistributionForm : _CPaymentDistributionForm { }
	public interface CPayout : _CPayout { }
	public interface CPayoutDetail : _CPayoutDetail { }
	public interface CPayoutDetails : _CPayoutDetails { }
	public interface CPayoutForm : _CPayoutForm { }
	public interface CPayoutLock : _CPayoutLock { }
	public interface CPayouts : _CPayouts { }
	public interface CPhilanthropy : _CPhilanthropy { }
	public interface CPledgeCard : _CPledgeCard { }
	public interface CPledgeCards : _CPledgeCards { }
	public interface CPledgeEnvelope : _CPledgeEnvelope { }
	public interface CPledgeEnvelopeFilter : _CPledgeEnvelopeFilter { }
	public interface CPledgeEnvelopeForm : _CPledgeEnvelopeForm { }
	public interface CPledgeEnvelopes : _CPledgeEnvelopes { }
	public interface CPledgePayHistories : _CPledgePayHistories { }
	public interface CPledgePayHistory : _CPledgePayHistory { }
	public interface CPostOptions : _CPostOptions { }
	public interface CPreviousPaymentDetailsForm : _CPreviousPaymentDetailsForm { }
	public interface CPriceBenefitsForm : _CPriceBenefitsForm { }
	public interface CProposal : _CProposal { }
	public interface CProposalActions : _CProposalActions { }
	public interface CProposalGift : _CProposalGift { }
	public interface CProposalGifts : _CProposalGifts { }
	public interface CProposalMedias : _CProposalMedias { }
	public interface CProposals : _CProposals { }
	public interface CProspect : _CProspect { }
	public interface CQueryObject : _CQueryObject { }
	public interface CQueryObjects : _CQueryObjects { }
	public interface CQuerySet : _CQuerySet { }
	public interface CRating : _CRating { }
	public interface CRatingForm : _CRatingForm { }
	public interface CRecordsFilter : _CRecordsFilter { }
	public interface CRecurringGiftActivities : _CRecurringGiftActivities { }
	public interface CRecurringGiftActivity : _CRecurringGiftActivity { }
	public interface CRelationMoveServerHelper : _CRelationMoveServerHelper { }
	public interface CRelationSearchForm : _CRelationSearchForm { }
	public interface CRelationSearchForm2 : _CRelationSearchForm2 { }
	public interface CRelationship : _CRelationship { }
	public interface CRelationship2 : _CRelationship2 { }
	public interface CRelationships2 : _CRelationships2 { }
	public interface CReminderActions : _CReminderActions { }
	public interface CRemindersSentForm : _CRemindersSentForm { }
	public interface CRenewalBenefitsForm : _CRenewalBenefitsForm { }
	public interface CRenewalGiftOfMembershipForm : _CRenewalGiftOfMembershipForm { }
	public interface CRenewalHistoryForm : _CRenewalHistoryForm { }
	public interface CRenewalScheduleForm : _CRenewalScheduleForm { }
	public interface CReprintPrompt : _CReprintPrompt { }
	public interface CReprintPromptForm : _CReprintPromptForm { }
	public interface CRescheduleWizardForm : _CRescheduleWizardForm { }
	public interface CRoomAvailabilityForm : _CRoomAvailabilityForm { }
	public interface CSOReportInfo : _CSOReportInfo { }
	public interface CSOReportInfos : _CSOReportInfos { }
	public interface CSaleStockForm : _CSaleStockForm { }
	public interface CScheduleForm : _CScheduleForm { }
	public interface CScriptHelpers : _CScriptHelpers { }
	public interface CSeatIrregular : _CSeatIrregular { }
	public interface CSeatIrregulars : _CSeatIrregulars { }
	public interface CSeatingGroupParticipant : _CSeatingGroupParticipant { }
	public interface CSeatingGroupParticipants : _CSeatingGroupParticipants { }
	public interface CSelectAddressesForm : _CSelectAddressesForm { }
	public interface CSolicitorActions : _CSolicitorActions { }
	public interface CSolicitorAssignment : _CSolicitorAssignment { }
	public interface CSolicitorAssignment2 : _CSolicitorAssignment2 { }
	public interface CSolicitorGoal : _CSolicitorGoal { }
	public interface CSolicitorGoalForm : _CSolicitorGoalForm { }
	public interface CSolicitorGoals : _CSolicitorGoals { }
	public interface CSpecialEvent : _CSpecialEvent { }
	public interface CSpecialEvents : _CSpecialEvents { }
	public interface CSplitTaxClaim : _CSplitTaxClaim { }
	public interface CSplitTaxClaims : _CSplitTaxClaims { }
	public interface CSponsoreesForm : _CSponsoreesForm { }
	public interface CSportInfoForm : _CSportInfoForm { }
	public interface CStaticQ : _CStaticQ { }
	public interface CStructuregoal : _CStructuregoal { }
	public interface CStructuregoals : _CStructuregoals { }
	public interface CStructuresForm : _CStructuresForm { }
	public interface CStructuretree : _CStructuretree { }
	public interface CStructuretrees : _CStructuretrees { }
	public interface CSummary : _CSummary { }
	public interface CTableLookupHandler : _CTableLookupHandler { }
	public interface CTaxClaimSummaryForm : _CTaxClaimSummaryForm { }
	public interface CTaxDeclaration : _CTaxDeclaration { }
	public interface CTaxDeclarations : _CTaxDeclarations { }
	public interface CTaxInfoForm : _CTaxInfoForm { }
	public interface CTeam : _CTeam { }
	public interface CTeams : _CTeams { }
	public interface CTimeSheet : _CTimeSheet { }
	public interface CTimeSheets : _CTimeSheets { }
	public interface CTimesheetForm : _CTimesheetForm { }
	public interface CTotalGivenForm : _CTotalGivenForm { }
	public interface CTrack : _CTrack { }
	public interface CTrackAction : _CTrackAction { }
	public interface CTrackActionRemindee : _CTrackActionRemindee { }
	public interface CTrackActionRemindees : _CTrackActionRemindees { }
	public interface CTrackActionSolicitor : _CTrackActionSolicitor { }
	public interface CTrackActionSolicitors : _CTrackActionSolicitors { }
	public interface CTrackActions : _CTrackActions { }
	public interface CTracks : _CTracks { }
	public interface CTranAttributesForm : _CTranAttributesForm { }
	public interface CTransactionCodesForm : _CTransactionCodesForm { }
	public interface CTransactionGift : _CTransactionGift { }
	public interface CTransactionGifts : _CTransactionGifts { }
	public interface CTributeAcknowledgee : _CTributeAcknowledgee { }
	public interface CTributeAcknowledgees : _CTributeAcknowledgees { }
	public interface CTributeForm : _CTributeForm { }
	public interface CTributeGifts : _CTributeGifts { }
	public interface CUWAccount : _CUWAccount { }
	public interface CUWAccountStructure : _CUWAccountStructure { }
	public interface CUWAccountStructures : _CUWAccountStructures { }
	public interface CUWAccountSummaryForm : _CUWAccountSummaryForm { }
	public interface CUWAgency : _CUWAgency { }
	public interface CUWAgencyEligibilities : _CUWAgencyEligibilities { }
	public interface CUWAgencyEligibility : _CUWAgencyEligibility { }
	public interface CUWAgencySummaryForm : _CUWAgencySummaryForm { }
	public interface CUWBatchHeaderForm : _CUWBatchHeaderForm { }
	public interface CUWHelper : _CUWHelper { }
	public interface CUtilityApplyToPledgeForm : _CUtilityApplyToPledgeForm { }
	public interface CVendorExpensesForm : _CVendorExpensesForm { }
	public interface CViewGLDistributionForm : _CViewGLDistributionForm { }
	public interface CViewInstallmentsForm : _CViewInstallmentsForm { }
	public interface CViewLinkedGifts : _CViewLinkedGifts { }
	public interface CViewMemTransForm : _CViewMemTransForm { }
	public interface CViewRGActivityForm : _CViewRGActivityForm { }
	public interface CVolAvailabilityItem : _CVolAvailabilityItem { }
	public interface CVolAvailabilityItems : _CVolAvailabilityItems { }
	public interface CVolAward : _CVolAward { }
	public interface CVolAwards : _CVolAwards { }
	public interface CVolChecklistItem : _CVolChecklistItem { }
	public interface CVolChecklistItems : _CVolChecklistItems { }
	public interface CVolCourse : _CVolCourse { }
	public interface CVolCourses : _CVolCourses { }
	public interface CVolInterest : _CVolInterest { }
	public interface CVolMandate : _CVolMandate { }
	public interface CVolMedDetail : _CVolMedDetail { }
	public interface CVolMedDetails : _CVolMedDetails { }
	public interface CVolSkill : _CVolSkill { }
	public interface CVolSkills : _CVolSkills { }
	public interface CVolSpecialNeed : _CVolSpecialNeed { }
	public interface CVolSpecialNeeds : _CVolSpecialNeeds { }
	public interface CVolType : _CVolType { }
	public interface CVolTypes : _CVolTypes { }
	public interface CVolunteer : _CVolunteer { }
	public interface CWriteoffListForm : _CWriteoffListForm { }
	public interface IBBAdjustment : _IBBAdjustment { }
	public interface IBBGLReversal : _IBBGLReversal { }
	public interface IBBInstallmentWriteoffs : _IBBInstallmentWriteoffs { }
	public interface IBBMacroClass : _IBBMacroClass { }
	public interface IBBMatchingGift : _IBBMatchingGift { }
	public interface IBBWriteOff : _IBBWriteOff { }
	public interface IBBWriteOffServer : _IBBWriteOffServer { }
	public interface REApplicationMT : _REApplicationMT { }
	public interface _CCashReceivedGridHandler { }
	public interface cAutoSeatForm : _cAutoSeatForm { }
	public interface cEventForm : _cEventForm { }
	public interface cEventParticipants : _cEventParticipants { }
	public interface cEventSeatGroup : _cEventSeatGroup { }
	public interface cEventSeatGroups : _cEventSeatGroups { }
	public interface cEventSeating2 : _cEventSeating2 { }
	public interface cEventSection : _cEventSection { }
	public interface cEventSections : _cEventSections { }
	public interface cGLExpenseDetailsForm : _cGLExpenseDetailsForm { }
	public interface cGLExpensesForm : _cGLExpensesForm { }
	public interface cParticipants : _cParticipants { }
	public interface cSeatingForm : _cSeatingForm { }
	public interface cSeatingHelper : _cSeatingHelper { }
	public interface cSeatingWizardForm : _cSeatingWizardForm { }
	public interface cSectionTable : _cSectionTable { }
	public interface cSectionTables : _cSectionTables { }
	public interface cStructureGoalForm : _cStructureGoalForm { }
	public interface cTableSeat : _cTableSeat { }
	public interface cTableSeats : _cTableSeats { }
	/// <summary>
	/// These delegates keep the In, Out and MarshalAs attributes of their COM signatures. However,
	/// no interface in this stub declares an event of these types, so they are reachable only by
	/// name. In an imported type library, each is the type of an event on its matching __Xxx_Event
	/// interface.
	/// </summary>
	public delegate void __CCashReceivedGridHandler_NewStatusMessageEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sMsg);
	public delegate void __CEducationForm_AddCreatedConstituentEventHandler([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBTopObject oRecord);
	public delegate void __CEducationForm_RemoveCreatedConstituentEventHandler([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBTopObject oRecord);
	public delegate void __CGift_DisplayMessageEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sMsg,[In] bbVbMsgBoxStyle eMsgBoxIcon);
	public delegate void __CGift_PromptForAssignmentDataEventHandler([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oAssignment,[In, Out] ref bool bAddSolicitor);
	public delegate void __CGift_PromptToAddAppealEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sAppealText,[In, Out] ref bbVbMsgBoxResult eMsgBoxResult,[In, Out, MarshalAs(UnmanagedType.Interface)] ref CGiftAppealPrompt oParams);
	public delegate void __CIndToIndForm_AddCreatedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __CIndToIndForm_AddDeletedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __CIndToIndForm_RemoveCreatedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __CIndToIndForm_RemoveDeletedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __CMediaForm_SetDefaultValuesEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMedia oMedia);
	public delegate void __CMembershipTransaction_DisplayMessageEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sMsg,[In] bbVbMsgBoxStyle eMsgBoxIcon,[In, Out] ref bbVbMsgBoxResult eMsgBoxResult);
	public delegate void __CMembership_DisplayMessageEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sMsg,[In] bbVbMsgBoxStyle eMsgBoxIcon,[In, Out] ref bbVbMsgBoxResult eMsgBoxResult);
	public delegate void __COrgToIndForm_AddCreatedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __COrgToIndForm_AddDeletedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __COrgToIndForm_RemoveCreatedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __COrgToIndForm_RemoveDeletedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __COrgToOrgForm_AddCreatedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __COrgToOrgForm_AddDeletedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __COrgToOrgForm_RemoveCreatedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __COrgToOrgForm_RemoveDeletedConstituentEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oRecord);
	public delegate void __CParticipant_PromptForFeeGiftsEventHandler([In][Out] ref bool bCancel, [In][Out][MarshalAs(UnmanagedType.Interface)] ref CParticipant oParticipant);
	public delegate void __CParticipant_PromptToContinueSaveEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sMsg, [In][Out] ref bool bContinueSave);
	public delegate void __CParticipant_ShowGiftFormEventHandler([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oGift, [In][Out] ref bool bGiftSaved, [In][MarshalAs(UnmanagedType.BStr)] string sMsg, [In] bool bFundIsMissing);
	public delegate void __REAPI_GetAdditionalInfoEventHandler([In] reOpenAdditionalInfo lInfo, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object vData);
	public delegate void __RaisersEdgeRecord_AfterDeleteEventHandler([In] int lDatabaseID, [In][MarshalAs(UnmanagedType.BStr)] string sImportID);
	public delegate void __RaisersEdgeRecord_AfterSaveEventHandler([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oRecord);
	public delegate void __RaisersEdgeRecord_BeforeDeleteEventHandler([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oRecord, [In][Out] ref bool bCancel);
	public delegate void __RaisersEdgeRecord_BeforeOpenEventHandler([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oRecord);
	public delegate void __RaisersEdgeRecord_BeforeSaveEventHandler([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oRecord, [In][Out] ref bool bCancel);
	public delegate void __BatchVBARecord_AfterPostEventHandler(string batchId, int firstValue, int secondValue);
	public delegate void __BatchVBARecord_BeforePostEventHandler(string batchId, bbVBABatchTypes batchType, ref object batch);
	public delegate void __BatchVBARecord_BeforePostRecordEventHandler(string batchId, bbVBABatchTypes batchType, ref object batch, ref object record, ref object extra);
	public delegate void __BatchVBARecord_HandleExceptionEventHandler(string batchId, bbVBABatchExceptionCodes exceptionCode, ref object record, ref object extra);
	public delegate void __ImportVBARecord_AfterImportEventHandler(string a, int b, int c);
	public delegate void __ImportVBARecord_BeforeImportEventHandler(string a, bbVBAImportTypes b, ref object c);
	public delegate void __ImportVBARecord_BeforeImportRecordEventHandler(string a, bbVBAImportTypes b, ref object c, ref object d, ref object e);
	public delegate void __ImportVBARecord_HandleExceptionEventHandler(string a, bbVBAImportExceptionCodes b, ref object c, ref object d);
	public delegate void __MailVBARecord_AfterProcessEventHandler(int a, string b, int c, string d, object e);
	public delegate void __MailVBARecord_BeforeProcessEventHandler(int a, string b, int c, ref bool d, object e);
	public delegate void __ReportsVBARecord_AfterProcessEventHandler(int a, string b, int c, string d, object e);
	public delegate void __ReportsVBARecord_BeforeProcessEventHandler(int a, string b, int c, ref bool d, object e);
	/// <summary>
	/// These interfaces declare no members. Code cannot call any method or property through them,
	/// even where the library's interface of the same name has some.
	/// </summary>
	public interface CCaptionBuilder { }
	public interface CCashReceivedGridHandler { }
	public interface CEduRelFilter { }
	public interface CEventParticipantUIHelper { }
	public interface CFindJobsHelper2 { }
	public interface CGiftAidDQDetail { }
	public interface CMemberDataHelper { }
	public interface CSolRelFilter { }
	public interface IAppealFilter2 { }
	public interface IBBActionForm2 { }
	public interface IBBAddressLinks { }
	public interface IBBAdjustment2 { }
	public interface IBBAppeal { }
	public interface IBBAppealForm2 { }
	public interface IBBBatchFieldAttrib { }
	public interface IBBCampaign { }
	public interface IBBChildLoadBehavior { }
	public interface IBBCollectionInfo { }
	public interface IBBCreditCardLookupForm { }
	public interface IBBCustomBusinessRulesOptions { }
	public interface IBBDirectDebitServerCallback { }
	public interface IBBEventHandler { }
	public interface IBBEventQuickCounts { }
	public interface IBBFinancials2 { }
	public interface IBBGLDistributionDetail { }
	public interface IBBGiftForm { }
	public interface IBBGiftGLDistAccount { }
	public interface IBBLinkToParticipantForm2 { }
	public interface IBBParticipantOverride { }
	public interface IBBParticipantSeating { }
	public interface IBBParticipantTypeForm2 { }
	public interface IBBPhone { }
	public interface IBBPledgeEnvelopes2 { }
	public interface IBBPostOptions { }
	public interface IBBProposal { }
	public interface IBBRecords2 { }
	public interface IBBRelationSearch { }
	public interface IBBRelationshipAddresses { }
	public interface IBBReportTypes { }
	public interface IBBSaleStockForm { }
	public interface IBBSaveNewDelSecurity { }
	public interface IBBShowModalUI { }
	public interface IBBSupportsGlobalChange { }
	public interface IBBTempRecord { }
	public interface IBBTopSaveLog { }
	public interface IBBTrackAction { }
	public interface IBBTransactorBypass { }
	public interface IBBUIConfirmed { }
	public interface IBBUWAgency2 { }
	public interface IBBUWRecord { }
	public interface IBBVBAObject2 { }
	public interface IBBXmitDDReport { }
	public interface IPledgeEnvelopeFilter2 { }
	public interface _CAttributeAnalysisForm { }
	public interface _CBreakageAnalysisForm { }
	public interface _CCaptionBuilder { }
	public interface _CEduRelFilter { }
	public interface _CEventParticipantUIHelper { }
	public interface _CFindJobsHelper2 { }
	public interface _CGiftAidDQDetail { }
	public interface _CMemberDataHelper { }
	public interface _CSolRelFilter { }
	public interface _IBBInstallmentWriteoff { }
	/// <summary>
	/// Each __Xxx_Event interface here is empty. Handlers therefore cannot be attached with +=
	/// through them. An imported event interface instead declares one event for each method of its
	/// source interface and carries the ComEventInterface attribute.
	/// </summary>
	public interface __BatchVBARecord { }
	public interface __BatchVBARecord_Event { }
	public interface __CAPIListener_Event { }
	public interface __CAddressForm_Event { }
	public interface __CBankRelationForm_Event { }
	public interface __CCashReceivedGridHandler_Event { }
	public interface __CEducationForm_Event { }
	public interface __CIndToIndForm_Event { }
	public interface __CMediaForm_Event { }
	public interface __CMembershipTransaction_Event { }
	public interface __CMembership_Event { }
	public interface __COrgToOrgForm_Event { }
	public interface __CParticipant_Event { }
	public interface __CRelationSearchForm_Event { }
	public interface __CStaticQ_Event { }
	public interface __CTributeForm_Event { }
	public interface __ImportVBARecord { }
	public interface __ImportVBARecord_Event { }
	public interface __MailVBARecord { }
	public interface __REAPI_Event { }
	public interface __REApplicationMT_Event { }
	public interface __RaisersEdgeRecord_Event { }
	public interface __ReportsVBARecord { }
	public interface _cParticipantFilter { }
	public interface cParticipantFilter { }
}
