/*
 * Declares the managed COM interop view of a closed-period parameters object and the enum of field
 * numbers used to address its fields. Because the class is marked ComImport, creating it creates
 * the COM object, and every extern member is forwarded by the runtime to that object; no member
 * has a managed body. Field values go in and out through get_Fields and set_Fields with a field
 * constant, while the IBBMetaField getters report per-field metadata keyed by the same kind of
 * number. Lifecycle members such as Init, Save, Validate and CloseDown appear both as public
 * methods and as explicit interface implementations, so the declaration a call binds to depends on
 * the static type of the reference.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Field constants for the enum-typed get_Fields and set_Fields overloads. Numbering starts at
    /// 1, and the values can be cast to int for the int-based metadata getters and the
    /// IBBDataObject field accessors.
    /// </summary>
    [Guid("28723D05-AAAB-431C-8B99-1BD68017100E")]
    public enum CClosedPeriodParamsFields
    {
        CLOSEDPERIODPARAMS_fld_Id = 1,
        CLOSEDPERIODPARAMS_fld_CreateExceptionReport = 2,
        CLOSEDPERIODPARAMS_fld_CreateControlReport = 3,
        CLOSEDPERIODPARAMS_fld_ExceptionPrintType = 4,
        CLOSEDPERIODPARAMS_fld_ControlPrintType = 5,
    }

    /// <summary>
    /// TypeLibType(2) marks the coclass as creatable. ClassInterfaceType.None stops the runtime
    /// from generating a class interface, so COM clients reach these members only through the
    /// interfaces listed in the base list.
    /// </summary>
    [Guid("138B5E12-EEDC-40B3-842C-A79271546CAB")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CClosedPeriodParamsClass : _CClosedPeriodParams, CClosedPeriodParams, IBBTopObject, IBBMetaField, IBBDataObject, IObjectSafety
    {
        /// <summary>
        /// This is an explicit implementation, so Count is reachable only through an IBBMetaField
        /// reference and not on the class itself.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// TypeLibFunc(1) flags this member as restricted in the type library. PreserveSig keeps
        /// the runtime from turning a failing HRESULT into an exception. The same pattern repeats
        /// through Missing21, with DispIds rising by one from 1610743808 to 1610743822.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing7();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        public virtual extern void Missing9();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        public virtual extern void Missing10();
        [DispId(1610743812)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743813)]
        public virtual extern void Missing12();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void Missing13();
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing14();
        [TypeLibFunc(1)]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        [TypeLibFunc(1)]
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743819)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743820)]
        [TypeLibFunc(1)]
        public virtual extern void Missing19();
        [DispId(1610743821)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing20();
        /// <summary>
        /// This is the last of the consecutive restricted members. The DispIds that follow start a
        /// separate numbering run from 1610809388.
        /// </summary>
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing21();
        /// <summary>
        /// The post date crosses as a BSTR string and the answer comes back as a bool. Without
        /// PreserveSig, a failing HRESULT from the COM object surfaces as an exception instead of a
        /// return value.
        /// </summary>
        [DispId(1610809388)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PostDateInClosedPeriod([In] [MarshalAs(UnmanagedType.BStr)] string sPostDate);
        /// <summary>
        /// The session context is marshaled [In][Out] by ref, so after the call the caller's
        /// variable may point at whatever interface the COM object passed back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809389)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [DispId(1610809390)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This is the parameterless overload. A separate Load(int lID) further down takes a record
        /// identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809391)]
        public virtual extern void Load();
        [DispId(1610809392)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809393)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809394)]
        public virtual extern void Delete();
        /// <summary>
        /// The getter and set_Fields share DispId 1745027114, so late-bound clients see one indexed
        /// Fields property. The value is marshaled as a VARIANT and arrives as object.
        /// </summary>
        [DispId(1745027114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] CClosedPeriodParamsFields lFieldConstant);
        /// <summary>
        /// The new value is marshaled from object to a VARIANT and keyed by the enum constant,
        /// matching the getter above.
        /// </summary>
        [DispId(1745027114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] CClosedPeriodParamsFields lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object __MIDL_3808);
        /// <summary>
        /// oFormToCenterOn is optional and passed by ref as an IDispatch. bRunForWeb defaults to
        /// false when omitted. The int result is whatever the COM object returns.
        /// </summary>
        [DispId(1610809395)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ProcessExceptionReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [In] [MarshalAs(UnmanagedType.IDispatch)] [Optional] [Out] ref object oFormToCenterOn, [In] bool bRunForWeb = false);
        /// <summary>
        /// This has the same signature and defaults as ProcessExceptionReport, differing only in
        /// its DispId and target report.
        /// </summary>
        [DispId(1610809396)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ProcessControlReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [In] [MarshalAs(UnmanagedType.IDispatch)] [Optional] [Out] ref object oFormToCenterOn, [In] bool bRunForWeb = false);
        /// <summary>
        /// This is the explicit IBBTopObject implementation. Calls through an IBBTopObject
        /// reference bind here instead of to the public Init, though both are handled by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([In] [MarshalAs(UnmanagedType.Interface)] [Out] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// This Load overload takes an int identifier, unlike the parameterless Load above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
        /// <summary>
        /// Here the field-metadata getters begin. Each takes a plain int field constant rather than
        /// the typed enum. This one returns a default value as a VARIANT-marshaled object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// This maps a field name, passed as a BSTR, to the int field number that the metadata
        /// getters accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// The User* setters pair with the getters of the same name and field constant, each taking
        /// a single bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// This explicit IBBMetaField.Save is distinct from both the public Save and
        /// IBBTopObject.Save. The interface used for the call decides which declaration is invoked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBMetaField.Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Unlike the other getters, this one takes an EBBFieldProperties value as well, so the
        /// answer is per field and per property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// bNonModal defaults to false when the argument is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// These are the int-keyed field accessors, which carry no DispId attribute, unlike the
        /// enum-keyed pair. An enum constant cast to int can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc(65) combines the restricted flag with the hidden flag, so this CloseDown is
        /// both restricted and hidden in the type library.
        /// </summary>
        [TypeLibFunc(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback take no arguments and return nothing, so any field state they
        /// bracket is kept inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Both option values are passed by ref, and riid is declared as an int here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// The set mask and the enabled options are passed by value with riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
