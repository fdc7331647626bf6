/*
 * Declares a managed proxy for a COM class identified by a fixed CLSID: constructing it with new
 * asks COM to create that class, and every method is a virtual extern stub whose body the runtime
 * supplies by forwarding the call to the underlying COM object. Values cross that boundary as the
 * MarshalAs attributes direct: strings as BSTRs, object values as VARIANTs or IDispatch pointers,
 * decimals as CURRENCY and interfaces as COM interface pointers. Many members share parameter
 * shapes, such as text-to-ID lookups paired with ID-to-text lookups, settings calls keyed by
 * application, section and key, and formatting calls driven by one descriptor enum. Init and
 * GetUsageContext both trade in IBBSessionContext, and several Create methods hand back further
 * COM objects for the caller to drive. Warning 1591, about public members without XML comments, is
 * disabled before the class and restored after it.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{
    /// <summary>
    /// The GUID is the CLSID that COM activation looks up when new REServicesClass() runs, so it
    /// has to match a registered class or construction fails with a COM exception.
    /// ClassInterfaceType.None means no class interface is exposed for this type, so callers reach
    /// its members through the listed interfaces or through the class itself. The class declares no
    /// fields and keeps no managed state; whatever state exists lives in the COM object behind it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FB5E91DB-51B9-11D3-BD81-00E0290E1347")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class REServicesClass : _REServices, REServices, IObjectSafety, IBBUtilityCode {
        
        /// <summary>
        /// The first three methods take no arguments and carry PreserveSig, so the runtime does not
        /// turn a failing HRESULT into an exception; with a void return, a caller cannot tell from
        /// the call whether it succeeded. Their dispatch IDs run consecutively from 1610743808 to
        /// 1610743810, in a range separate from the eight members that follow.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing7();

        /// <summary>
        /// Same shape as the method above, with a dispatch ID one higher at 1610743809; changing
        /// these attribute values changes which COM member a call by dispatch ID reaches.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing8();

        /// <summary>
        /// Last of the three PreserveSig members; TypeLibFuncAttribute with the value 1 appears on
        /// these three and on no other member of the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing9();

        /// <summary>
        /// Opens the second dispatch-ID run, 1610809345 through 1610809352, which covers this
        /// method and the seven after it up to GetUserPref. The report type enum goes in by value
        /// and the result comes back as a COM interface pointer wrapped as IBBReportInstance;
        /// because PreserveSig is absent, a failing HRESULT is raised as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBReportInstance CreateReportInstance([global::System.Runtime.InteropServices.InAttribute()] EReR_ReportTypes lReportType);

        /// <summary>
        /// The new object comes back as a raw IDispatch pointer typed object, so callers get no
        /// compile-time members: they must cast it to a known interface or call it late-bound, for
        /// example through dynamic.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateServiceObject([global::System.Runtime.InteropServices.InAttribute()] bbServiceObjects lServiceID);

        /// <summary>
        /// GetProgIDForDataObject and GetProgIDForUIObject take the same bbDataObjConstants type
        /// and each return a string; the marshaler turns the returned BSTR into a managed string
        /// and frees the native copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProgIDForDataObject([global::System.Runtime.InteropServices.InAttribute()] bbDataObjConstants lDataObjectConst);

        /// <summary>
        /// Takes a bbMetaObjects constant, the same enum type that MetaObjectValidForSystem accepts
        /// further down, and returns its answer as a BSTR converted to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProgIDForMetaProvider([global::System.Runtime.InteropServices.InAttribute()] bbMetaObjects lMetaObjectConst);

        /// <summary>
        /// Shares its parameter type with GetProgIDForDataObject above; passing the same constant
        /// to both returns a string from each, and nothing in this declaration ties the two results
        /// together.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProgIDForUIObject([global::System.Runtime.InteropServices.InAttribute()] bbDataObjConstants lDataObjectConst);

        /// <summary>
        /// Takes and returns nothing; unlike the three parameterless methods at the top it lacks
        /// PreserveSig, so a failure reported by the COM object surfaces as a COMException or a
        /// mapped .NET exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        public virtual extern void CloseDown();

        /// <summary>
        /// The session context is passed by reference with both In and Out, so the marshaler sends
        /// the caller's interface pointer and writes back whatever pointer the COM object leaves in
        /// the slot; after the call the caller's variable may refer to a different object than
        /// before. The same IBBSessionContext type is what GetUsageContext returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// Last member with a dispatch ID, 1610809352. The result is a VARIANT surfaced as object,
        /// so its runtime type can vary, for example string, int or bool, and an empty VARIANT
        /// arrives as null; callers must check or convert before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetUserPref([global::System.Runtime.InteropServices.InAttribute()] EUSERFields lFieldConstant);

        /// <summary>
        /// From this member to the end no method carries a DispIdAttribute or PreserveSig, so a
        /// failing HRESULT from any of them is raised as an exception rather than returned. Here
        /// riid is taken as a 32-bit int and the two option masks by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([global::System.Runtime.InteropServices.InAttribute()] int riid, [global::System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [global::System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);

        /// <summary>
        /// Both masks go in by value as plain 32-bit integers, so no marshaling conversion applies
        /// to them; the method returns nothing, and any failure reported by the COM object arrives
        /// as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([global::System.Runtime.InteropServices.InAttribute()] int riid, [global::System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [global::System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);

        /// <summary>
        /// Maps an integer action ID to a BSTR description; a null BSTR from the COM side comes
        /// back as a null string, so callers should not assume a non-null result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetActionDescription([global::System.Runtime.InteropServices.InAttribute()] int lActionID);

        /// <summary>
        /// Campaign, fund and appeal each get the same set of calls: an AutoComplete method taking
        /// a description and handing back an entry and optional ID, a Get...ID method resolving
        /// text to an int, a Get...Description method going the other way, and a ...UseShortDesc
        /// flag. Here sEntry and lID are In/Out references, so the marshaler sends their current
        /// values and copies back what the COM object sets; bUseShort defaults to false and the two
        /// trailing IDs to 0 when omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CampaignAutoComplete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEntry, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lFundID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lAppealID);

        /// <summary>
        /// The int result is the ID. sOppositeDescription is a VARIANT passed by reference, so
        /// whatever the COM object writes there comes back as an object that may hold a string or
        /// be null; the bool flags travel as VARIANT_BOOL, where true is sent as -1 and false as 0.
        /// lFundID and lAppealID become 0 when omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetCampaignID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bReturnOppositeDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sOppositeDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lFundID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lAppealID);

        /// <summary>
        /// Reverse of GetCampaignID: an int ID in, a BSTR out. bUseShort defaults to false, and
        /// lFundID and lAppealID arrive as 0 when a C# caller leaves them out, since they are
        /// optional ints with no stated default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCampaignDescription([global::System.Runtime.InteropServices.InAttribute()] int lCampaignID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lFundID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lAppealID);

        /// <summary>
        /// Returns a bool marshaled from a VARIANT_BOOL, where COM's -1 arrives as true and 0 as
        /// false; the result has the same type as the bUseShort arguments of the campaign calls
        /// above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CampaignUseShortDesc();

        /// <summary>
        /// Same shape as CampaignAutoComplete with the trailing IDs changed: here they are
        /// lCampaignID and lAppealID, so a positional call copied from the campaign version would
        /// put a fund ID where a campaign ID is expected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool FundAutoComplete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEntry, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lCampaignID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lAppealID);

        /// <summary>
        /// Mirrors GetCampaignID with lCampaignID and lAppealID as the trailing optional IDs;
        /// sOppositeDescription again returns a VARIANT through the reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetFundID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bReturnOppositeDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sOppositeDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lCampaignID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lAppealID);

        /// <summary>
        /// ID-to-text counterpart of GetFundID; omitted lCampaignID and lAppealID reach the COM
        /// side as 0 and bUseShort as false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFundDescription([global::System.Runtime.InteropServices.InAttribute()] int lFundID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lCampaignID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lAppealID);

        /// <summary>
        /// Fund-level twin of CampaignUseShortDesc, returning a bool through a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool FundUseShortDesc();

        /// <summary>
        /// Unlike the campaign and fund versions, this AutoComplete has an extra lSortBy parameter
        /// placed before the two trailing IDs, defaulting to 1 through
        /// DefaultParameterValueAttribute. A positional call shaped like FundAutoComplete therefore
        /// shifts by one: passing 5 as the fifth argument here sets lSortBy to 5, not a campaign ID
        /// of 5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AppealAutoComplete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEntry, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int lSortBy, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lCampaignID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lFundID);

        /// <summary>
        /// Resolves appeal text to an ID with lCampaignID and lFundID as optional trailing IDs;
        /// there is no sort parameter here, so the argument order matches GetCampaignID and
        /// GetFundID apart from which IDs trail.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetAppealID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bReturnOppositeDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sOppositeDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lCampaignID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lFundID);

        /// <summary>
        /// ID-to-text for appeals; the trailing IDs are lCampaignID then lFundID, both 0 when
        /// omitted, and bUseShort defaults to false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAppealDescription([global::System.Runtime.InteropServices.InAttribute()] int lAppealID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lCampaignID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lFundID);

        /// <summary>
        /// Appeal-level twin of CampaignUseShortDesc and FundUseShortDesc, returning a bool through
        /// a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AppealUseShortDesc();

        /// <summary>
        /// The total comes back as a COM CURRENCY, a 64-bit integer scaled by 10,000, and is
        /// converted to decimal: a native value of 12345000 becomes 1234.5, so results carry at
        /// most four decimal places. bForPackage and lPackageID are both required, so a caller
        /// passes some package ID even when the flag is false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
        public virtual extern decimal AppealGetTotalGiven([global::System.Runtime.InteropServices.InAttribute()] int lConstitID, [global::System.Runtime.InteropServices.InAttribute()] int lAppealID, [global::System.Runtime.InteropServices.InAttribute()] bool bForPackage, [global::System.Runtime.InteropServices.InAttribute()] int lPackageID);

        /// <summary>
        /// The package calls take lAppealID first, ahead of the description text. lSortBy uses C#
        /// default syntax with the value 1, matching the default of AppealAutoComplete's lSortBy,
        /// and lID is an optional In/Out reference for the resolved ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool PackageAutoComplete([global::System.Runtime.InteropServices.InAttribute()] int lAppealID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEntry, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lID, [global::System.Runtime.InteropServices.InAttribute()] int lSortBy = 1);

        /// <summary>
        /// Resolves package text for the given lAppealID; unlike the campaign, fund and appeal
        /// versions there are no trailing IDs, and the opposite description returns as a VARIANT
        /// through the reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetPackageID([global::System.Runtime.InteropServices.InAttribute()] int lAppealID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bUseShort, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bReturnOppositeDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sOppositeDescription);

        /// <summary>
        /// Only bUseShort accompanies the package ID, defaulting to false; there are no appeal,
        /// campaign or fund IDs here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPackageDescription([global::System.Runtime.InteropServices.InAttribute()] int lPackageID, [global::System.Runtime.InteropServices.InAttribute()] bool bUseShort = false);

        /// <summary>
        /// Returns a VARIANT as object rather than the bool returned by the campaign, fund and
        /// appeal counterparts, so a caller wanting a bool must convert it, for example with
        /// Convert.ToBoolean, and be ready for null from an empty VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object PackageUseShortDesc();

        /// <summary>
        /// Takes the package ID first and the appeal ID second, the reverse of PackageAutoComplete
        /// and GetPackageID, which put lAppealID first; since both are int, swapping them compiles
        /// without complaint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ValidPackageForAppeal([global::System.Runtime.InteropServices.InAttribute()] int lPackageID, [global::System.Runtime.InteropServices.InAttribute()] int lAppealID);

        /// <summary>
        /// Takes only an appeal ID and returns an int count; no package text or flags are involved.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetPackageCount([global::System.Runtime.InteropServices.InAttribute()] int lAppealID);

        /// <summary>
        /// Package ID in, appeal ID out, both as plain 32-bit ints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetAppealForPackage([global::System.Runtime.InteropServices.InAttribute()] int lPackageID);

        /// <summary>
        /// Tracks use a plainer set than campaigns: no bUseShort, no trailing IDs and no opposite
        /// description. sEntry is In/Out and lID is an optional In/Out reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool TrackAutoComplete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEntry, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lID);

        /// <summary>
        /// Only the description string goes in, with no short-form flag or out parameter, so the
        /// int return is the whole result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTrackID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription);

        /// <summary>
        /// ID-to-name counterpart of GetTrackID, returning a BSTR converted to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTrackName([global::System.Runtime.InteropServices.InAttribute()] int lTrackID);

        /// <summary>
        /// Returns an int ID and also writes a string back through FullName, which is In/Out, so
        /// its incoming value is sent too; RecordsID is a required int passed alongside the name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ProposalGetIDByName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sProposalName, [global::System.Runtime.InteropServices.InAttribute()] int RecordsID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FullName);

        /// <summary>
        /// Takes only the int proposal ID and returns its text as a BSTR converted to a managed
        /// string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ProposalGetDescription([global::System.Runtime.InteropServices.InAttribute()] int lProposalID);

        /// <summary>
        /// GetUserName and GetUserID form an ID-to-name and name-to-ID pair with no extra flags.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUserName([global::System.Runtime.InteropServices.InAttribute()] int lUserID);

        /// <summary>
        /// Name in, int ID out; the string goes across as a BSTR, and a null string becomes a null
        /// BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetUserID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName);

        /// <summary>
        /// Returns a bool and the completed text through sEntry but, unlike the other AutoComplete
        /// methods, has no lID output; bActiveOnly defaults to false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool StateAutoComplete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEntry, [global::System.Runtime.InteropServices.InAttribute()] bool bActiveOnly = false);

        /// <summary>
        /// lProgramID is a required third argument and there is no ID output, so the caller gets
        /// back only the text in sEntry and the bool result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CategoryAutoComplete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEntry, [global::System.Runtime.InteropServices.InAttribute()] int lProgramID);

        /// <summary>
        /// Takes lCategory as a required int; because CategoryAutoComplete hands back no ID, the
        /// value passed here has to come from outside that method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SubcategoryAutoComplete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEntry, [global::System.Runtime.InteropServices.InAttribute()] int lCategory);

        /// <summary>
        /// Returns a string and can also write event ID text into sEventID; bForceName is an
        /// optional In/Out bool by reference with a declared default of false, so the COM side may
        /// change it and the caller's variable reflects that after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetEventNameAndID([global::System.Runtime.InteropServices.InAttribute()] int lEventsID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sEventID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bForceName);

        /// <summary>
        /// lKI is an optional In/Out bbKeyIndicator passed by reference, so a key indicator can
        /// come back alongside the returned name; lType is optional with no stated default, so
        /// omitting it sends the enum's zero value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetParticipantName([global::System.Runtime.InteropServices.InAttribute()] int lPartID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref bbKeyIndicator lKI, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] EST_ParticipantType lType);

        /// <summary>
        /// Participant ID in, event ID out, both plain ints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetEventIDForParticipant([global::System.Runtime.InteropServices.InAttribute()] int lParticipantID);

        /// <summary>
        /// The report ID is passed by reference with In and Out, so besides returning the name the
        /// call can overwrite the caller's lID variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetReportNameFromID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int lID);

        /// <summary>
        /// Name-to-ID counterpart of GetReportNameFromID, taking the name by value rather than by
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetReportIDFromName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// GetQueryName, GetRecordCountFromQuery and RefreshSingleStaticQuery all key on the same
        /// int lQueryID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetQueryName([global::System.Runtime.InteropServices.InAttribute()] int lQueryID);

        /// <summary>
        /// Returns the count as a 32-bit int, so this signature cannot represent a count above
        /// 2,147,483,647.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetRecordCountFromQuery([global::System.Runtime.InteropServices.InAttribute()] int lQueryID);

        /// <summary>
        /// Although the batch is identified by an int ID, its number comes back as a string rather
        /// than a numeric type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBatchNumber([global::System.Runtime.InteropServices.InAttribute()] int lBatchID);

        /// <summary>
        /// Takes no arguments and returns a BSTR converted to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSpousePrompt();

        /// <summary>
        /// Gift ID in, constituent ID out; GetDataEntryNameForGiftID below takes the same lGiftId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetConstituentIDFromGiftID([global::System.Runtime.InteropServices.InAttribute()] int lGiftId);

        /// <summary>
        /// Pairs the gift ID with an EST_NameFmt value; GetDataEntryNameForRecordID and
        /// FormatDataEntryName take the same enum type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDataEntryNameForGiftID([global::System.Runtime.InteropServices.InAttribute()] int lGiftId, [global::System.Runtime.InteropServices.InAttribute()] EST_NameFmt lNameFmt);

        /// <summary>
        /// Same shape as GetDataEntryNameForGiftID but keyed by a record ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDataEntryNameForRecordID([global::System.Runtime.InteropServices.InAttribute()] int lRecID, [global::System.Runtime.InteropServices.InAttribute()] EST_NameFmt lNameFmt);

        /// <summary>
        /// Constituent ID in, name string out, with no format parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetConstituentName([global::System.Runtime.InteropServices.InAttribute()] int lConstituentID);

        /// <summary>
        /// Fills up to six outputs: sFullname, sConstitID and lKI are required In/Out references,
        /// while sLastName, sFirstName and sMiddleName are optional; the bool return is a separate
        /// result from those outputs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetConstituentNameConstitIDandKeyInd([global::System.Runtime.InteropServices.InAttribute()] int lRecordID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFullname, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sConstitID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bbKeyIndicator lKI, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sLastName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFirstName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sMiddleName);

        /// <summary>
        /// Splits one FullName into seven In/Out string parts: the five from Title1 to Suffix1 are
        /// required, Title2 and Suffix2 optional. Each part is sent in as well as read back, so
        /// whatever the caller's variables held before the call also crosses to the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ParseName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Title1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FirstName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string MiddleName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LastName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Suffix1, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Title2, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Suffix2);

        /// <summary>
        /// Takes VolID as an int and returns a name string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNameByVolID([global::System.Runtime.InteropServices.InAttribute()] int VolID);

        /// <summary>
        /// Takes AssignmentID and returns job name text; GetJobNameByJobID returns the same kind of
        /// text from a job ID instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetJobNameByAssignmentID([global::System.Runtime.InteropServices.InAttribute()] int AssignmentID);

        /// <summary>
        /// Returns the job ID and writes the full name back through FullJobName; lEventID defaults
        /// to 0 when omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetJobIDByJobName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string JobName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FullJobName, [global::System.Runtime.InteropServices.InAttribute()] int lEventID = 0);

        /// <summary>
        /// ID-to-name counterpart of GetJobIDByJobName, taking only the job ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetJobNameByJobID([global::System.Runtime.InteropServices.InAttribute()] int JobID);

        /// <summary>
        /// Returns the event ID and writes the full event name through FullEventName; bUseShort
        /// defaults to false and travels as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetEventIDByName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataEntryEventName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FullEventName, [global::System.Runtime.InteropServices.InAttribute()] bool bUseShort = false);

        /// <summary>
        /// Returns an int ID, writes FullName back and, when supplied, fills KeyIndicator through
        /// an optional In/Out reference of type bbKeyIndicator, the same type GetParticipantName
        /// and FormatDataEntryName use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetRecordsIDByName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataEntryName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FullName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref bbKeyIndicator KeyIndicator);

        /// <summary>
        /// ConstituentIsSolicitor and IsConstituent both take one int ID and return a bool
        /// marshaled from VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ConstituentIsSolicitor([global::System.Runtime.InteropServices.InAttribute()] int lConstituentID);

        /// <summary>
        /// Same shape as ConstituentIsSolicitor, with the ID named lConstitID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsConstituent([global::System.Runtime.InteropServices.InAttribute()] int lConstitID);

        /// <summary>
        /// The card number and card type both go across as BSTR strings; marshaling does not alter
        /// the text, so any spaces or separators in the number reach the COM side unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ValidCreditCardNumber([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCardNumber, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCardType);

        /// <summary>
        /// Takes an EBBProductTypes value and returns a bool marshaled from VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ProductIs([global::System.Runtime.InteropServices.InAttribute()] EBBProductTypes lProduct);

        /// <summary>
        /// vBirthDate and vDeceasedDate are VARIANTs, so a DateTime arrives as a VT_DATE and null
        /// as an empty VARIANT. vDeceasedDate has DefaultParameterValue(0), so omitting it from C#
        /// sends a boxed int 0, an integer VARIANT rather than an empty one or a date; bDeceased
        /// defaults to false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DetermineAge([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vBirthDate, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vDeceasedDate, [global::System.Runtime.InteropServices.InAttribute()] bool bDeceased = false);

        /// <summary>
        /// lDataEntryFormatType defaults to dataentry_CONSTITUENT, lNameFmt defaults to -1 cast to
        /// EST_NameFmt, whether or not that value has a name in the enum, and bUseSecondary,
        /// optional with no stated default, becomes false when omitted. The key indicator is
        /// required here, unlike the optional key-indicator outputs elsewhere.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FormatDataEntryName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sNaturalFullName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sConstit_id, [global::System.Runtime.InteropServices.InAttribute()] bbKeyIndicator lKeyIndicator, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(bbDataEntryFormatType.dataentry_CONSTITUENT)] bbDataEntryFormatType lDataEntryFormatType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute((EST_NameFmt)(-1))] EST_NameFmt lNameFmt, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bUseSecondary);

        /// <summary>
        /// Uses the same bbMetaObjects enum type as GetProgIDForMetaProvider and returns a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MetaObjectValidForSystem([global::System.Runtime.InteropServices.InAttribute()] bbMetaObjects lMetaConst);

        /// <summary>
        /// All three dates travel as strings rather than as DateTime or VARIANT dates, so the COM
        /// side has to interpret the text, and the caller's choice of format decides what it
        /// receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DateIsInRange([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sStartDate, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sEndDate, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDateToCheck);

        /// <summary>
        /// Start and end values go in as text together with an EFormatDescriptors value, the same
        /// enum type that FormatField takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ValidRange([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sStartValue, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sEndValue, [global::System.Runtime.InteropServices.InAttribute()] EFormatDescriptors lFormatDesc);

        /// <summary>
        /// lCountryId and sCountryName are both optional; when omitted from C#, lCountryId arrives
        /// as 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RemoveIntCurrency([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sText, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lCountryId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCountryName);

        /// <summary>
        /// Converts text to a CURRENCY using a required country ID; the decimal result has at most
        /// four decimal places because CURRENCY is scaled by 10,000, so a fifth place such as in
        /// 10.12345 cannot come back intact.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
        public virtual extern decimal IntTextToCurrency([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sText, [global::System.Runtime.InteropServices.InAttribute()] int lCountryId);

        /// <summary>
        /// curAmt is converted from decimal to CURRENCY before the call, so it has to fit
        /// CURRENCY's 64-bit range of about plus or minus 922 trillion and is carried to four
        /// decimal places: 19.99 travels as the integer 199900. bFormatZero defaults to false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FormatInternationalAmount([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] decimal curAmt, [global::System.Runtime.InteropServices.InAttribute()] int lCountryId, [global::System.Runtime.InteropServices.InAttribute()] bool bFormatZero = false);

        /// <summary>
        /// A description string in, an EAddressFormats value out, marshaled as the enum's
        /// underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EAddressFormats GetAddressFormatMask([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription);

        /// <summary>
        /// Takes an int field constant and returns a VARIANT as object, whose runtime type a caller
        /// must check before casting; GetFieldFromGenInfo at the end of the class has the same
        /// shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFieldForDefaultCountry([global::System.Runtime.InteropServices.InAttribute()] int lCountryField);

        /// <summary>
        /// REFile and REPath each map an enum constant to a string; their enums, REFiles and
        /// REPaths, are separate types, so a constant from one cannot be passed to the other
        /// without a cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string REFile([global::System.Runtime.InteropServices.InAttribute()] REFiles eFileConstant);

        /// <summary>
        /// Returns the string for an REPaths constant, converted from a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string REPath([global::System.Runtime.InteropServices.InAttribute()] REPaths ePathConstant);

        /// <summary>
        /// PutIni, getIni, GetIniLong and DeleteINI all take sAppName first and end with
        /// bLocalMachine, which defaults to false; PutIni sends sSetting as a string and returns
        /// nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutIni([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sSection, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sSetting, [global::System.Runtime.InteropServices.InAttribute()] bool bLocalMachine = false);

        /// <summary>
        /// Takes a string sDefault after the app, section and key; the name starts with a lowercase
        /// g, unlike GetIniLong, and C# callers must match that spelling exactly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getIni([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sSection, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sDefault, [global::System.Runtime.InteropServices.InAttribute()] bool bLocalMachine = false);

        /// <summary>
        /// Integer counterpart of getIni with an int lDefault; the result is a 32-bit int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetIniLong([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sSection, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey, [global::System.Runtime.InteropServices.InAttribute()] int lDefault, [global::System.Runtime.InteropServices.InAttribute()] bool bLocalMachine = false);

        /// <summary>
        /// Section and Key are optional, so a C# caller can pass only sAppName and leave what such
        /// a call removes to the COM side; the name is spelled DeleteINI with INI in capitals.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteINI([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Section, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [global::System.Runtime.InteropServices.InAttribute()] bool bLocalMachine = false);

        /// <summary>
        /// Returns a VARIANT as object; when it holds a SAFEARRAY the marshaler turns it into a
        /// managed array, so a caller should check for object[] or another array type, and for
        /// null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetListOfKeysForBase([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sBaseName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sRequiredSection, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sRequiredSetting, [global::System.Runtime.InteropServices.InAttribute()] bool bLocalMachine = false);

        /// <summary>
        /// Settings is a System.Array passed by reference and marshaled by default as a SAFEARRAY,
        /// so the COM side can replace it and the caller's variable then refers to the new array;
        /// the int return is a separate result from that array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int RegGetAllSettingsEx([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array Settings, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sSection, [global::System.Runtime.InteropServices.InAttribute()] bool bLocalMachine = false);

        /// <summary>
        /// sFld and iChkDesc are required In/Out references, iChkDesc a 16-bit short. bRequired,
        /// bDisplayError, sMsg and sReturnFld are optional VARIANT references whatever their
        /// prefixes suggest, so a caller passes and receives them as object, for example true boxed
        /// as object for bRequired; sCaption is an optional BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ValidateField([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFld, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short iChkDesc, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bRequired, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bDisplayError, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sMsg, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sReturnFld, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCaption);

        /// <summary>
        /// lFormatDesc selects the descriptor and sFld carries the text; bFormatZero defaults to
        /// false and lPhoneFormat to staticentryPhoneFormatNone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FormatField([global::System.Runtime.InteropServices.InAttribute()] EFormatDescriptors lFormatDesc, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFld, [global::System.Runtime.InteropServices.InAttribute()] bool bFormatZero = false, [global::System.Runtime.InteropServices.InAttribute()] EST_PhoneFormat lPhoneFormat = EST_PhoneFormat.staticentryPhoneFormatNone);

        /// <summary>
        /// Takes no country, unlike RemoveIntCurrency, which accepts an optional lCountryId and
        /// sCountryName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RemoveCurrency([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sText);

        /// <summary>
        /// String in, string out; the result stays text, so a caller wanting a number still has to
        /// parse it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RemoveNumericFormatting([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sText);

        /// <summary>
        /// Keyed by the same lQueryID as GetQueryName and GetRecordCountFromQuery; the bool result
        /// is marshaled from VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RefreshSingleStaticQuery([global::System.Runtime.InteropServices.InAttribute()] int lQueryID);

        /// <summary>
        /// Returns an IBBSessionContext, the same interface type Init takes by reference, for a
        /// given BBUsageContextFlags value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBSessionContext GetUsageContext([global::System.Runtime.InteropServices.InAttribute()] BBUsageContextFlags eUsageContextFlags);

        /// <summary>
        /// Takes no arguments and returns an IBBREOpenReport interface pointer; unlike
        /// CreateReportInstance, no report type is passed in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBREOpenReport CreateREOpenReport();

        /// <summary>
        /// Only sSQL is required; the four optional strings follow it in a fixed order, so a caller
        /// supplying just the last one must use a named argument or pass the earlier three. The
        /// result is an IDispatch pointer typed object, to be cast or used late-bound.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateDisconnectedADORecordset([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sSQL, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sOpenUserName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sOpenPassword, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sThirdPartyVendor, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sThirdPartySerialNumber);

        /// <summary>
        /// Same shape as GetFieldForDefaultCountry: an int constant in and a VARIANT out as object,
        /// where an empty VARIANT arrives as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetFieldFromGenInfo([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
    }
    #pragma warning restore 1591
}
