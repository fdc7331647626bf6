/*
 * Declares the COM interfaces and enums through which managed code drives the DRAVOLIN objects.
 * Each interface is marked ComImport with a fixed Guid, so a cast becomes a QueryInterface for
 * that ID, and each member carries the DispId used when a call goes through IDispatch. Record
 * objects such as batch, action, address, alias, bank, attribute and notepad expose their data
 * through an indexer named Fields, keyed by a field enum and carrying values as VARIANTs boxed in
 * object. Several objects and collections take an IBBSessionContext in Init and expose CloseDown,
 * and the appeal and bank collections also take a TopViewFilter constant in Init.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// TypeIdentifier makes the runtime treat this interface as equivalent to any other type with
    /// the same Guid, so instances can pass between assemblies that each declare it.
    /// </summary>
    [ComImport, Guid("1CED85FC-4D14-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _CBatchField
    {
        /// <summary>
        /// Get and set share one DispId, as a COM property get/put pair; MarshalAs Struct moves the
        /// value as a VARIANT, so the getter returns a boxed value whose .NET type follows the
        /// VARIANT type the COM side returns.
        /// </summary>
        [IndexerName("Fields")]
        object this[[In] DRAVOLIN.EBatchFieldFields lFieldConstant] { [DispId(0x68030022)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030022)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, Guid("082167A6-19F5-4225-A7AB-8E04CD331D78"), TypeIdentifier]
    public interface _CBatchAPI
    {
        /// <summary>
        /// The session context is passed by value here, whereas the _CAction, _CBank, _CAppeals and
        /// _CBanks Init methods take it by ref with In and Out, so those can write a different
        /// reference back into the caller's variable.
        /// </summary>
        [DispId(0x60030006)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSessionContext);
        [DispId(0x60030007)]
        void CloseDown();
        [DispId(0x60030009)]
        void LoadByNumber([MarshalAs(UnmanagedType.BStr), In] string sBatchNumber);
        [DispId(0x6003000a)]
        void Save();
        /// <summary>
        /// Typed as IDispatch and surfaced as object, so a caller must cast to a specific interface
        /// or use late binding to reach any member.
        /// </summary>
        object TempRecords { [DispId(0x68030005)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        object BatchFields { [DispId(0x68030004)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [IndexerName("Fields")]
        object this[[In] DRAVOLIN.EBatchAPIFields lFieldConstant] { [DispId(0x68030003)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030003)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, Guid("5397A637-35D5-11D2-BCA4-00E0290E1347"), TypeIdentifier]
    public interface IBBAttribute
    {
        [IndexerName("Fields")]
        object this[[In] EattributeFields cmp] { [DispId(0x68030016)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030016)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, Guid("B0AF9271-E6E5-11D2-BD31-00E0290E1347"), TypeIdentifier]
    public interface IBBAttributesAPI : IEnumerable
    {
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBAttribute Add();
        [DispId(0x60030003)]
        int Count();
        /// <summary>
        /// vIndex is a VARIANT, so a number or a string can be passed; which keys resolve is
        /// decided on the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006)]
        IBBAttribute Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the returned
        /// IEnumVARIANT in an IEnumerator, and new hides the IEnumerable member so foreach over
        /// this interface uses this declaration.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The argument travels as a VARIANT, so either an attribute object or an ID value can be
        /// given without overloads.
        /// </summary>
        [DispId(0x60030009)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vAttributeOrID);
    }

    /// <summary>
    /// CloseDown declared on its own interface lets code close any object that answers a
    /// QueryInterface for this Guid without knowing its concrete interface.
    /// </summary>
    [ComImport, Guid("A4F2AE49-5B55-419F-AE8F-5F2B1B7B4A88"), TypeIdentifier]
    public interface IBBDisposable
    {
        [DispId(0x60030001)]
        void CloseDown();
    }

    /// <summary>
    /// Returned by IBBSearchScreen.SelectedDataObject; reaching record-specific members means
    /// casting it to that record's interface.
    /// </summary>
    [ComImport, Guid("9C06FD13-0D04-11D2-BC7D-00E0290E1347"), TypeIdentifier]
    public interface IBBDataObject
    {
        [DispId(0x6003000f)]
        void Validate();
    }

    [ComImport, Guid("9C06FD0D-0D04-11D2-BC7D-00E0290E1347"), TypeIdentifier]
    public interface IBBMetaField
    {
        int Count { [DispId(0x6803000a)] get; }
        /// <summary>
        /// IndexerName only sets the property name that reflection and other languages see; in C#
        /// it is still read as meta[fieldConstant].
        /// </summary>
        [IndexerName("Name")]
        string this[[In] int lFieldConstant] { [DispId(0x68030002)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// C# cannot declare a named property with a parameter, so the ReadOnly getter is exposed
        /// as a method marked SpecialName and called as get_ReadOnly(field).
        /// </summary>
        [SpecialName, DispId(0x68030025)]
        bool get_ReadOnly([In] int lFieldConstant);
    }

    /// <summary>
    /// The 32 members cover every integer from 1 to 32 exactly once and are listed by name, not by
    /// value, so they are plain field identifiers rather than bit flags; name casing varies and C#
    /// names are case-sensitive.
    /// </summary>
    [Guid("D60E966B-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.EfundFields")]
    public enum EfundFields
    {
        FUND_fld_ADDEDBYID = 0x10,
        FUND_fld_ANNOTATION_AUTODISPLAY = 0x17,
        FUND_fld_ANNOTATION_TEXT = 0x18,
        Fund_fld_APPLYGST = 0x19,
        FUND_fld_DATEADDED = 15,
        FUND_fld_DATECHANGED = 3,
        Fund_fld_DEFAULT_APPEAL = 2,
        FUND_fld_DEFAULT_CAMPAIGN = 1,
        Fund_fld_DESCRIPTION = 4,
        Fund_fld_END_DATE = 14,
        Fund_fld_FUND_CATEGORY = 5,
        fund_fld_FUND_ID = 6,
        FUND_fld_FUNDTYPE = 0x1a,
        FUND_fld_GL_FUND_CODE = 7,
        Fund_fld_Goal = 8,
        Fund_fld_ID = 9,
        FUND_fld_IMPORT_ID = 0x16,
        Fund_fld_INACTIVE = 0x12,
        FUND_fld_LASTCHANGEDBYID = 0x11,
        Fund_fld_LIMITAPPEALS = 0x14,
        Fund_fld_LIMITCAMPAIGNS = 0x13,
        fund_fld_NOTES = 0x15,
        FUND_fld_PROJECT = 0x1b,
        Fund_fld_RESTRICTED_FLAG = 10,
        FUND_fld_SEQUENCE = 11,
        Fund_fld_START_DATE = 13,
        FUND_fld_SUBFUND_CODE = 12,
        FUND_fld_TRANSACTIONCODE1 = 0x1c,
        FUND_fld_TRANSACTIONCODE2 = 0x1d,
        FUND_fld_TRANSACTIONCODE3 = 30,
        FUND_fld_TRANSACTIONCODE4 = 0x1f,
        FUND_fld_TRANSACTIONCODE5 = 0x20
    }

    /// <summary>
    /// The Fields indexer is keyed by EACTIONFields and the Attributes collection hangs off the
    /// action, next to Init, Save, Validate and CloseDown.
    /// </summary>
    [ComImport, Guid("F171179A-4B9D-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _CAction
    {
        [IndexerName("Fields")]
        object this[[In] EACTIONFields lFieldConstant] { [DispId(0x68030032)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030032)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        IBBAttributesAPI Attributes { [DispId(0x6803002f)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// By ref with In and Out: the caller must pass a variable, and after the call it holds
        /// whatever reference the COM side wrote back.
        /// </summary>
        [DispId(0x60030048)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext);
        [DispId(0x6003004a)]
        void CloseDown();
        [DispId(0x60030069)]
        void Save();
        [DispId(0x6003006b)]
        void Validate();
    }

    /// <summary>
    /// Attributes and Phones return child collections owned by the address, while the Fields
    /// indexer carries the address's own values.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("9D8694AE-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CConstitAddress
    {
        IBBAttributesAPI Attributes { [DispId(0x6803002e)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        CConstitAddressPhones Phones { [DispId(0x6803002c)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [IndexerName("Fields")]
        object this[[In] ECONSTIT_ADDRESSFields lFieldConstant] { [DispId(0x68030025)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030025)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x60030047)]
        void Validate();
    }

    [ComImport, TypeIdentifier, Guid("9D8694B1-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAlias
    {
        /// <summary>
        /// The indexer is keyed by ECONSTITUENTFields, so alias fields are addressed with constants
        /// from that enum.
        /// </summary>
        [IndexerName("Fields")]
        object this[[In] ECONSTITUENTFields lFieldConstant] { [DispId(0x6803001f)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x6803001f)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// DefaultMember("Item") marks Item as the default member for late-bound callers; SortOrder and
    /// SortField are plain read/write properties on the collection.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("D60E9678-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _CAppeals : IEnumerable
    {
        [DispId(0x6003000d)]
        void CloseDown();
        bbSortOrders SortOrder { [DispId(0x68030001)] get; [DispId(0x68030001)] [param: In] set; }
        EAPPEALFields SortField { [DispId(0x68030000)] get; [DispId(0x68030000)] [param: In] set; }
        /// <summary>
        /// Only the session context is required: lFilter defaults to tvf_Appeal_All and bReadOnly
        /// to false, and sCustomWhereClause is passed by ref, so a C# caller must supply a string
        /// variable that the COM side may overwrite.
        /// </summary>
        [DispId(0x6003000f)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext, [Optional, DefaultParameterValue(DRAVOLIN.TopViewFilter_Appeal.tvf_Appeal_All), In] DRAVOLIN.TopViewFilter_Appeal lFilter, [Optional, DefaultParameterValue(false), In] bool bReadOnly, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string sCustomWhereClause);
    }

    [ComImport, TypeIdentifier, Guid("9D8694B9-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CBank
    {
        [DispId(0x6003003b)]
        void CloseDown();
        [IndexerName("Fields")]
        object this[[In] EBANKFields lFieldConstant] { [DispId(0x68030014)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030014)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x60030050)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext);
        [DispId(0x60030053)]
        void Save();
        [DispId(0x60030054)]
        void Validate();
    }

    /// <summary>
    /// Each value is its own bit (1, 2, 4, 8), and All is 1 rather than 0, so a zero filter matches
    /// no named member.
    /// </summary>
    [Guid("D60E965F-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.TopViewFilter_Appeal")]
    public enum TopViewFilter_Appeal
    {
        tvf_Appeal_ActiveOnly = 2,
        tvf_Appeal_All = 1,
        tvf_Appeal_Custom = 8,
        tvf_Appeal_InactiveOnly = 4
    }

    /// <summary>
    /// Only two values, 1 and 2; the where-clause text goes through the separate sCustomWhereClause
    /// argument of _CBanks.Init.
    /// </summary>
    [Guid("9D8694BD-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.TopViewFilter_Bank")]
    public enum TopViewFilter_Bank
    {
        tvf_Bank_All = 1,
        tvf_Bank_CustomWhereClause = 2
    }

    [ComImport, TypeIdentifier, DefaultMember("Item"), Guid("9D869519-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CBanks : IEnumerable
    {
        /// <summary>
        /// Unlike _CAppeals.Init, the where clause here is passed by value and there is no
        /// read-only flag; lFilter defaults to tvf_Bank_All.
        /// </summary>
        [DispId(0x60030005)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext, [Optional, DefaultParameterValue(DRAVOLIN.TopViewFilter_Bank.tvf_Bank_All), In] DRAVOLIN.TopViewFilter_Bank lFilter, [MarshalAs(UnmanagedType.BStr), In, Optional] string sCustomWhereClause);
        [DispId(0x60030006)]
        void CloseDown();
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Init takes the context by ref like the other record objects, and Search returns a bool while
    /// the found ID is read back through ConstituentID.
    /// </summary>
    [ComImport, Guid("9C70F921-6DCA-11D2-BCDE-00E0290E1347"), TypeIdentifier]
    public interface IBBRecordFinder
    {
        [DispId(0x60030003)]
        bool Search([MarshalAs(UnmanagedType.BStr), In] string sDataEntryName);
        [DispId(0x60030005)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);
        [DispId(0x60030006)]
        void CloseDown();
        string ConstituentID { [DispId(0x68030008)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        bool PromptIfNoMatch { [DispId(0x68030011)] get; [DispId(0x68030011)] [param: In] set; }
        bool AllowAddNew { [DispId(0x68030017)] get; [DispId(0x68030017)] [param: In] set; }
        bbSearchScreenOption SelectedOption { [DispId(0x68030018)] get; }
        /// <summary>
        /// IncludeNonConstituent and ForceSearchForSingleRecord have only setters, so C# code can
        /// assign them but cannot read them back.
        /// </summary>
        bool IncludeNonConstituent { [DispId(0x6803001d)] [param: In] set; }
        bool ForceSearchForEmptyString { [DispId(0x6803001f)] get; [DispId(0x6803001f)] [param: In] set; }
        bool ForceSearchForSingleRecord { [DispId(0x68030020)] [param: In] set; }
    }

    /// <summary>
    /// The search setup calls AddSearchType and ClearSearchTypes, ShowSearchForm returns a bool,
    /// and the outcome is read from SelectedOption and SelectedDataObject.
    /// </summary>
    [ComImport, Guid("64D8DF31-3EA6-11D2-BCB1-00E0290E1347"), TypeIdentifier]
    public interface IBBSearchScreen
    {
        /// <summary>
        /// An indexer named AllowAddNew with a bbSearchTypes argument; in C# it is read and written
        /// as screen[searchType].
        /// </summary>
        [IndexerName("AllowAddNew")]
        bool this[[In, Optional] bbSearchTypes SearchType] { [DispId(0x68030008)] get; [DispId(0x68030008)] [param: In] set; }
        /// <summary>
        /// MoreSearchTypes is a SAFEARRAY of VARIANT passed by ref, so a C# caller needs an
        /// object[] variable even when it has no extra types, and the COM side may replace that
        /// array.
        /// </summary>
        [DispId(0x6003000c)]
        void AddSearchType([In] bbSearchTypes lSearchType, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT), In, Out] ref object[] MoreSearchTypes);
        [DispId(0x6003000d)]
        void ClearSearchTypes();
        IBBDataObject SelectedDataObject { [DispId(0x68030005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        bbSearchScreenOption SelectedOption { [DispId(0x68030002)] get; }
        [DispId(0x60030011)]
        bool ShowSearchForm();
        [DispId(0x60030012)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext sc);
        [DispId(0x60030013)]
        void CloseDown();
    }

    [ComImport, TypeIdentifier, Guid("AF1E3C63-5942-11D2-BC67-00E0290E133B")]
    public interface IBBNotepad
    {
        [IndexerName("Fields")]
        object this[[In] ENotepadFields cmp] { [DispId(0x68030000)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030000)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Reaching Notepads means casting the object to this interface; the runtime turns that into a
    /// QueryInterface and throws InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("9144415B-F9E5-4B64-A633-80FFE94BA0B3")]
    public interface IBBAction2
    {
        IBBNotepadsAPI Notepads { [DispId(0x68030002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Add returns the new IBBNotepad, whose Fields indexer is keyed by ENotepadFields; enumeration
    /// uses the same DISPID_NEWENUM adapter as IBBAttributesAPI.
    /// </summary>
    [ComImport, Guid("349AF8B1-E6ED-11D2-BD31-00E0290E1347"), TypeIdentifier]
    public interface IBBNotepadsAPI : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030002)]
        IBBNotepad Add();
        [DispId(0x60030004)]
        int Count();
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        [DispId(0x6003000a)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vNotepadOrID);
    }

    /// <summary>
    /// The only member is CurrentUserID, a read/write int; instances are handed to the Init methods
    /// above.
    /// </summary>
    [ComImport, Guid("9C06FD18-0D04-11D2-BC7D-00E0290E1347"), TypeIdentifier]
    public interface IBBSessionContext
    {
        int CurrentUserID { [DispId(0x68030003)] get; [DispId(0x68030003)] [param: In] set; }
    }

    /// <summary>
    /// The five values 1, 2, 4, 8 and 0x10 each occupy one bit, so OR-ing two, such as 2 | 4 = 6,
    /// keeps both recoverable.
    /// </summary>
    [Guid("A80D6CEB-9A42-4CF7-8279-FCE4C575D8D3"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.TopViewFilter_Financial2")]
    public enum TopViewFilter_Financial2
    {
        tvf_Fin2_All = 1,
        tvf_Fin2_CustomWhereClause = 8,
        tvf_Fin2_IncludeSpousesRelations = 4,
        tvf_Fin2_PrimaryBank = 2,
        tvf_Fin2_UseFilterObject = 0x10
    }

    /// <summary>
    /// Same bit layout as TopViewFilter_Appeal: All 1, ActiveOnly 2, InactiveOnly 4, Custom 8.
    /// </summary>
    [Guid("D60E966D-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.TopViewFilter_Fund")]
    public enum TopViewFilter_Fund
    {
        tvf_Fund_ActiveOnly = 2,
        tvf_Fund_All = 1,
        tvf_Fund_Custom = 8,
        tvf_Fund_InactiveOnly = 4
    }

    /// <summary>
    /// All 25 members are distinct single bits from 1 up to 0x1000000, so OR-ing them stays
    /// unambiguous; for example ExcludeInActive (2) | ExcludeDeceased (0x10) gives 0x12, and each
    /// bit can be tested with a mask.
    /// </summary>
    [Guid("9D869504-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.TopViewFilter_Record")]
    public enum TopViewFilter_Record
    {
        tvf_record_All = 1,
        tvf_record_Constituents = 0x40,
        tvf_record_CustomWhereClause = 0x10000,
        tvf_record_DeceasedOnly = 8,
        tvf_record_DupSpouse_BothSeparate = 0x8000,
        tvf_record_DupSpouse_FirstOne = 0x4000,
        tvf_record_DupSpouse_HeadOfHouseHold = 0x2000,
        tvf_record_ExcludeDeceased = 0x10,
        tvf_record_ExcludeInActive = 2,
        tvf_record_ExcludeNoValidAddress = 0x1000,
        tvf_record_GroupRecords = 0x20000,
        tvf_record_HasEducationRelationships = 0x100000,
        tvf_record_HasFinancialRelationships = 0x200000,
        tvf_record_HasIndOrgRelationships = 0x80000,
        tvf_record_HasSolicitorAssignments = 0x400000,
        tvf_record_HonorMemorials = 0x80,
        tvf_record_Individuals = 0x100,
        tvf_record_InactiveOnly = 4,
        tvf_record_LinkedToCPCustomers = 0x800000,
        tvf_record_Matching_Gift_Co = 0x200,
        tvf_record_NoValidAddressOnly = 0x800,
        tvf_record_NotLinkedToCPCustomers = 0x1000000,
        tvf_record_Orgs = 0x400,
        tvf_record_Solicitors = 0x20,
        tvf_record_UseFilterObject = 0x40000
    }
}
