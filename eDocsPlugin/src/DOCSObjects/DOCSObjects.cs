/*
 * Declares COM interop enums and interfaces that let managed code reach a document management
 * object model: the application with its login and libraries, document profiles with their
 * columns, versions, trustees and projects. Each interface is a ComImport contract whose GUID and
 * dispatch IDs must match the COM server. IApplication5 exposes login and library access, IProfile
 * exposes a document's columns and versions, and IColumn lookups return an IBCCoreCtx whose values
 * are read by key. The TypeIdentifier attributes let the runtime treat each type as equivalent to
 * any other declaration with the same identity.
 */
namespace DOCSObjects {
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Every value except CT_VARCHAR is a distinct power of two. The enum has no Flags attribute
    /// and CT_VARCHAR is 0, so a bitwise test can never detect CT_VARCHAR; compare it by equality
    /// instead.
    /// </summary>
    [TypeIdentifierAttribute("1cf0de67-8cae-11d1-82a2-0060083f9b01", "DOCSObjects.ColumnTypes")]
    public enum ColumnTypes {
        
        CT_VARCHAR = 0,
        
        CT_DATE = 1,
        
        CT_TIME = 2,
        
        CT_INTEGER = 4,
        
        CT_DATETIME = 8,
        
        CT_MULTIVALUE = 128,
    }
    
    /// <summary>
    /// Follows the same pattern as ColumnTypes: FR_CANCELLED is 0 and every other value is a single
    /// bit. A cancelled result can therefore only be compared directly and never found by masking.
    /// </summary>
    [TypeIdentifierAttribute("1cf0de67-8cae-11d1-82a2-0060083f9b01", "DOCSObjects.FormsResults")]
    public enum FormsResults {
        
        FR_CANCELLED = 0,
        
        FR_OK = 1,
        
        FR_DATACHANGED = 2,
        
        FR_CLOSED = 4,
        
        FR_APPLY_TO_ALL = 8,
        
        FR_IMPORT_LINKS = 16,
    }

    /// <summary>
    /// Members inherited from the base interfaces are redeclared with new so that this interface
    /// lists them itself. COM binds calls by their position in the interface table and by dispatch
    /// ID, so reordering members or changing a DispId here breaks calls to the server.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [GuidAttribute("B67DB4E8-9ECB-4AFC-8BB9-C90D3871CF05")]
    public interface IApplication5 : IApplication4, IApplication3, IApplication2, IApplication, IOMErrInfo {
        
        new int ErrCode {
            [DispId(1)]
            get;
        }
        
        new string ErrText {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        new Libraries Libraries {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        new ILibrary CurrentLibrary {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        new ILibrary PrimaryLibrary {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share dispatch ID 7, because a COM property get and put use one
        /// ID.
        /// </summary>
        new int DefParentWindow {
            [DispId(7)]
            get;
            [DispId(7)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The library, user name and password go across as BSTRs. vNetworkName is an optional
        /// VARIANT that callers may leave out, and the result comes back as a BSTR.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Login([In(), MarshalAs(UnmanagedType.BStr)] string bstrLibrary, [In(), MarshalAs(UnmanagedType.BStr)] string bstrUserName, [In(), MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object vNetworkName);
    }
    
    [ComImport()]
    [GuidAttribute("DB2FEEB0-8048-11D1-BE40-00A02479BD73")]
    [TypeIdentifier()]
    public interface IBCCoreCtx {
        
        /// <summary>
        /// The return value is a VARIANT surfaced as dynamic. Member access on it is resolved at
        /// run time, so a wrong member name fails only when it is used.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic GetVariantParam([In(), MarshalAs(UnmanagedType.BStr)] string bstrKey);
    }
    
    [ComImport()]
    [GuidAttribute("1CF0DE80-8CAE-11D1-82A2-0060083F9B01")]
    [TypeIdentifier()]
    public interface IColumn : IOMErrInfo {
        
        string Name {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        short Type {
            get;
        }
        
        /// <summary>
        /// Value is a VARIANT in both directions, so its managed type depends on what the server
        /// returns rather than on this declaration.
        /// </summary>
        [DispId(5)]
        object Value {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(10)]
        bool ReadOnly {
            get;
        }
        
        /// <summary>
        /// Returns an IBCCoreCtx, whose single declared member, GetVariantParam, reads values by
        /// key.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBCCoreCtx DoLookup([In()] int lParentWindow, [In()] short sMode);
    }
    
    [ComImport()]
    [TypeIdentifier()]
    [GuidAttribute("1CF0DE88-8CAE-11D1-82A2-0060083F9B01")]
    public interface IDocProfiles : IEnumerable {
        
        /// <summary>
        /// Dispatch ID 0 makes this indexer the default member. The index is passed as a VARIANT,
        /// so the index types it accepts are decided by the server.
        /// </summary>
        IProfile this[[In(), MarshalAs(UnmanagedType.Struct)] object vIndex] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1)]
        int Count {
            get;
        }
    }
    
    [ComImport()]
    [GuidAttribute("1CF0DE7E-8CAE-11D1-82A2-0060083F9B01")]
    [TypeIdentifier()]
    public interface IProfile : IOMErrInfo {
        
        [DispId(1)]
        int ErrCode {
            get;
        }
        
        string ErrText {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        string Name {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(5)]
        int DocNumber {
            get;
        }
        
        IVersions Versions {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        IVersion CurrentVersion {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        Columns Columns {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        string FormName {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        TrusteeCollection Trustees {
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        Projects ParentProjects {
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(25)]
        short SelectForEdit([In()] short sFlags);
        
        [DispId(26)]
        void ReleaseDoc();
        
        [DispId(28)]
        bool Save([In()] short sFlags);
        
        [DispId(32)]
        short ShowProfile([In()] short sFlags);
        
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IVersion ShowVersionChooserForm([In()] short sFlags, [In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string bstrCaption);
        
        [DispId(37)]
        short ShowAccessForm([In()] bool bAllowEdits);
        
        /// <summary>
        /// Only sFlags and bstrPath are required; callers may omit the four trailing optional
        /// VARIANTs.
        /// </summary>
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IVersion CreateVersionFromFile([In()] short sFlags, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrPath, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object vAuthor, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object vTypist, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object vLabel, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object vComments);
    }
    
    [ComImport()]
    [TypeIdentifier()]
    [GuidAttribute("1CF0DE7A-8CAE-11D1-82A2-0060083F9B01")]
    public interface IProject : IOMErrInfo {
        
        string Name {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Name is read and written through the same dispatch ID 3.
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
