/*
 * Declares the COM enums and interfaces that managed code uses to drive a constituent database
 * library. Each interface is bound by its Guid and each member by its DispId, so every call runs
 * in the COM object. A _REAPI object is initialized with a serial number and optional login
 * details and then exposes an IBBSessionContext. Every other Init here takes that context type by
 * ref, which ties records, collections, funds, financials and code tables to one session. Single
 * objects read and write data through a Fields indexer that takes a field enum and carries
 * VARIANTs. The enums supply the integer constants passed across that boundary.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Reflection;

    /// <summary>
    /// TypeIdentifier with a scope Guid and a name makes this enum type-equivalent to the
    /// same-named enum in other assemblies. Its values are sparse constants sent as integers:
    /// aufIMPORT_ID is 0x17, which is 23. Renumbering a member would select a different field.
    /// </summary>
    [TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.bbAppealUniqueFields"), Guid("D60E965E-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum bbAppealUniqueFields
    {
        aufAPPEAL_DESCRIPTION = 5,
        aufAPPEAL_ID = 1,
        aufAPPEAL_PRIMARYID = 7,
        aufIMPORT_ID = 0x17
    }

    /// <summary>
    /// The 17 members take the values 1 through 18, with 9 unused. Hex and decimal literals are
    /// mixed, so FINANCIAL at 0x11 is 17 and PROPOSAL at 0x12 is 18.
    /// </summary>
    [Guid("635500A6-3EA8-11D2-BCB1-00E0290E1347"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.bbAttributeRecordTypes")]
    public enum bbAttributeRecordTypes
    {
        bbAttributeRecordType_ACTION = 3,
        bbAttributeRecordType_APPEAL = 8,
        bbAttributeRecordType_CAMPAIGN = 7,
        bbAttributeRecordType_CONSTIT_ADDRESS = 12,
        bbAttributeRecordType_CONSTITUENT = 1,
        bbAttributeRecordType_EDUCATION = 4,
        bbAttributeRecordType_FINANCIAL = 0x11,
        bbAttributeRecordType_FUND = 10,
        bbAttributeRecordType_GIFT = 2,
        bbAttributeRecordType_INDIVIDUAL_RELATIONSHIP = 15,
        bbAttributeRecordType_JOB = 13,
        bbAttributeRecordType_MEMBERSHIP = 14,
        bbAttributeRecordType_ORGANIZATION_RELATIONSHIP = 0x10,
        bbAttributeRecordType_PACKAGE = 11,
        bbAttributeRecordType_PARTICIPANT = 6,
        bbAttributeRecordType_PROPOSAL = 0x12,
        bbAttributeRecordType_SPECIAL_EVENT = 5
    }

    /// <summary>
    /// cufIMPORT_ID is 0x13, which is 19. That is not the 23 used by aufIMPORT_ID, so import-id
    /// constants cannot be shared between these enums.
    /// </summary>
    [Guid("D60E9674-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.bbCampaignUniqueFields")]
    public enum bbCampaignUniqueFields
    {
        cufCAMPAIGN_DESCRIPTION = 5,
        cufCAMPAIGN_ID = 1,
        cufIMPORT_ID = 0x13
    }

    /// <summary>
    /// The numbering differs from the appeal and campaign enums. fufFUND_ID is 6 and fufIMPORT_ID
    /// is 0x16, which is 22.
    /// </summary>
    [Guid("D60E966C-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.bbFUNDUniqueFields")]
    public enum bbFUNDUniqueFields
    {
        fufFUND_DESCRIPTION = 4,
        fufFUND_ID = 6,
        fufIMPORT_ID = 0x16
    }

    /// <summary>
    /// Address collection of a constituent. Count is a method here, not a property.
    /// </summary>
    [ComImport, Guid("9D8694B0-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier, DefaultMember("Item")]
    public interface _CConstitAddresses : IEnumerable
    {
        [DispId(0x6003000B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CConstitAddress Add();
        [DispId(0x6003000E)]
        int Count();
        /// <summary>
        /// DispId -4 is the COM new-enum id. The custom marshaler wraps the returned COM enumerator
        /// as an IEnumerator, and new hides the inherited IEnumerable member so foreach goes
        /// through this binding.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The first argument is a VARIANT, so either an address object or a key can be passed.
        /// bBreakAllLinks is false unless the caller sets it.
        /// </summary>
        [DispId(0x60030018)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vConstitAddressOrKey, [In] bool bBreakAllLinks = false);
    }

    [ComImport, Guid("9D8694AB-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _CConstitAddressPhone
    {
        /// <summary>
        /// IndexerName makes the indexer appear as a property named Fields. Its getter and setter
        /// share one DispId, and values cross as VARIANTs, so the runtime type of what is read
        /// depends on the field constant.
        /// </summary>
        [IndexerName("Fields")]
        object this[[In] ECONSTIT_ADDRESS_PHONEFields lFieldConstant] { [DispId(0x68030020)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030020)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, Guid("9D8694E6-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _CConstitAppeal
    {
        [IndexerName("Fields")]
        object this[[In] ECONSTITUENT_APPEALSFields lFieldConstant] { [DispId(0x68030023)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030023)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, Guid("9D8694DF-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _CConstituentCode
    {
        [IndexerName("Fields")]
        object this[[In] ECONSTITUENT_CODEFields lFieldConstant] { [DispId(0x6803001F)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x6803001F)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, TypeIdentifier, Guid("9D8694E3-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CConstituentSolicitCode
    {
        [IndexerName("Fields")]
        object this[[In] ECONSTITUENT_SOLICITCODESFields lFieldConstant] { [DispId(0x6803001F)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x6803001F)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Single financial record with an Init, Validate, Save and CloseDown lifecycle, plus the same
    /// Fields indexer pattern.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("DBFD29F3-506D-460E-87A7-69292DF3E480")]
    public interface _CFinancial2
    {
        [DispId(0x60030038)]
        void CloseDown();
        [IndexerName("Fields")]
        object this[[In] EFINANCIAL2Fields lFieldConstant] { [DispId(0x6803002E)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x6803002E)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x60030040)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [DispId(0x60030043)]
        void Save();
        [DispId(0x60030044)]
        void Validate();
    }

    [ComImport, TypeIdentifier, Guid("63323CD2-11F6-4A31-BEED-0465F07794C3"), DefaultMember("Item")]
    public interface _CFinancials2 : IEnumerable
    {
        [DispId(0x60030010)]
        void CloseDown();
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Only lFilter has an explicit default, tvf_Fin2_All, given through DefaultParameterValue.
        /// The constituent id, where clause and read-only flag are merely marked Optional.
        /// </summary>
        [DispId(0x6003000F)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional] int lConstituentID, [In, DefaultParameterValue(TopViewFilter_Financial2.tvf_Fin2_All), Optional] TopViewFilter_Financial2 lFilter, [In, MarshalAs(UnmanagedType.BStr), Optional] string sCustomWhereClause, [In, Optional] bool bReadOnly);
    }

    [ComImport, Guid("D60E9677-4B9B-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeIdentifier]
    public interface _CFunds : IEnumerable
    {
        [DispId(0x6003000D)]
        void CloseDown();
        /// <summary>
        /// Unlike the other collection Init methods, this one declares its defaults in C# syntax:
        /// every fund, read-write, and an empty custom where clause.
        /// </summary>
        [DispId(0x6003000F)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In] TopViewFilter_Fund lFilter = TopViewFilter_Fund.tvf_Fund_All, [In] bool bReadOnly = false, [In, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause = "");
        /// <summary>
        /// SortOrder and SortField are read/write properties. Each one's getter and setter share a
        /// DispId.
        /// </summary>
        bbSortOrders SortOrder { [DispId(0x68030001)] get; [DispId(0x68030001)] [param: In] set; }
        EfundFields SortField { [DispId(0x68030000)] get; [DispId(0x68030000)] [param: In] set; }
    }

    [ComImport, TypeIdentifier, Guid("EFE452BA-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CGiftSplit
    {
        [IndexerName("Fields")]
        object this[[In] EGiftSplitFields lFieldConstant] { [DispId(0x6803002A)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x6803002A)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Only two values are declared: 1 for an organization and 2 for an individual.
    /// </summary>
    [Guid("16C007A0-7002-11D2-BCE0-00E0290E1347"), TypeIdentifier("64216d40-4c0d-11d3-90c3-00c04f6d7793", "DRAVOLIN.bbKeyIndicator")]
    public enum bbKeyIndicator
    {
        bbki_INDIVIDUAL = 2,
        bbki_ORG = 1
    }

    /// <summary>
    /// Constituent record. Scalar data goes through Fields, and child data is reached through
    /// read-only collection properties such as Addresses, Appeals, Actions, codes, aliases,
    /// attributes and notepads.
    /// </summary>
    [ComImport, Guid("9D869501-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _CRecord
    {
        CAliases Aliases { [DispId(0x68030043)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IBBAttributesAPI Attributes { [DispId(0x6803003C)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030064)]
        void CloseDown();
        [IndexerName("Fields")]
        object this[[In] ERECORDSFields lFieldConstant] { [DispId(0x68030028)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030028)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        CConstituentActions Actions { [DispId(0x6803003B)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        CConstitAppeals Appeals { [DispId(0x68030033)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        CConstitAddresses Addresses { [DispId(0x6803003F)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// PreferredAddress returns a single CConstitAddress rather than the collection.
        /// </summary>
        CConstitAddress PreferredAddress { [DispId(0x6803003E)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Loads a record by a unique field. The enum picks the field, and the VARIANT carries the
        /// value to match.
        /// </summary>
        [DispId(0x60030052)]
        void LoadByField([In] bbRECORDUniqueFields lUniqueField, [MarshalAs(UnmanagedType.Struct), In] object vFieldValue);
        [DispId(0x6003006F)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [DispId(0x60030073)]
        void Save();
        [DispId(0x60030074)]
        void Validate();
        CConstituentCodes ConstituentCodes { [DispId(0x68030042)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        CConstituentSolicitCodes SolicitCodes { [DispId(0x68030041)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IBBNotepadsAPI Notepads { [DispId(0x6803003A)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, TypeIdentifier, DefaultMember("Item"), Guid("9D869506-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CRecords : IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default-value id. Together with DefaultMember("Item"), it lets the
        /// collection be indexed directly, with the index passed as a VARIANT.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CRecord Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// When lFilter is omitted, the collection defaults to constituent records through
        /// tvf_record_Constituents.
        /// </summary>
        [DispId(0x60030013)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, DefaultParameterValue(TopViewFilter_Record.tvf_record_Constituents), Optional] TopViewFilter_Record lFilter, [In, MarshalAs(UnmanagedType.BStr), Optional] string sCustomWhereClause, [In, Optional] bool bReadOnly);
        [DispId(0x60030014)]
        void CloseDown();
        [DispId(0x60030019)]
        int Count();
    }

    [ComImport, Guid("E5437727-4B9A-11D4-80B5-00B0D0119B1C"), TypeIdentifier, DefaultMember("Item")]
    public interface _CTableEntries : IEnumerable
    {
        [DispId(0x60030001)]
        void CloseDown();
        [DispId(0x60030002)]
        int Count();
        /// <summary>
        /// lCodeTableID is optional and selects which code table's entries the collection loads.
        /// </summary>
        [DispId(0x60030003)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional] int lCodeTableID);
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTableEntry Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    }

    [ComImport, Guid("E5437705-4B9A-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _CTableEntry
    {
        [DispId(0x6003002F)]
        void CloseDown();
        /// <summary>
        /// Description crosses as a BSTR, while TableNumber is typed by ECodeTableNumbers.
        /// </summary>
        string Description { [DispId(0x68030029)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030029)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        ECodeTableNumbers TableNumber { [DispId(0x68030028)] get; [DispId(0x68030028)] [param: In] set; }
        /// <summary>
        /// bGetIDViaSuperData defaults to false.
        /// </summary>
        [DispId(0x6003003C)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In] bool bGetIDViaSuperData = false);
        [DispId(0x6003003E)]
        void Save();
    }

    /// <summary>
    /// Entry point of the API. It reports failures as text through LastErrorMessage and exposes the
    /// SessionContext that the other Init methods receive.
    /// </summary>
    [ComImport, Guid("13FCEC5E-4B9B-11D4-80B5-00B0D0119B1C"), TypeIdentifier]
    public interface _REAPI
    {
        IBBSessionContext SessionContext { [DispId(0x68030003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        string LastErrorMessage { [DispId(0x68030001)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Only the serial number is required. User name, password and vendor default to empty
        /// strings, the database number defaults to 0, and the mode defaults to amStandalone. The
        /// result comes back as a bool rather than through an exception.
        /// </summary>
        [DispId(0x6003000A)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string sSerialNumber, [In, MarshalAs(UnmanagedType.BStr)] string sUserName = "", [In, MarshalAs(UnmanagedType.BStr)] string sPWD = "", [In] int DatabaseNumber = 0, [In, MarshalAs(UnmanagedType.BStr)] string sThirdPartyVendor = "", [In] AppMode lAppMode = AppMode.amStandalone);
    }
}
