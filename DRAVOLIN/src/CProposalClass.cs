/*
 * Exposes a COM coclass, identified by the GUID on the class, as a .NET type whose members all
 * forward to the underlying COM object. Every member is declared extern with no body, and the
 * class declares no fields, so any state lives in the COM object behind it. Because ClassInterface
 * is None, callers reach the members through the implemented interfaces or these public methods
 * rather than through a generated class interface. Values cross the boundary as BSTR strings,
 * VARIANTs boxed as object, interface pointers, ints and bools. Most per-field members take the
 * same int lFieldConstant key.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass CProposal.
    /// </summary>
    [ComImport()]
    [Guid("C57DCA61-76C6-11D3-BE3C-00E0290E133D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CProposalClass : _CProposal, CProposal, IBBUIConfirmed, IBBPermissionInfo, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBProposal, IBBTopObject
    {
        /// <summary>
        /// Explicit IBBMetaField property, reachable only through an IBBMetaField reference;
        /// calling Count on the class type binds to the public Count() method further down instead,
        /// which is a separate member.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// FRestricted hides this member from type-library browsers and late-bound callers. With
        /// PreserveSig, a failing HRESULT is not raised as an exception, and since the method
        /// returns void that status is simply lost. Missing8 through Missing27 repeat this pattern,
        /// with DispIds rising by one per method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        public virtual extern void Missing9();

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing11();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing14();

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();

        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing18();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743820)]
        public virtual extern void Missing19();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing20();

        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();

        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();

        [DispId(1610743824)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing23();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing24();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743826)]
        public virtual extern void Missing25();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing26();

        /// <summary>
        /// Last of the restricted run; the members after it drop PreserveSig, so a failing HRESULT
        /// from them surfaces as a .NET exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743828)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing27();

        /// <summary>
        /// The public Validate, distinct from the explicit IBBDataObject.Validate declared later;
        /// which body a caller hits depends on whether it holds the class type or that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809406)]
        public virtual extern void Validate();

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// CCampaign; a null pointer from the COM side comes back as null.
        /// </summary>
        [DispId(1610809428)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CCampaign Campaign();

        /// <summary>
        /// Marshaled the same way as Campaign, returning a CFund wrapper or null.
        /// </summary>
        [DispId(1610809429)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFund Fund();

        /// <summary>
        /// Takes and returns nothing, so its only observable outcome is a thrown exception on a
        /// failing HRESULT or changes visible through later calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809430)]
        public virtual extern void Recalculate();

        /// <summary>
        /// Answers with the bool; both ref parameters are In and Out, so the callee can write a
        /// reason and a BSTR message back into the caller's variables. Both are marked Optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// Uses the same bbCantSaveReasons type as CanBeSaved, so a reason written here is read
        /// against the same set of enum values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// SpecialName with a get_ or set_ prefix marks an indexed property from the type library;
        /// C# cannot declare those, so they appear as plain methods taking the key. The VARIANT
        /// result is boxed as object, and an empty VARIANT arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        /// <summary>
        /// Keyed by lFieldConstant like the other per-field getters here; the key is passed by
        /// value and not changed by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, keyed by an EBBSpecialFields enum value rather than a field int,
        /// and it returns an int of the same type that lFieldConstant takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        /// <summary>
        /// Returns the field's name as a BSTR marshaled to a .NET string; FieldNumberFromName below
        /// maps a string back to an int.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// The name goes across as a BSTR, and the int result is the method's return value rather
        /// than an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        /// <summary>
        /// Setter half of the UserRequired indexed property whose getter is just above; __MIDL_0363
        /// carries the new value for the field named by lFieldConstant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        /// <summary>
        /// Setter paired with get_UserHidden; the bool is passed In only, so nothing is written
        /// back to the caller.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        /// <summary>
        /// Setter paired with get_UserLookup, following the same get/set pattern as UserRequired
        /// and UserHidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        /// <summary>
        /// Setter paired with get_DisplayText; the value travels as a BSTR and is not returned.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);

        /// <summary>
        /// The public Save; the explicit IBBTopObject.Save near the end is a separate member that
        /// only an IBBTopObject reference reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// The only getter here that takes two keys: the field int and an EBBFieldProperties value
        /// naming which property of that field is asked about.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// Public Count, separate from both the IBBMetaField.Count property and the explicit
        /// IBBDeletionRule.Count below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();

        /// <summary>
        /// Takes a rule number and returns a BSTR; the explicit IBBDeletionRule.Description below
        /// has the same signature but is a separate member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        /// <summary>
        /// The overload with a ref int that is both In and Out, so the callee can write an int back
        /// to the caller; the overload below takes the rule number alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Optional, Out] ref int lInvalidField);

        /// <summary>
        /// Explicit implementation, so it is only reachable through an IBBDeletionRule reference
        /// and does not clash with the public Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);

        /// <summary>
        /// In C# the default value false is filled in at the call site when the argument is
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBDataObject.Validate();

        /// <summary>
        /// Setter of the Fields indexed property; the value is marshaled as a VARIANT, so the
        /// object passed must be a type that can be converted to one.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// Getter paired with set_Fields, keyed by the same field int and returning a VARIANT boxed
        /// as object.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// Both restricted and hidden, so type-library browsers do not list it; the explicit
        /// IBBTopObject.CloseDown at the end is a separate member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// First of three fields-transaction calls, with Commit and Rollback following; all three
        /// take no arguments and report failure only through exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// The session context is a ref parameter that is In and Out and marshaled as an interface,
        /// so the callee can replace the caller's reference with another object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// Takes only an int id; nothing is returned, and a failing HRESULT becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete();

        /// <summary>
        /// Explicit IBBTopObject.Save, reached only through that interface and separate from the
        /// public Save above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBTopObject.Save();

        /// <summary>
        /// Explicit IBBTopObject.CloseDown, reached only through that interface and separate from
        /// the public, hidden CloseDown above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBTopObject.CloseDown();
    }
}
