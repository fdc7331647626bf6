/*
 * Declares managed views of COM interfaces and enums so C# code can drive record finding, search
 * screens, code-table ID lookups, and action, alias and appeal objects of the host application
 * through COM interop. Every interface is marked ComImport with a Guid, so calls go to the COM
 * object behind the reference rather than to managed code. TypeIdentifier lets the runtime treat
 * each type as equivalent to a same-identity type declared in another assembly. A session context
 * is passed by reference into the Init methods of the finder, search screen, action and appeal
 * objects. Several interfaces expose their data through a Fields indexer keyed by an enum
 * constant.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Member order in a ComImport interface fixes the vtable slots the runtime calls through, so
    /// reordering or inserting members changes which COM method runs. The DispId values must also
    /// match the COM type's dispatch IDs for late-bound calls.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("9C70F921-6DCA-11D2-BCDE-00E0290E1347")]
    public interface IBBRecordFinder
    {
        [DispId(1610809347)]
        bool Search([In][MarshalAs(UnmanagedType.BStr)] string sDataEntryName);
        /// <summary>
        /// The session context is passed by reference with In and Out, so the COM object may hand
        /// back a different interface pointer and the caller's variable is updated. C# lets callers
        /// omit ref on COM interface methods, but any replacement is then lost in a temporary.
        /// </summary>
        [DispId(1610809349)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        [DispId(1610809350)]
        void CloseDown();
        /// <summary>
        /// Read-only from C#; the BSTR from the COM getter arrives as a managed string.
        /// </summary>
        [DispId(1745027080)]
        string ConstituentID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027080)]
            get;
        }
        
        [DispId(1745027089)]
        bool PromptIfNoMatch
        {
            [DispId(1745027089)]
            get;
            [DispId(1745027089)]
            [param: In]
            set;
        }
        
        [DispId(1745027095)]
        bool AllowAddNew
        {
            [DispId(1745027095)]
            get;
            [DispId(1745027095)]
            [param: In]
            set;
        }
        
        [DispId(1745027096)]
        bbSearchScreenOption SelectedOption
        {
            [DispId(1745027096)]
            get;
        }
        
        /// <summary>
        /// Only a setter is declared, so C# can assign this flag but cannot read it back;
        /// ForceSearchForSingleRecord below works the same way.
        /// </summary>
        [DispId(1745027101)]
        bool IncludeNonConstituent
        {
            [DispId(1745027101)]
            set;
        }
        
        [DispId(1745027103)]
        bool ForceSearchForEmptyString
        {
            [DispId(1745027103)]
            get;
            [DispId(1745027103)]
            [param: In]
            set;
        }
        
        [DispId(1745027104)]
        bool ForceSearchForSingleRecord
        {
            [DispId(1745027104)]
            set;
        }
    }
    
    [ComImport]
    [TypeIdentifier]
    [Guid("A84622A0-8E23-11D3-907F-00C04F648884")]
    public interface IBBRecordSolicitor
    {
        /// <summary>
        /// IndexerName exposes this C# indexer to COM as the parameterized property Fields, and
        /// callers write solicitor[fieldConstant]. Values cross as VARIANTs (UnmanagedType.Struct),
        /// so the getter returns a boxed value whose runtime type depends on the field. The setter
        /// accepts any object the marshaller can turn into a VARIANT.
        /// </summary>
        [DispId(109064193)]
        [IndexerName("Fields")]
        object this[[In] ERecordSolicitorFields lFieldConstant]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(109064193)]
            get;
            [DispId(109064193)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    /// DispIds are scoped per interface, so 1745027080 here names a different member than the same
    /// number in IBBRecordFinder.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("64D8DF31-3EA6-11D2-BCB1-00E0290E1347")]
    public interface IBBSearchScreen
    {
        /// <summary>
        /// This indexer is the AllowAddNew parameterized property keyed by search type, not a
        /// collection lookup, and the per-type flag is read or set with screen[searchType]. The
        /// parameter is marked Optional for COM, but C# indexer syntax still needs an argument.
        /// </summary>
        [DispId(1745027080)]
        [IndexerName("AllowAddNew")]
        bool this[[In][Optional] bbSearchTypes SearchType]
        {
            [DispId(1745027080)]
            get;
            [DispId(1745027080)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// The first search type is required, and any extra types travel through params as a
        /// SAFEARRAY of VARIANTs. For example, AddSearchType(a, b, c) sends a, then an array
        /// holding b and c boxed as objects; with no extras, C# passes an empty array.
        /// </summary>
        [DispId(1610809356)]
        void AddSearchType(
            [In] bbSearchTypes lSearchType,
            [In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] params object[] MoreSearchTypes);
        
        [DispId(1610809357)]
        void ClearSearchTypes();
        
        [DispId(1745027077)]
        IBBDataObject SelectedDataObject
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027077)]
            get;
        }
        
        [DispId(1745027074)]
        bbSearchScreenOption SelectedOption
        {
            [DispId(1745027074)]
            get;
        }
        
        [DispId(1610809361)]
        bool ShowSearchForm();
        
        [DispId(1610809362)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext sc);
        [DispId(1610809363)]
        void CloseDown();
    }
    
    [ComImport]
    [Guid("9C06FD18-0D04-11D2-BC7D-00E0290E1347")]
    [TypeIdentifier]
    public interface IBBSessionContext
    {
        [DispId(1745027075)]
        int CurrentUserID
        {
            [DispId(1745027075)]
            get;
            [DispId(1745027075)]
            [param: In]
            set;
        }
    }
    
    /// <summary>
    /// Inherits IEnumerable, so foreach works on it, while Count and the indexer give direct
    /// access. The index is marshalled as a VARIANT, so which index types and ranges are accepted
    /// is decided by the COM object.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("79B54331-3C50-11D2-BCAE-00E0290E1347")]
    public interface IBBUICollection : System.Collections.IEnumerable
    {
        [DispId(1745027074)]
        int Count
        {
            [DispId(1745027074)]
            get;
        }
        
        [DispId(1745027073)]
        IBBDataObject this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027073)]
            get;
        }
    }
    
    [ComImport]
    [TypeIdentifier]
    [Guid("23FD8490-FC43-11D4-A703-00B0D043BE49")]
    public interface IBBUtilityCode
    {
        /// <summary>
        /// Only sDescription is required. For omitted arguments C# supplies the
        /// DefaultParameterValue false for bUseShort, default values (false, 0) for the other bool
        /// and int parameters, and Type.Missing for the ref object, with ref omission allowed on
        /// COM methods. So GetCampaignID("X") is sent as ("X", false, false, Missing, 0, 0).
        /// </summary>
        [DispId(1610809347)]
        int GetCampaignID(
            [In][MarshalAs(UnmanagedType.BStr)] string sDescription,
            [In][Optional][DefaultParameterValue(false)] bool bUseShort,
            [In][Optional] bool bReturnOppositeDescription,
            [In][Out][Optional][MarshalAs(UnmanagedType.Struct)] ref object sOppositeDescription,
            [In][Optional] int lFundID,
            [In][Optional] int lAppealID);
        
        [DispId(1610809349)]
        bool CampaignUseShortDesc();
        
        /// <summary>
        /// Same argument pattern as GetCampaignID, except that the trailing int IDs are the
        /// campaign and appeal; GetAppealID below takes campaign and fund.
        /// </summary>
        [DispId(1610809353)]
        int GetFundID(
            [In][MarshalAs(UnmanagedType.BStr)] string sDescription,
            [In][Optional][DefaultParameterValue(false)] bool bUseShort,
            [In][Optional] bool bReturnOppositeDescription,
            [In][Out][Optional][MarshalAs(UnmanagedType.Struct)] ref object sOppositeDescription,
            [In][Optional] int lCampaignID,
            [In][Optional] int lAppealID);
        
        [DispId(1610809361)]
        bool FundUseShortDesc();
        
        [DispId(1610809363)]
        int GetAppealID(
            [In][MarshalAs(UnmanagedType.BStr)] string sDescription,
            [In][Optional][DefaultParameterValue(false)] bool bUseShort,
            [In][Optional] bool bReturnOppositeDescription,
            [In][Out][Optional][MarshalAs(UnmanagedType.Struct)] ref object sOppositeDescription,
            [In][Optional] int lCampaignID,
            [In][Optional] int lFundID);
        
        [DispId(1610809365)]
        bool AppealUseShortDesc();
        
        /// <summary>
        /// Unlike the other ID lookups, the appeal ID comes first and is required, and no optional
        /// ID parameters follow the ref object.
        /// </summary>
        [DispId(1610809368)]
        int GetPackageID([In] int lAppealID,
            [In][MarshalAs(UnmanagedType.BStr)] string sDescription,
            [In][Optional][DefaultParameterValue(false)] bool bUseShort,
            [In][Optional] bool bReturnOppositeDescription,
            [In][Out][Optional][MarshalAs(UnmanagedType.Struct)] ref object sOppositeDescription);
        
        /// <summary>
        /// The C# default value produces the same Optional false default as the explicit attributes
        /// above, so GetPackageDescription(id) sends bUseShort = false.
        /// </summary>
        [DispId(1610809369)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPackageDescription([In] int lPackageID, [In] bool bUseShort = false);
        
        [DispId(1610809379)]
        int GetAppealForPackage([In] int lPackageID);
    }
    
    /// <summary>
    /// TypeIdentifier supplies a scope GUID and a type name explicitly, and the runtime uses these
    /// to match this enum with equivalent declarations elsewhere.
    /// </summary>
    [Guid("D60E965F-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeIdentifier("64216D40-4C0D-11D3-90C3-00C04F6D7793", "DRAVOLIN.TopViewFilter_Appeal")]
    public enum TopViewFilter_Appeal
    {
        /// <summary>
        /// Values are distinct powers of two, so OR-ing them keeps each member recoverable:
        /// ActiveOnly | Custom = 2 | 8 = 10. Without a Flags attribute, ToString on such a
        /// combination prints "10" rather than member names.
        /// </summary>
        tvf_Appeal_All = 1,
        tvf_Appeal_ActiveOnly = 2,
        tvf_Appeal_InactiveOnly = 4,
        tvf_Appeal_Custom = 8
    }
    
    [Guid("9D8694BD-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeIdentifier("64216D40-4C0D-11D3-90C3-00C04F6D7793", "DRAVOLIN.TopViewFilter_Bank")]
    public enum TopViewFilter_Bank
    {
        tvf_Bank_All = 1,
        tvf_Bank_CustomWhereClause = 2
    }
    
    [Guid("D60E9675-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeIdentifier("64216D40-4C0D-11D3-90C3-00C04F6D7793", "DRAVOLIN.TopViewFilter_Campaign")]
    public enum TopViewFilter_Campaign
    {
        tvf_Campaign_All = 1,
        tvf_CAMPAIGN_ActiveOnly = 2,
        tvf_CAMPAIGN_InactiveOnly = 4,
        tvf_CAMPAIGN_Custom = 8,
        tvf_CAMPAIGN_GivingHierarchy = 16
    }
    
    [Guid("A80D6CEB-9A42-4CF7-8279-FCE4C575D8D3")]
    [TypeIdentifier("64216D40-4C0D-11D3-90C3-00C04F6D7793", "DRAVOLIN.TopViewFilter_Financial2")]
    public enum TopViewFilter_Financial2
    {
        tvf_Fin2_All = 1,
        tvf_Fin2_PrimaryBank = 2,
        tvf_Fin2_IncludeSpousesRelations = 4,
        tvf_Fin2_CustomWhereClause = 8,
        tvf_Fin2_UseFilterObject = 16
    }
    
    [Guid("D60E966D-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeIdentifier("64216D40-4C0D-11D3-90C3-00C04F6D7793", "DRAVOLIN.TopViewFilter_Fund")]
    public enum TopViewFilter_Fund
    {
        tvf_Fund_All = 1,
        tvf_Fund_ActiveOnly = 2,
        tvf_Fund_InactiveOnly = 4,
        tvf_Fund_Custom = 8
    }
    
    [Guid("9D869504-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeIdentifier("64216D40-4C0D-11D3-90C3-00C04F6D7793", "DRAVOLIN.TopViewFilter_Record")]
    public enum TopViewFilter_Record
    {
        /// <summary>
        /// Bits run from 1 (bit 0) to 16777216 (bit 24), all within a 32-bit int. For example,
        /// Individuals | ExcludeDeceased = 256 | 16 = 272.
        /// </summary>
        tvf_record_All = 1,
        tvf_record_ExcludeInActive = 2,
        tvf_record_InactiveOnly = 4,
        tvf_record_DeceasedOnly = 8,
        tvf_record_ExcludeDeceased = 16,
        tvf_record_Solicitors = 32,
        tvf_record_Constituents = 64,
        tvf_record_HonorMemorials = 128,
        tvf_record_Individuals = 256,
        tvf_record_Matching_Gift_Co = 512,
        tvf_record_Orgs = 1024,
        tvf_record_NoValidAddressOnly = 2048,
        tvf_record_ExcludeNoValidAddress = 4096,
        tvf_record_DupSpouse_HeadOfHouseHold = 8192,
        tvf_record_DupSpouse_FirstOne = 16384,
        tvf_record_DupSpouse_BothSeparate = 32768,
        tvf_record_CustomWhereClause = 65536,
        tvf_record_GroupRecords = 131072,
        tvf_record_UseFilterObject = 262144,
        tvf_record_HasIndOrgRelationships = 524288,
        tvf_record_HasEducationRelationships = 1048576,
        tvf_record_HasFinancialRelationships = 2097152,
        tvf_record_HasSolicitorAssignments = 4194304,
        tvf_record_LinkedToCPCustomers = 8388608,
        tvf_record_NotLinkedToCPCustomers = 16777216
    }
    
    [ComImport]
    [TypeIdentifier]
    [Guid("F171179A-4B9D-11D4-80B5-00B0D0119B1C")]
    public interface _CAction
    {
        /// <summary>
        /// Same VARIANT-based Fields pattern as IBBRecordSolicitor, keyed here by EACTIONFields.
        /// </summary>
        [DispId(1745027122)]
        [IndexerName("Fields")]
        object this[[In] EACTIONFields lFieldConstant]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(1745027122)]
            get;
            [DispId(1745027122)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Each read is a separate COM call that returns an interface pointer wrapped by the
        /// runtime, so repeated reads may be cheaper if cached in a local.
        /// </summary>
        [DispId(1745027120)]
        CActionRemindees Remindees
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027120)]
            get;
        }
        
        [DispId(1745027119)]
        IBBAttributesAPI Attributes
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027119)]
            get;
        }
        
        [DispId(1610809416)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [DispId(1610809418)]
        void CloseDown();
        
        /// <summary>
        /// Save and Validate return nothing. A failing HRESULT from the COM object is turned into
        /// an exception by the runtime, so failures surface as thrown exceptions, not return
        /// values.
        /// </summary>
        [DispId(1610809449)]
        void Save();
        
        [DispId(1610809451)]
        void Validate();
    }
    
    [ComImport]
    [TypeIdentifier]
    [Guid("F171177B-4B9D-11D4-80B5-00B0D0119B1C")]
    public interface _CActionRemindee
    {
        [DispId(1745027101)]
        [IndexerName("Fields")]
        object this[[In] EActionRemindeeFields lFieldConstant]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(1745027101)]
            get;
            [DispId(1745027101)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    [ComImport]
    [Guid("9D8694B1-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeIdentifier]
    public interface _CAlias
    {
        /// <summary>
        /// The key enum is ECONSTITUENTFields, not one named after aliases, so field constants for
        /// this indexer come from that enum.
        /// </summary>
        [DispId(1745027103)]
        [IndexerName("Fields")]
        object this[[In] ECONSTITUENTFields lFieldConstant]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(1745027103)]
            get;
            [DispId(1745027103)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    [ComImport]
    [TypeIdentifier]
    [Guid("D60E965A-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAppeal
    {
        [DispId(1610809402)]
        void CloseDown();
        
        [DispId(1745027119)]
        CPackages Packages
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027119)]
            get;
        }
        
        [DispId(1745027117)]
        CAppealFunds Funds
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027117)]
            get;
        }
        
        [DispId(1745027103)]
        [IndexerName("Fields")]
        object this[[In] EAPPEALFields lFieldConstant]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(1745027103)]
            get;
            [DispId(1745027103)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(1610809424)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        
        /// <summary>
        /// Loads by numeric ID. bReadOnly defaults to false, so Load(id) is the same call as
        /// Load(id, false).
        /// </summary>
        [DispId(1610809425)]
        void Load([In] int lID, [In] bool bReadOnly = false);
        
        /// <summary>
        /// An alternative to Load that finds the record by a unique field chosen from
        /// bbAppealUniqueFields. The value is sent as a VARIANT, so any boxed value compiles, and
        /// type checking happens in the COM object.
        /// </summary>
        [DispId(1610809426)]
        void LoadByField(
            [In] bbAppealUniqueFields lUniqueField,
            [In][MarshalAs(UnmanagedType.Struct)] object vFieldValue);
    }
}
