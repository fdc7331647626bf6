/*
 * Declares two COM-imported classes whose members are all extern, so the runtime routes each call
 * to the underlying COM object and no logic runs in managed code. CSolicitorGoalClass exposes a
 * field-addressed data object: values, metadata and per-user settings are read or written by an
 * integer field constant, edits can be grouped by the fields-transaction calls, and rule
 * interfaces report counts, descriptions and validity by rule number. CSolicitorGoalFormClass is a
 * form whose DataObject property holds an IBBDataObject, the interface CSolicitorGoalClass
 * implements, and which takes a session context through Init and is displayed through its ShowForm
 * variants. Several members appear twice, once public and once as an explicit interface
 * implementation, so which one runs depends on the reference type the caller holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// object only through the listed interfaces. ComImport plus the Guid makes the runtime back
    /// each instance with a COM object of that class ID rather than a managed one.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E5437744-4B9A-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public class CSolicitorGoalClass : _CSolicitorGoal, CSolicitorGoal, IBBDataObject, IBBMetaField, IBBDeletionRule, IBBSpecificRule, IBBUIConfirmed
    {
        /// <summary>
        /// Explicit implementation of IBBMetaField's Count property. It is separate from the public
        /// Count() method further down: a reference typed as IBBMetaField reads this property,
        /// while a CSolicitorGoalClass reference calls the method.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing24 take no arguments, return nothing and carry consecutive
        /// DispIds with the restricted flag, which hides them from scripting callers. PreserveSig
        /// means any failure HRESULT they return is dropped rather than thrown. Keep their order
        /// and DispIds, since COM binds by slot and id, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [DispId(0x60020003)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020005)]
        public virtual extern void Missing12();

        [DispId(0x60020006)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        public virtual extern void Missing15();

        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();

        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();

        [DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000C)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();

        [DispId(0x6002000D)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing20();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000E)]
        public virtual extern void Missing21();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000F)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing23();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020011)]
        public virtual extern void Missing24();

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this call and the other non-PreserveSig
        /// calls is turned into a managed exception by the interop layer. bNonModal is optional, so
        /// a C# caller may omit it and pass false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] [Optional] bool bNonModal);

        /// <summary>
        /// Validate takes no field argument and returns nothing, so a failure can only reach the
        /// caller as the exception raised from its HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// set_Fields and get_Fields are the accessors of an indexed COM property. The field
        /// constant selects the field, and the value travels as a VARIANT (UnmanagedType.Struct),
        /// so a boxed primitive, a string or null, which becomes an empty variant, may be passed or
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// Hidden and restricted, so it does not appear to scripting or type-browsing clients, yet
        /// it stays callable from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Checks one field, identified by the same constant used with get_Fields and set_Fields.
        /// FieldNumberFromName turns a field name into that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// The transaction calls have no managed state behind them. The COM object alone tracks
        /// whether a transaction is open, so Begin, Commit and Rollback affect one another only
        /// when made on the same instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// The metadata getters from here on are read-only indexed properties keyed by the field
        /// constant. Each one is a separate COM call, so reading several properties of one field
        /// crosses the interop boundary once per property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value and returns a
        /// field number, which can then be passed to the field-constant getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// Maps a field name, passed as a BSTR, to the integer field constant that the other field
        /// members take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        /// <summary>
        /// The User* members come in get/set pairs, unlike the getter-only metadata above. Each
        /// setter's second argument is the new flag for the field named by the first.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        /// <summary>
        /// DisplayText is read and written as a BSTR, and a null string passes as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr)][In] string __MIDL_0369);

        /// <summary>
        /// Save takes no arguments, so it acts on whatever field values the COM object holds at the
        /// moment of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// Needs both a field constant and an EBBFieldProperties value, so it answers for one
        /// property of a field rather than for the whole field.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// Count, Description and the one-argument Valid are the public rule members.
        /// IBBSpecificRule's Count and Description are implemented explicitly below, so a caller
        /// holding an IBBSpecificRule reference reaches those instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        /// <summary>
        /// Returns only a yes or no answer for one rule number. The two-argument overload further
        /// down also carries an in/out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBSpecificRule.Count();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string IBBSpecificRule.Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is an optional in/out ref, so the callee can write an int back through it.
        /// From C#, COM interop lets the argument be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
    }

    /// <summary>
    /// FCanCreate marks the class as creatable, so new CSolicitorGoalFormClass() asks COM to create
    /// the object for this Guid. It has no class interface of its own, only the four listed.
    /// </summary>
    [ComImport]
    [Guid("07CC508E-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CSolicitorGoalFormClass : _CSolicitorGoalForm, CSolicitorGoalForm, IBBUIForm, IObjectSafety
    {
        /// <summary>
        /// Like the data class, Missing7 through Missing12 are argument-less restricted members
        /// whose HRESULTs PreserveSig drops.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020000)]
        public virtual extern void Missing7();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern void Missing11();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        /// <summary>
        /// The public CloseDown, Init, ShowForm and ShowFormOKCancel carry DispIds, while IBBUIForm
        /// gets explicit or differently shaped versions further down. Which overload is reached
        /// therefore depends on the reference type and the arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void CloseDown();

        /// <summary>
        /// This Init takes the session context by value. The by-ref overload below lets the callee
        /// replace the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// All three parameters are optional. oFormToCenterOn marshals as IDispatch,
        /// bDoNotCloseDataObject becomes false when omitted, and oMoveServer is an in/out interface
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

        /// <summary>
        /// The bool result is whatever the COM object returns, with no managed mapping. As in
        /// ShowForm, oFormToCenterOn may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000F)]
        public virtual extern bool ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// Typed as IBBDataObject, an interface CSolicitorGoalClass implements, so an instance of
        /// that class can be assigned here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();

        /// <summary>
        /// The setter takes the object by ref, so after the call the caller's variable holds
        /// whatever reference the COM side leaves in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DataObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);

        /// <summary>
        /// Explicit IBBUIForm members are reached only through an IBBUIForm reference. Through the
        /// class reference, the public versions above are used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

        /// <summary>
        /// bModal defaults to false through DefaultParameterValue, so a caller that omits it passes
        /// false. The other three parameters match the public ShowForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBUIForm.ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// Shaped like ShowFormOKCancel: it takes only an optional form to centre on and returns a
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// These two members implement IObjectSafety, the COM interface hosts query to learn which
        /// safety options an object supports and has enabled. Here riid and the option values are
        /// plain ints handed to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        /// <summary>
        /// Under the IObjectSafety contract, dwOptionsSetMask selects which option bits to change
        /// and dwEnabledOptions gives their new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
