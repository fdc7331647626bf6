#pragma warning disable 1591

namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ERECORDSFields
    /// </summary>
    [Guid("F57388FA-8E0D-11D3-BE68-00C04F20D357")]
    public enum ERECORDSFields {

        /// <summary>
        /// Record field numbers run from 1 to 111 with no gaps. The integer, not the name, is what
        /// crosses to the COM side, so renumbering or inserting an entry would make existing
        /// constants select different fields.
        /// </summary>
        RECORDS_fld_ADDED_BY = 1,

        RECORDS_fld_ANNOTATION_AUTODISPLAY = 2,

        RECORDS_fld_BIRTHPLACE = 3,

        RECORDS_fld_BIRTH_DATE = 4,

        RECORDS_fld_CONSTITUENT_ID = 5,

        RECORDS_fld_DATE_ADDED = 6,

        RECORDS_fld_DATE_LAST_CHANGED = 7,

        RECORDS_fld_DECEASED_DATE = 8,

        RECORDS_fld_EMPLOYEES = 9,

        RECORDS_fld_ETHNICITY = 10,

        RECORDS_fld_FIRST_NAME = 11,

        RECORDS_fld_FISCAL_YEAR_STARTS = 12,

        RECORDS_fld_IS_HONORMEMORIAL = 13,

        RECORDS_fld_ID = 14,

        RECORDS_fld_IMPORT_ID = 15,

        RECORDS_fld_INCOME = 16,

        RECORDS_fld_INCOME_LEVEL = 17,

        RECORDS_fld_INDUSTRY = 18,

        RECORDS_fld_KEY_INDICATOR = 19,

        RECORDS_fld_KEY_POSITION = 20,

        RECORDS_fld_LAST_CHANGED_BY = 21,

        /// <summary>
        /// Example: passing this constant, cast to int, to IBBDataObject's Fields indexer sends the
        /// value 22.
        /// </summary>
        RECORDS_fld_LAST_NAME = 22,

        RECORDS_fld_MAIDEN_NAME = 23,

        RECORDS_fld_MARITAL_STATUS = 24,

        RECORDS_fld_MATCHING_FACTOR = 25,

        RECORDS_fld_MATCHING_GIFT_FLAG = 26,

        RECORDS_fld_MAX_MATCH_ANNUAL = 27,

        RECORDS_fld_MAX_MATCH_PER_GIFT = 28,

        RECORDS_fld_MAX_MATCH_TOTAL = 29,

        RECORDS_fld_MIDDLE_NAME = 30,

        RECORDS_fld_MIN_MATCH_ANNUAL = 31,

        RECORDS_fld_MIN_MATCH_PER_GIFT = 32,

        RECORDS_fld_MIN_MATCH_TOTAL = 33,

        RECORDS_fld_NICKNAME = 34,

        RECORDS_fld_ORG_ID = 35,

        RECORDS_fld_ORG_NAME = 36,

        RECORDS_fld_PARENT_CORP = 37,

        RECORDS_fld_PARENT_CORP_ID = 38,

        RECORDS_fld_PRIMARY_ADDRESSEE_ID = 39,

        RECORDS_fld_PRIMARY_ADDRESSEE = 40,

        RECORDS_fld_PRIMARY_ADDRESSEE_EDIT = 41,

        RECORDS_fld_PRIMARY_SALUTATION_ID = 42,

        RECORDS_fld_PRIMARY_SALUTATION = 43,

        RECORDS_fld_PRIMARY_SALUTATION_EDIT = 44,

        RECORDS_fld_RECEIPT_TYPE = 45,

        RECORDS_fld_RELIGION = 46,

        RECORDS_fld_MATCHFINDER_ID = 47,

        RECORDS_fld_GENDER = 48,

        RECORDS_fld_SOCIAL_SECURITY_NO = 49,

        RECORDS_fld_SOLICITOR_FLAG = 50,

        RECORDS_fld_SPOUSE_ID = 51,

        RECORDS_fld_SUBSIDIARIES = 52,

        RECORDS_fld_SUFFIX_1 = 53,

        RECORDS_fld_SUFFIX_2 = 54,

        RECORDS_fld_TARGET = 55,

        RECORDS_fld_TITLE_1 = 56,

        RECORDS_fld_TITLE_2 = 57,

        RECORDS_fld_IS_CONSTITUENT = 58,

        RECORDS_fld_FULL_NAME = 59,

        RECORDS_fld_INACTIVE = 60,

        RECORDS_fld_ANONYMOUS = 61,

        RECORDS_fld_NO_VALID_ADDRESSES = 62,

        RECORDS_fld_SYNCHRONIZE_FULLNAME = 63,

        RECORDS_fld_DECEASED = 64,

        RECORDS_fld_ANNOTATION_TEXT = 65,

        RECORDS_fld_MATCH_NOTES = 66,

        RECORDS_fld_ACADEMY_ID = 67,

        RECORDS_fld_SOLICITOR_INACTIVE = 68,

        RECORDS_fld_PREFERRED_ADDRESS = 69,

        RECORDS_fld_AGE = 70,

        RECORDS_fld_YEARBORN = 71,

        RECORDS_fld_MONTHBORN = 72,

        RECORDS_fld_CONSTITUENT_PAYS_TAX = 73,

        RECORDS_fld_DECLARATION_MADE = 74,

        RECORDS_fld_CONFIRMATION_SENT = 75,

        RECORDS_fld_CONFIRMATION_RETURNED = 76,

        RECORDS_fld_TAX_NOTES = 77,

        RECORDS_fld_SORT_NAME = 78,

        RECORDS_fld_NO_EMAIL = 79,

        RECORDS_fld_CONSTITUENT_CODE = 80,

        RECORDS_fld_DECLARATION_ENDS_ON = 81,

        RECORDS_fld_DECLARATION_STARTS_ON = 82,

        RECORDS_fld_TAX_PAYER_STATUS = 83,

        RECORDS_fld_DECLARATION_INDICATOR = 84,

        RECORDS_fld_ACADEMY_DATE_LAST_CHANGED = 85,

        RECORDS_fld_ACADEMY_LAST_CHANGED_BY = 86,

        RECORDS_fld_INTEGRATION_ID = 87,

        RECORDS_fld_INTEGRATION_DATE_LAST_CHANGED = 88,

        RECORDS_fld_AP7VENDORSID = 89,

        RECORDS_fld_INTEGRATIONHASH = 90,

        RECORDS_fld_DECLARATION_SOURCE = 91,

        RECORDS_fld_GIVING_SCORE_STATUS = 92,

        RECORDS_fld_GIVING_SCORE_OVERRIDE = 93,

        RECORDS_fld_USE_BB_GIVING_SCORE = 94,

        RECORDS_fld_GIVING_SCORE_OVERRIDE_DATE = 95,

        RECORDS_fld_DISPLAY_NAME_QUERY = 96,

        RECORDS_fld_PREFERRED_ADDRESS_BLOCK = 97,

        RECORDS_fld_PREFERRED_ADDRESS_CITY = 98,

        RECORDS_fld_PREFERRED_ADDRESS_STATE = 99,

        RECORDS_fld_PREFERRED_ADDRESS_POST_CODE = 100,

        RECORDS_fld_PREFERRED_ADDRESS_COUNTRY = 101,

        RECORDS_fld_PREFERRED_ADDRESS_COUNTY = 102,

        RECORDS_fld_PREFERRED_ADDRESS_NZCITY = 103,

        RECORDS_fld_PREFERRED_ADDRESS_SUBURB = 104,

        RECORDS_fld_LAST_GIFT = 105,

        RECORDS_fld_LARGEST_GIFT = 106,

        RECORDS_fld_FIRST_GIFT = 107,

        RECORDS_fld_CONSTITUENT_CODE_2 = 108,

        RECORDS_fld_CONSTITUENT_CODE_3 = 109,

        RECORDS_fld_PRIMARY_SALUTATION_QUERY = 110,

        /// <summary>
        /// This is the highest record constant, 111.
        /// </summary>
        RECORDS_fld_PRIMARY_ADDRESSEE_QUERY = 111,
    }

    /// <summary>
    /// ERecordSolicitorFields
    /// </summary>
    [Guid("DFE06D30-8E25-11D3-907F-00C04F648884")]
    public enum ERecordSolicitorFields {

        /// <summary>
        /// Solicitor field constants run from 1 to 11. As with every enum here, the server
        /// identifies a field by its value, so these values must stay as they are.
        /// </summary>
        RECORDSOLICITOR_fld_Id = 1,

        RECORDSOLICITOR_fld_ParentId = 2,

        RECORDSOLICITOR_fld_SolicitorId = 3,

        RECORDSOLICITOR_fld_DataEntryName = 4,

        RECORDSOLICITOR_fld_Amount = 5,

        RECORDSOLICITOR_fld_Sequence = 6,

        RECORDSOLICITOR_fld_Import_ID = 7,

        RECORDSOLICITOR_fld_GrossAmount = 8,

        RECORDSOLICITOR_fld_TaxClaimAmount = 9,

        RECORDSOLICITOR_fld_GrossBalance = 10,

        RECORDSOLICITOR_fld_Balance = 11,
    }

    /// <summary>
    /// ETributeFields
    /// </summary>
    [Guid("9D8694F3-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum ETributeFields {

        /// <summary>
        /// Tribute field constants run from 1 to 17 in one unbroken sequence.
        /// </summary>
        Tribute_fld_ID = 1,

        Tribute_fld_TRIBUTE_TYPE = 2,

        Tribute_fld_DESCRIPTION = 3,

        Tribute_fld_FROM_DATE = 4,

        Tribute_fld_TO_DATE = 5,

        Tribute_fld_NOTES = 6,

        Tribute_fld_ACTIVE = 7,

        Tribute_fld_SEQUENCE = 8,

        Tribute_fld_RECORDS_ID = 9,

        Tribute_fld_IMPORT_ID = 10,

        Tribute_fld_ADDEDBYID = 11,

        Tribute_fld_DATEADDED = 12,

        Tribute_fld_LASTCHANGEDBYID = 13,

        Tribute_fld_DATECHANGED = 14,

        Tribute_fld_TOTALGIFTS = 15,

        Tribute_fld_TOTALGIFTAMOUNT = 16,

        Tribute_fld_DEFAULT_FUND = 17,
    }

    /// <summary>
    /// EUSERFields
    /// </summary>
    [Guid("50AE8041-D8A9-11D2-BD27-00E0290E1347")]
    public enum EUSERFields {

        /// <summary>
        /// User field constants run from 1 to 116 without gaps. Member names keep the mixed casing
        /// they are declared with, and C# is case-sensitive, so each one must be spelled exactly as
        /// shown.
        /// </summary>
        USER_fld_CASS_FILE_PATH = 1,

        USER_fld_ACCUMAILPRESENT = 2,

        USER_fld_A_S_DUP_ADDRESSEE = 3,

        USER_fld_A_S_DUP_FROM = 4,

        USER_fld_A_S_DUP_OTHERWISE = 5,

        USER_fld_A_S_DUP_USE = 6,

        USER_fld_A_S_HEAD_ADDRESSEE = 7,

        USER_fld_A_S_HEAD_FROM = 8,

        USER_fld_A_S_HEAD_OTHERWISE = 9,

        USER_fld_A_S_HEAD_USE = 10,

        USER_fld_CHANGE_PASSWORD = 11,

        USER_fld_CLASS_OF_FORMAT = 12,

        USER_fld_CONFIRM_DUPS = 13,

        USER_fld_CSCHANGEFLAG = 14,

        USER_fld_CSPWD = 15,

        USER_fld_CSUID = 16,

        USER_fld_DELETED = 17,

        USER_fld_DESCRIPTION = 18,

        USER_fld_ENTER_KEY = 19,

        USER_fld_GL_SYSTEM_PATH = 20,

        USER_fld_GRAPH_TYPE = 21,

        USER_fld_NAME = 22,

        USER_fld_PASSWORD = 23,

        USER_fld_PHONE_FORMAT = 24,

        USER_fld_SPREADSHEET_DATA_PATH = 25,

        USER_fld_SPREADSHEET_NAME = 26,

        USER_fld_SPREADSHEET_PATH = 27,

        USER_fld_USEAUTOCOMPLETE = 28,

        USER_fld_USER_ID = 29,

        USER_fld_USESHORTFUNDDESC = 30,

        USER_fld_WP_DATA_PATH = 31,

        USER_fld_WP_NAME = 32,

        USER_fld_WP_PATH = 33,

        USER_fld_DefaultSearchField = 34,

        USER_fld_ValidateCardNum = 35,

        USER_fld_RepWriter_DB_Path = 36,

        USER_fld_APPEALFORMAT = 37,

        USER_fld_FUNDFORMAT = 38,

        USER_fld_CAMPAIGNFORMAT = 39,

        USER_fld_EVENTFORMAT = 40,

        USER_fld_MEMBERSHIPFORMAT = 41,

        USER_fld_CONSTITNAMEFORMAT = 42,

        USER_fld_NONCONSTITNAMEFORMAT = 43,

        USER_fld_ATTRIBUTENAMEFORMAT = 44,

        USER_fld_SPREADLOCKCOLOR = 45,

        USER_fld_GLACCOUNTMASK = 46,

        USER_fld_GLACCOUNTMASKOPTION = 47,

        USER_fld_ASRELATIONADDRESSEE = 48,

        USER_fld_ASRELATIONFROM = 49,

        USER_fld_ASRELATIONOTHERWISE = 50,

        USER_fld_ASRELATIONUSE = 51,

        USER_fld_ASCONTACTADDRESSEE = 52,

        USER_fld_ASCONTACTFROM = 53,

        USER_fld_ASCONTACTOTHERWISE = 54,

        USER_fld_ASCONTACTUSE = 55,

        USER_fld_ICVERIFYPATH = 56,

        USER_fld_ICVERIFYSTATIONID = 57,

        USER_fld_SHELL_START_PAGE = 58,

        USER_fld_CLICK_PREFERENCE = 59,

        USER_fld_SHOW_SAVE_MESSAGE = 60,

        USER_fld_SHOW_TOOLTIPS = 61,

        USER_fld_SHOW_SHELLICONS = 62,

        USER_fld_SHOW_ACTION_REMINDERS_AT_START = 63,

        USER_fld_SHOW_TIP_OF_DAY = 64,

        USER_fld_WELCOME_SCREEN_BIT_MASK = 65,

        USER_fld_CALENDAR_SHOW = 66,

        USER_fld_CALENDAR_ONLY_ITEMS_FOR = 67,

        USER_fld_CALENDAR_ONLY_THESE_ITEMS_MASK = 68,

        USER_fld_SHELL_NAV_START_COLOR = 69,

        USER_fld_SHELL_NAV_END_COLOR = 70,

        USER_fld_SHELL_NAV_TEXT_COLOR = 71,

        USER_fld_SHELL_NAV_FLY_COLOR = 72,

        USER_fld_SHELL_PAGE_HEAD_COLOR = 73,

        USER_fld_SHELL_PAGE_TEXT_COLOR = 74,

        USER_fld_SHELL_PAGE_FLY_COLOR = 75,

        USER_fld_SHELL_PAGE_LINE_COLOR = 76,

        USER_fld_REQUIRED_FLD_COLOR = 77,

        USER_fld_FLY_COLOR = 78,

        USER_fld_PAGE_BACKCOLOR = 79,

        USER_fld_SHOW_PAGE_GRAPHICS = 80,

        USER_fld_GLWin_DB_Local = 81,

        USER_fld_GLWin_DB_Path = 82,

        USER_fld_HASSUPERVISORRIGHTS = 83,

        USER_fld_CONSTITUENTID = 84,

        USER_fld_PARTICIPANT_FORMAT = 85,

        USER_fld_ACTION_FOLLOWUP_PROMPT = 86,

        USER_fld_CAN_CHANGE_OPTIONS = 87,

        USER_fld_DATE_ADDED = 88,

        USER_fld_ADDED_BY_ID = 89,

        USER_fld_DATE_LAST_CHANGED = 90,

        USER_fld_LAST_CHANGED_BY_ID = 91,

        USER_fld_CODETABLE_LONG_DESC = 92,

        USER_fld_CURRENT_TIP = 93,

        USER_fld_ExportDataPath = 94,

        USER_fld_ExceptionReportPath = 95,

        USER_fld_GL_Workfile_Path = 96,

        USER_fld_OUTLOOK_NAME = 97,

        USER_fld_HIDE_SPOUSE_RELATIONSHIPS = 98,

        USER_fld_DB_USER = 99,

        USER_fld_HIDE_SPOUSE_ADDRESSES = 100,

        USER_fld_HIDE_NONMAIL_ADDRESSES = 101,

        USER_fld_MAXIMIZE_PREVIEW_FOR_REPORTS = 102,

        USER_fld_MAXIMIZE_PREVIEW_FOR_MAIL = 103,

        USER_fld_DB_USER_PWD = 104,

        USER_fld_UseWindowsAuthentication = 105,

        USER_fld_UseRE7Authentication = 106,

        USER_fld_Logon = 107,

        USER_fld_SID = 108,

        USER_fld_CP_USER_ID = 109,

        USER_fld_CP_WORKGROUP_ID = 110,

        USER_fld_CP_PASSWORD = 111,

        USER_fld_CP_TICKET_ENTRY_METHOD = 112,

        USER_fld_WINDOWSUSERONLY = 113,

        USER_fld_MATCHFINDER_PATH = 114,

        USER_fld_ACCOUNT_LOCKED_DATE = 115,

        USER_fld_ACCOUNT_LOCKED_OUT = 116,
    }

    /// <summary>
    /// EattributeFields
    /// </summary>
    [Guid("5397A63A-35D5-11D2-BCA4-00E0290E1347")]
    public enum EattributeFields {

        /// <summary>
        /// Attribute field constants 1 to 8 are the key type of IBBAttribute's Fields indexer, so
        /// only these members are accepted there without a cast.
        /// </summary>
        Attribute_fld_ATTRIBUTES_ID = 1,

        Attribute_fld_ATTRIBUTETYPES_ID = 2,

        Attribute_fld_VALUE = 3,

        Attribute_fld_COMMENTS = 4,

        Attribute_fld_SEQUENCE = 5,

        Attribute_fld_ATTRIBUTEDATE = 6,

        Attribute_fld_PARENTID = 7,

        Attribute_fld_IMPORTID = 8,
    }

    /// <summary>
    /// EfundFields
    /// </summary>
    [Guid("D60E966B-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum EfundFields {

        /// <summary>
        /// Fund constants run from 1 to 32. Member names mix the FUND_, Fund_ and fund_ prefixes,
        /// so code that looks one up must match its exact casing.
        /// </summary>
        FUND_fld_DEFAULT_CAMPAIGN = 1,

        Fund_fld_DEFAULT_APPEAL = 2,

        FUND_fld_DATECHANGED = 3,

        Fund_fld_DESCRIPTION = 4,

        Fund_fld_FUND_CATEGORY = 5,

        fund_fld_FUND_ID = 6,

        FUND_fld_GL_FUND_CODE = 7,

        Fund_fld_Goal = 8,

        Fund_fld_ID = 9,

        Fund_fld_RESTRICTED_FLAG = 10,

        FUND_fld_SEQUENCE = 11,

        FUND_fld_SUBFUND_CODE = 12,

        Fund_fld_START_DATE = 13,

        Fund_fld_END_DATE = 14,

        FUND_fld_DATEADDED = 15,

        FUND_fld_ADDEDBYID = 16,

        FUND_fld_LASTCHANGEDBYID = 17,

        Fund_fld_INACTIVE = 18,

        Fund_fld_LIMITCAMPAIGNS = 19,

        Fund_fld_LIMITAPPEALS = 20,

        fund_fld_NOTES = 21,

        FUND_fld_IMPORT_ID = 22,

        FUND_fld_ANNOTATION_AUTODISPLAY = 23,

        FUND_fld_ANNOTATION_TEXT = 24,

        Fund_fld_APPLYGST = 25,

        FUND_fld_FUNDTYPE = 26,

        FUND_fld_PROJECT = 27,

        FUND_fld_TRANSACTIONCODE1 = 28,

        FUND_fld_TRANSACTIONCODE2 = 29,

        FUND_fld_TRANSACTIONCODE3 = 30,

        FUND_fld_TRANSACTIONCODE4 = 31,

        FUND_fld_TRANSACTIONCODE5 = 32,
    }

    /// <summary>
    /// A notepad object whose data is reached only through its Fields indexer, which is keyed by
    /// ENotepadFields.
    /// </summary>
    [ComImport()]
    [Guid("AF1E3C63-5942-11D2-BC67-00E0290E133B")]
    public interface IBBNotepad {

        /// <summary>
        /// IndexerName makes the indexer's underlying property use the name Fields instead of the
        /// default Item. C# callers still write notepad[field].
        /// </summary>
        [IndexerName("Fields")]
        [DispId(1745027072)]
        object this[[In()] ENotepadFields cmp] {
            // The getter and setter share one DispId, and COM tells them apart by invoke kind.
            // MarshalAs Struct carries the value as a VARIANT, so the runtime type of the returned
            // object depends on the data stored in that field.
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            // The assigned value is converted to a VARIANT on the way in. If the server returns a
            // failure HRESULT, the runtime throws it as an exception from the setter.
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In()]
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
    }

    /// <summary>
    /// A collection of attributes: Add creates a child, Item fetches one, Remove deletes one, and
    /// the enumerator lets foreach walk the children.
    /// </summary>
    [ComImport()]
    [Guid("B0AF9271-E6E5-11D2-BD31-00E0290E1347")]
    public interface IBBAttributesAPI :
        System.Collections.IEnumerable {

        /// <summary>
        /// Returns the new attribute as an interface pointer. Its values are then set through
        /// IBBAttribute's Fields indexer, which is the only write path declared for it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IBBAttribute Add();

        /// <summary>
        /// Count is declared as a method here, not a property, so callers must write Count().
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Count();

        /// <summary>
        /// vIndex travels as a VARIANT, so this declaration accepts any key type. Which key forms
        /// resolve to an attribute is decided by the server.
        /// </summary>
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IBBAttribute Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works over the collection. The new modifier
        /// hides the inherited IEnumerable.GetEnumerator, and the marshaler's assembly must resolve
        /// at runtime or the call fails.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The parameter is a VARIANT, so either an object or a number can be passed. Which forms
        /// the server accepts is decided on its side.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vAttributeOrID);
    }

    /// <summary>
    /// A single attribute, read and written field by field through the indexer keyed by
    /// EattributeFields.
    /// </summary>
    [ComImport()]
    [Guid("5397A637-35D5-11D2-BCA4-00E0290E1347")]
    public interface IBBAttribute {

        /// <summary>
        /// This indexer follows the same Fields pattern as IBBNotepad but has its own DispId.
        /// Because the key is typed EattributeFields, a constant from another enum needs an
        /// explicit cast, and after the cast it selects whichever field has that number here.
        /// </summary>
        [IndexerName("Fields")]
        [DispId(1745027094)]
        object this[[In()] EattributeFields cmp] {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(1745027094)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In()]
            [DispId(1745027094)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
    }

    /// <summary>
    /// Exposes only the notepads collection. No setter is declared, so the collection cannot be
    /// replaced through this interface.
    /// </summary>
    [ComImport()]
    [Guid("9144415B-F9E5-4B64-A633-80FFE94BA0B3")]
    public interface IBBAction2 {

        /// <summary>
        /// Each read asks the COM object for the collection interface. The returned wrapper is the
        /// way into Add and Remove for notepads.
        /// </summary>
        [DispId(1745027074)]
        IBBNotepadsAPI Notepads {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// A notepad collection that declares only Add and Remove. Enumeration comes through the
    /// inherited IEnumerable, because no GetEnumerator is redeclared here.
    /// </summary>
    [ComImport()]
    [Guid("349AF8B1-E6ED-11D2-BD31-00E0290E1347")]
    public interface IBBNotepadsAPI :
        System.Collections.IEnumerable {

        /// <summary>
        /// Add has the same DispId as IBBAttributesAPI.Add. A DispId only needs to be unique within
        /// its own interface, so this is not a conflict.
        /// </summary>
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IBBNotepad Add();

        /// <summary>
        /// Remove takes a VARIANT, like the attribute collection's Remove, but its DispId differs,
        /// so the two declarations are not interchangeable.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vNotepadOrID);
    }

    /// <summary>
    /// An interface whose only member is CloseDown.
    /// </summary>
    [ComImport()]
    [Guid("A4F2AE49-5B55-419F-AE8F-5F2B1B7B4A88")]
    public interface IBBDisposable {

        /// <summary>
        /// This is a call into the COM object itself. It is separate from releasing the runtime
        /// callable wrapper, which Marshal.ReleaseComObject or garbage collection handles.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CloseDown();
    }

    /// <summary>
    /// A data object keyed by raw int field numbers rather than an enum, so callers cast their
    /// constant. For example, (int)EfundFields.Fund_fld_DESCRIPTION gives 4.
    /// </summary>
    [ComImport()]
    [Guid("9C06FD13-0D04-11D2-BC7D-00E0290E1347")]
    public interface IBBDataObject {

        /// <summary>
        /// Takes no arguments and returns nothing. A failure HRESULT from the server comes back as
        /// an exception, so a caller that needs to handle a failed validation must wrap this call.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Validate();

        /// <summary>
        /// Uses the same DispId as IBBNotepad's Fields indexer. Dispatch IDs are scoped to each
        /// interface, so the two do not clash.
        /// </summary>
        [IndexerName("Fields")]
        [DispId(1745027072)]
        object this[[In()] int lFieldConstant] {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            // The setter lists In before MarshalAs, unlike the other indexers. Attribute order has
            // no effect on marshaling.
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
    }

    /// <summary>
    /// Describes fields rather than holding their values: it gives a count, a name for each field
    /// constant and a read-only flag for each field constant.
    /// </summary>
    [ComImport()]
    [Guid("9C06FD0D-0D04-11D2-BC7D-00E0290E1347")]
    public interface IBBMetaField {

        /// <summary>
        /// A read-only count. The server determines what it counts and how it relates to the field
        /// constants.
        /// </summary>
        [DispId(1745027082)]
        int Count {
            [DispId(1745027082)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The indexer is named Name: metaField[constant] returns that field's name, marshaled from
        /// a BSTR into a .NET string.
        /// </summary>
        [IndexerName("Name")]
        [DispId(1745027074)]
        string this[[In()] int lFieldConstant] {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// SpecialName marks this as the accessor of a parameterized ReadOnly property. Here it is
        /// declared and called as an ordinary method, get_ReadOnly(fieldConstant), taking the same
        /// int field number as the Name indexer.
        /// </summary>
        [SpecialName]
        [DispId(1745027109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_ReadOnly([In()] int lFieldConstant);
    }
}

#pragma warning restore 1591
