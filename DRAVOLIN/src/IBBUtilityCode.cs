/*
 * Gives managed code a typed, early-bound view of a COM utility object. Calls go straight to the
 * native implementation through the runtime's interop layer, with no managed body in between.
 * Callers obtain the object from COM and cast it to this interface. Each member then forwards its
 * arguments after marshaling strings as BSTRs, decimals as COM CURRENCY and object parameters as
 * VARIANTs. The members form families: lookups from a description to an ID and back, autocomplete
 * helpers that write a caller's entry back in place, INI-style settings calls, formatting and
 * validation of entered text, and factories that return further COM interfaces. No state is held
 * on the managed side; any state belongs to the COM object behind the reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid together with ComImport ties this interface to that IID, so casting a COM object to
    /// it issues a QueryInterface for that IID and throws InvalidCastException if the object does
    /// not expose it. With no InterfaceType attribute the interface is treated as dual, so
    /// early-bound calls use vtable slots in declaration order. Inserting, removing or reordering
    /// members shifts every later slot and sends calls to the wrong native method. The DispId
    /// values serve late-bound IDispatch callers and must stay paired with their members.
    /// </summary>
    [Guid("23FD8490-FC43-11D4-A703-00B0D043BE49")]
    [TypeLibType(4288)]
    [ComImport]
    public interface IBBUtilityCode
    {
        /// <summary>
        /// InternalCall here means the runtime routes the call to the COM object, so there is no
        /// managed body to edit, and the BStr return is copied into a new managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809345)]
        string GetActionDescription([In] int lActionID);

        /// <summary>
        /// sEntry and lID are [In][Out] refs, so whatever the COM object writes back replaces the
        /// caller's variables, separately from the bool result. bUseShort defaults to false.
        /// lFundID and lAppealID are marked Optional with no default, so they arrive as 0 when a C#
        /// caller leaves them out. Because this is a COM interface, C# also lets a caller omit the
        /// optional ref lID; a temporary then receives the written-back value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        bool CampaignAutoComplete([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEntry, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] [Out] ref int lID, [Optional] [In] int lFundID, [Optional] [In] int lAppealID);

        /// <summary>
        /// sOppositeDescription travels as a VARIANT in both directions, so callers should read it
        /// back as object and test its runtime type. If it is omitted, C# passes Type.Missing,
        /// which COM sees as a missing argument rather than an empty value.
        /// bReturnOppositeDescription and the two scoping IDs arrive as false, 0 and 0 when
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        int GetCampaignID([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] bool bReturnOppositeDescription, [Optional] [Out] [In] [MarshalAs(UnmanagedType.Struct)] ref object sOppositeDescription, [Optional] [In] int lFundID, [Optional] [In] int lAppealID);

        /// <summary>
        /// A call that gives only lCampaignID passes false for bUseShort and 0 for both lFundID and
        /// lAppealID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809348)]
        string GetCampaignDescription([In] int lCampaignID, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] int lFundID, [Optional] [In] int lAppealID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        bool CampaignUseShortDesc();

        /// <summary>
        /// Mirrors the campaign autocomplete with the scoping pair changed to lCampaignID and
        /// lAppealID, each 0 when omitted, and again writes sEntry and lID back into the caller's
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        bool FundAutoComplete([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEntry, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] [Out] ref int lID, [Optional] [In] int lCampaignID, [Optional] [In] int lAppealID);

        /// <summary>
        /// Only sDescription is required; the optional VARIANT and the campaign and appeal scoping
        /// IDs follow the same omission rules as the campaign lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        int GetFundID([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] bool bReturnOppositeDescription, [Optional] [Out] [In] [MarshalAs(UnmanagedType.Struct)] ref object sOppositeDescription, [Optional] [In] int lCampaignID, [Optional] [In] int lAppealID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809360)]
        string GetFundDescription([In] int lFundID, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] int lCampaignID, [Optional] [In] int lAppealID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        bool FundUseShortDesc();

        /// <summary>
        /// Adds lSortBy, defaulting to 1, ahead of the optional scoping IDs. A positional caller
        /// must therefore supply a sort value before it can pass lCampaignID or lFundID; named
        /// arguments avoid that.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        bool AppealAutoComplete([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEntry, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] [Out] ref int lID, [Optional] [In] [DefaultParameterValue(1)] int lSortBy, [Optional] [In] int lCampaignID, [Optional] [In] int lFundID);

        /// <summary>
        /// The scoping pair here is campaign and fund; otherwise the required and optional
        /// arguments match the other ID lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        int GetAppealID([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] bool bReturnOppositeDescription, [Optional] [Out] [In] [MarshalAs(UnmanagedType.Struct)] ref object sOppositeDescription, [Optional] [In] int lCampaignID, [Optional] [In] int lFundID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809364)]
        string GetAppealDescription([In] int lAppealID, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] int lCampaignID, [Optional] [In] int lFundID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        bool AppealUseShortDesc();

        /// <summary>
        /// The result comes back as COM CURRENCY, a 64-bit integer scaled by 10,000. It carries at
        /// most four decimal places and stays within roughly plus or minus 922 trillion. All four
        /// arguments are required, including lPackageID whatever bForPackage holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1610809366)]
        decimal AppealGetTotalGiven([In] int lConstitID, [In] int lAppealID, [In] bool bForPackage, [In] int lPackageID);

        /// <summary>
        /// lAppealID comes first and is required, unlike the other autocomplete members. lSortBy
        /// uses a C# default of 1, which gives C# callers the same effect as DefaultParameterValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        bool PackageAutoComplete([In] int lAppealID, [In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEntry, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] [Out] ref int lID, [In] int lSortBy = 1);

        /// <summary>
        /// The appeal ID must be given before the description; the optional in/out VARIANT behaves
        /// as in the other ID lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        int GetPackageID([In] int lAppealID, [In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [Optional] [In] [DefaultParameterValue(false)] bool bUseShort, [Optional] [In] bool bReturnOppositeDescription, [Optional] [Out] [In] [MarshalAs(UnmanagedType.Struct)] ref object sOppositeDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809369)]
        string GetPackageDescription([In] int lPackageID, [In] bool bUseShort = false);

        /// <summary>
        /// Returns a VARIANT typed as object rather than bool like the other UseShortDesc members,
        /// so callers must convert it or test its runtime type before using it as a flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809376)]
        object PackageUseShortDesc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809377)]
        bool ValidPackageForAppeal([In] int lPackageID, [In] int lAppealID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809378)]
        int GetPackageCount([In] int lAppealID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809379)]
        int GetAppealForPackage([In] int lPackageID);

        /// <summary>
        /// The only optional parameter is the in/out lID; this lookup takes no short-description or
        /// scoping arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809380)]
        bool TrackAutoComplete([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEntry, [Optional] [In] [Out] ref int lID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809381)]
        int GetTrackID([In] [MarshalAs(UnmanagedType.BStr)] string sDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809382)]
        string GetTrackName([In] int lTrackID);

        /// <summary>
        /// FullName is an in/out BSTR, so the call can replace the caller's string in addition to
        /// returning the int ID. RecordsID is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        int ProposalGetIDByName([In] [MarshalAs(UnmanagedType.BStr)] string sProposalName, [In] int RecordsID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FullName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809384)]
        string ProposalGetDescription([In] int lProposalID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809385)]
        string GetUserName([In] int lUserID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809392)]
        int GetUserID([In] [MarshalAs(UnmanagedType.BStr)] string sUserName);

        /// <summary>
        /// bActiveOnly is the only optional argument and is false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809393)]
        bool StateAutoComplete([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEntry, [In] bool bActiveOnly = false);

        /// <summary>
        /// Category and subcategory autocomplete take a required int (lProgramID, lCategory)
        /// instead of optional scoping IDs, and write the entry back through sEntry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809394)]
        bool CategoryAutoComplete([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEntry, [In] int lProgramID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809395)]
        bool SubcategoryAutoComplete([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEntry, [In] int lCategory);

        /// <summary>
        /// Both trailing parameters are optional in/out refs, so sEventID and also bForceName,
        /// which starts as false, can be rewritten by the call. A caller passing its own bool
        /// should not assume it comes back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809396)]
        string GetEventNameAndID([In] int lEventsID, [Optional] [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sEventID, [Optional] [In] [Out] [DefaultParameterValue(false)] ref bool bForceName);

        /// <summary>
        /// lType is an optional enum with no default value, so an omitted argument passes the
        /// enum's zero value, whether or not that is a named member. lKI is written back when
        /// supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809397)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParticipantName([In] int lPartID, [Optional] [In] [Out] ref bbKeyIndicator lKI, [Optional] [In] EST_ParticipantType lType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809398)]
        int GetEventIDForParticipant([In] int lParticipantID);

        /// <summary>
        /// lID is passed by reference in both directions, so besides returning the name the call
        /// can overwrite the caller's ID variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809399)]
        string GetReportNameFromID([In] [Out] ref int lID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809400)]
        int GetReportIDFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809401)]
        string GetQueryName([In] int lQueryID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809408)]
        int GetRecordCountFromQuery([In] int lQueryID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809409)]
        string GetBatchNumber([In] int lBatchID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809410)]
        string GetSpousePrompt();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809411)]
        int GetConstituentIDFromGiftID([In] int lGiftId);

        /// <summary>
        /// lNameFmt is required here, whereas FormatDataEntryName gives it a default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809412)]
        string GetDataEntryNameForGiftID([In] int lGiftId, [In] EST_NameFmt lNameFmt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809413)]
        string GetDataEntryNameForRecordID([In] int lRecID, [In] EST_NameFmt lNameFmt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809414)]
        string GetConstituentName([In] int lConstituentID);

        /// <summary>
        /// The bool return is separate from the string results, which come back through the ref
        /// parameters. sFullname, sConstitID and lKI must be passed. The three name-part strings
        /// are optional in/out refs that a caller can leave out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809415)]
        bool GetConstituentNameConstitIDandKeyInd([In] int lRecordID, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sFullname, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sConstitID, [In] [Out] ref bbKeyIndicator lKI, [Optional] [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sLastName, [Optional] [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sFirstName, [Optional] [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sMiddleName);

        /// <summary>
        /// Returns nothing, so every part comes back through the ref strings. C# requires ref
        /// arguments to be definitely assigned, so each variable must be initialized before the
        /// call. Title2 and Suffix2 may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809416)]
        void ParseName([In] [MarshalAs(UnmanagedType.BStr)] string FullName, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Title1, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FirstName, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string MiddleName, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string LastName, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Suffix1, [Optional] [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Title2, [Optional] [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Suffix2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809417)]
        string GetNameByVolID([In] int VolID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809424)]
        string GetJobNameByAssignmentID([In] int AssignmentID);

        /// <summary>
        /// FullJobName is written back into the caller's variable, and lEventID is 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809425)]
        int GetJobIDByJobName([In] [MarshalAs(UnmanagedType.BStr)] string JobName, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FullJobName, [In] int lEventID = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809427)]
        string GetJobNameByJobID([In] int JobID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809428)]
        int GetEventIDByName([In] [MarshalAs(UnmanagedType.BStr)] string DataEntryEventName, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FullEventName, [In] bool bUseShort = false);

        /// <summary>
        /// KeyIndicator is an optional in/out enum, so when supplied its value can be replaced by
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809429)]
        int GetRecordsIDByName([In] [MarshalAs(UnmanagedType.BStr)] string DataEntryName, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FullName, [Optional] [In] [Out] ref bbKeyIndicator KeyIndicator);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809430)]
        bool ConstituentIsSolicitor([In] int lConstituentID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809431)]
        bool IsConstituent([In] int lConstitID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809432)]
        bool ValidCreditCardNumber([In] [MarshalAs(UnmanagedType.BStr)] string sCardNumber, [In] [MarshalAs(UnmanagedType.BStr)] string sCardType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809433)]
        bool ProductIs([In] EBBProductTypes lProduct);

        /// <summary>
        /// vBirthDate is a required VARIANT, so a DateTime is boxed and sent as VT_DATE while other
        /// types go as their own VARIANT types. An omitted vDeceasedDate arrives as a VARIANT
        /// holding the integer 0 rather than as a missing argument. bDeceased is false when
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809440)]
        int DetermineAge([In] [MarshalAs(UnmanagedType.Struct)] object vBirthDate, [Optional] [In] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] object vDeceasedDate, [In] bool bDeceased = false);

        /// <summary>
        /// Omitting lNameFmt passes the enum value cast from -1 rather than its zero value, and
        /// omitting lDataEntryFormatType passes dataentry_CONSTITUENT. bUseSecondary has no default
        /// value given, so it arrives as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809441)]
        string FormatDataEntryName([In] [MarshalAs(UnmanagedType.BStr)] string sNaturalFullName, [In] [MarshalAs(UnmanagedType.BStr)] string sConstit_id, [In] bbKeyIndicator lKeyIndicator, [Optional] [In] [DefaultParameterValue(bbDataEntryFormatType.dataentry_CONSTITUENT)] bbDataEntryFormatType lDataEntryFormatType, [Optional] [In] [DefaultParameterValue((EST_NameFmt)(-1))] EST_NameFmt lNameFmt, [Optional] [In] bool bUseSecondary);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809442)]
        bool MetaObjectValidForSystem([In] bbMetaObjects lMetaConst);

        /// <summary>
        /// All three dates cross as BSTR text, so callers pass them as already formatted strings
        /// rather than DateTime values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809443)]
        bool DateIsInRange([In] [MarshalAs(UnmanagedType.BStr)] string sStartDate, [In] [MarshalAs(UnmanagedType.BStr)] string sEndDate, [In] [MarshalAs(UnmanagedType.BStr)] string sDateToCheck);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809444)]
        bool ValidRange([In] [MarshalAs(UnmanagedType.BStr)] string sStartValue, [In] [MarshalAs(UnmanagedType.BStr)] string sEndValue, [In] EFormatDescriptors lFormatDesc);

        /// <summary>
        /// Only sText is required; lCountryId arrives as 0 when omitted, and sCountryName is an
        /// optional string with no default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809445)]
        string RemoveIntCurrency([In] [MarshalAs(UnmanagedType.BStr)] string sText, [Optional] [In] int lCountryId, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string sCountryName);

        /// <summary>
        /// lCountryId is required here. The CURRENCY return carries at most four decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(1610809446)]
        decimal IntTextToCurrency([In] [MarshalAs(UnmanagedType.BStr)] string sText, [In] int lCountryId);

        /// <summary>
        /// curAmt is marshaled into CURRENCY before the call, so digits past the fourth decimal
        /// place do not reach the COM object, and a decimal outside CURRENCY's range cannot be
        /// passed. bFormatZero is false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809447)]
        string FormatInternationalAmount([In] [MarshalAs(UnmanagedType.Currency)] decimal curAmt, [In] int lCountryId, [In] bool bFormatZero = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809448)]
        EAddressFormats GetAddressFormatMask([In] [MarshalAs(UnmanagedType.BStr)] string sDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809449)]
        object GetFieldForDefaultCountry([In] int lCountryField);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809456)]
        string REFile([In] REFiles eFileConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809457)]
        string REPath([In] REPaths ePathConstant);

        /// <summary>
        /// Each settings member ends with bLocalMachine defaulting to false, so a caller that wants
        /// the machine-level store must pass true explicitly on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809458)]
        void PutIni([In] [MarshalAs(UnmanagedType.BStr)] string sAppName, [In] [MarshalAs(UnmanagedType.BStr)] string sSection, [In] [MarshalAs(UnmanagedType.BStr)] string sKey, [In] [MarshalAs(UnmanagedType.BStr)] string sSetting, [In] bool bLocalMachine = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809459)]
        string getIni([In] [MarshalAs(UnmanagedType.BStr)] string sAppName, [In] [MarshalAs(UnmanagedType.BStr)] string sSection, [In] [MarshalAs(UnmanagedType.BStr)] string sKey, [In] [MarshalAs(UnmanagedType.BStr)] string sDefault, [In] bool bLocalMachine = false);

        /// <summary>
        /// Unlike getIni's string default, lDefault is an int and is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809460)]
        int GetIniLong([In] [MarshalAs(UnmanagedType.BStr)] string sAppName, [In] [MarshalAs(UnmanagedType.BStr)] string sSection, [In] [MarshalAs(UnmanagedType.BStr)] string sKey, [In] int lDefault, [In] bool bLocalMachine = false);

        /// <summary>
        /// Only sAppName is required. Section and Key are optional strings placed before
        /// bLocalMachine, so a caller wanting the machine store without naming a section must use a
        /// named argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809461)]
        void DeleteINI([In] [MarshalAs(UnmanagedType.BStr)] string sAppName, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string Section, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] bool bLocalMachine = false);

        /// <summary>
        /// Returns a VARIANT typed as object, so callers must test its runtime type before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809462)]
        object GetListOfKeysForBase([In] [MarshalAs(UnmanagedType.BStr)] string sBaseName, [In] [MarshalAs(UnmanagedType.BStr)] string sRequiredSection, [In] [MarshalAs(UnmanagedType.BStr)] string sRequiredSetting, [In] bool bLocalMachine = false);

        /// <summary>
        /// Settings is a ref Array passed in both directions, so the call can replace the caller's
        /// array with a different one. The int return is separate from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809463)]
        int RegGetAllSettingsEx([In] [Out] ref Array Settings, [In] [MarshalAs(UnmanagedType.BStr)] string sAppName, [In] [MarshalAs(UnmanagedType.BStr)] string sSection, [In] bool bLocalMachine = false);

        /// <summary>
        /// sFld and iChkDesc are required in/out refs. The four optional refs travel as VARIANTs,
        /// so omitted ones reach COM as missing arguments. bRequired and bDisplayError are typed
        /// object rather than bool, so reading them back needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809464)]
        bool ValidateField([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sFld, [In] [Out] ref short iChkDesc, [Optional] [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object bRequired, [Optional] [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object bDisplayError, [Optional] [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object sMsg, [Optional] [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object sReturnFld, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string sCaption);

        /// <summary>
        /// A call giving only lFormatDesc and sFld passes false for bFormatZero and
        /// staticentryPhoneFormatNone for lPhoneFormat.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809465)]
        string FormatField([In] EFormatDescriptors lFormatDesc, [In] [MarshalAs(UnmanagedType.BStr)] string sFld, [In] bool bFormatZero = false, [In] EST_PhoneFormat lPhoneFormat = EST_PhoneFormat.staticentryPhoneFormatNone);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809472)]
        string RemoveCurrency([In] [MarshalAs(UnmanagedType.BStr)] string sText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809473)]
        string RemoveNumericFormatting([In] [MarshalAs(UnmanagedType.BStr)] string sText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809474)]
        bool RefreshSingleStaticQuery([In] int lQueryID);

        /// <summary>
        /// The returned COM interface pointer is wrapped as IBBSessionContext. The wrapper keeps
        /// the COM object referenced until it is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809484)]
        IBBSessionContext GetUsageContext([In] BBUsageContextFlags eUsageContextFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809485)]
        IBBREOpenReport CreateREOpenReport();

        /// <summary>
        /// The IDispatch return is typed object, so callers reach its members late-bound, for
        /// example through dynamic or reflection. Every parameter after sSQL is an optional string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610809488)]
        object CreateDisconnectedADORecordset([In] [MarshalAs(UnmanagedType.BStr)] string sSQL, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string sOpenUserName, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string sOpenPassword, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string sThirdPartyVendor, [Optional] [In] [MarshalAs(UnmanagedType.BStr)] string sThirdPartySerialNumber);

        /// <summary>
        /// Returns a VARIANT typed as object, so the caller must check the runtime type of the
        /// value before converting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809489)]
        object GetFieldFromGenInfo([In] int lFieldConstant);
    }
}
