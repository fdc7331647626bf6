/*
 * Declares a managed wrapper for a COM class: creating it starts the COM object, and every member
 * passes its call straight to that object with no managed code or state of its own. Through it,
 * callers read and write field values keyed by integer constants, query per-field metadata, change
 * per-field user settings, and count, describe and check numbered rules. Nothing in this class
 * enforces a call order, so any required sequence is up to the COM object. Calls whose failure
 * HRESULT is not preserved reach the caller as exceptions.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM class imported by CLSID. `new` creates the COM object through the runtime, and every
    /// extern member forwards to it. Because ClassInterfaceType.None is set, callers reach members
    /// only through the listed interfaces.
    /// </summary>
    [ComImport, Guid("72427F8A-33B0-11D2-BCA2-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
    public class CAppealExpenseClass : _CAppealExpense, CAppealExpense, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBUIConfirmed
    {
        /// <summary>
        /// Explicit implementation, so only calls made through an IBBMetaField reference reach this
        /// property getter; calling Count() on a class reference binds to the public method further
        /// down instead.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The restricted Missing7 to Missing24 members keep their slots and DispIds in order, so
        /// each later member stays at the position the COM object expects. Removing or reordering
        /// any of them shifts every member after it.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        /// <summary>
        /// The DispIds rise by one from 0x60020000: Missing7 has offset 0 and Missing24 has 0x11,
        /// which is 17, so the 18 members from Missing7 to Missing24 use 18 consecutive ids.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000b)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000d), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        [DispId(0x60020010), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing23();
        [DispId(0x60020011), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing24();
        /// <summary>
        /// The default of false is a C# optional-parameter constant that is compiled into each call
        /// site, so a caller that omits the argument always sends false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// With no PreserveSig here, a failing HRESULT from the COM object is thrown as an
        /// exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// The value is marshaled as a VARIANT, so any boxed type the COM side accepts can be
        /// passed, and the field is chosen by the integer constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// The VARIANT returned for the field is unboxed into object, so callers must cast it to
        /// the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// Restricted and hidden only affect how the member appears in type browsers; C# callers
        /// can still invoke it like any other method.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// These three transaction methods take no arguments and return nothing, so the only
        /// outcome the caller sees is an exception if one fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Returns the default as a VARIANT-marshaled object, which can be compared with get_Fields
        /// for the same constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Takes an enum rather than a field constant and returns an int, the same type that the
        /// lFieldConstant parameters take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Maps a name, passed as a BSTR, back to the integer constant that the other field members
        /// take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Each get_/set_ pair shares its first argument, so a setter call and the matching getter
        /// call must use the same field constant to address the same setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// The string is passed as a BSTR; a null managed string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Save takes no arguments, so whatever it writes comes from state that earlier calls left
        /// in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// The answer depends on both the field constant and the chosen EBBFieldProperties value,
        /// so one field can allow edits to some properties and not to others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// This public method is the one bound when Count() is called on a class reference; the
        /// IBBDeletionRule and IBBMetaField versions are reached only through those interface
        /// references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// [In, Out] means the callee's value is copied back, so the variable passed for
        /// lInvalidField may have changed after the call; [Optional] only lets COM callers leave it
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
        /// <summary>
        /// Explicit, so a caller holding an IBBDeletionRule reference gets this count, kept apart
        /// from the public Count() above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        /// <summary>
        /// Takes a rule number like the public Description but is reached only through an
        /// IBBDeletionRule reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// This overload takes no ref argument, so a C# call such as Valid(3) binds here, while a
        /// call that passes ref binds to the overload that also reports lInvalidField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
    }
}
