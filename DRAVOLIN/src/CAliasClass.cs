/*
 * Declares a runtime-callable wrapper for a COM class identified by its GUID. Every member is
 * extern and is dispatched by the runtime to the underlying COM object, so no logic runs in
 * managed code. One object is exposed through several interfaces: rule checks by number (count,
 * description, validity), field access keyed by an integer field constant with per-field metadata
 * and user-level overrides, a field transaction trio, validation, save and a quick view. Values
 * cross as VARIANT or BSTR, as each MarshalAs attribute states, and explicitly implemented members
 * are reachable only through their interface.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport ties this class to the COM class with the given GUID, so constructing it asks COM
    /// to create that object. ClassInterfaceType.None means no class interface is generated, so
    /// callers work through the listed interfaces.
    /// </summary>
    [ComImport, Guid("EBF9B66F-5C66-11D2-BCE8-00E0290E133D"), ClassInterface(ClassInterfaceType.None)]
    public class CAliasClass : _CAlias, CAlias, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBUIConfirmed, IBBMetaField
    {
        /// <summary>
        /// Explicit implementation of the IBBMetaField count property, visible only after a cast to
        /// IBBMetaField and separate from the public Count() method and from
        /// IBBDeletionRule.Count().
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// These restricted members take no arguments and return nothing, and their DispIds run
        /// 0x60020000 to 0x6002000e in declaration order. Because PreserveSig is set on a void
        /// return, the native call is treated as having no HRESULT, so no COM error from them
        /// becomes an exception.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007)]
        public virtual extern void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009)]
        public virtual extern void Missing16();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000e)]
        public virtual extern void Missing21();
        /// <summary>
        /// From here on PreserveSig is absent, so a failing HRESULT is raised as a .NET exception
        /// and the COM retval becomes the return value. Count() is public and implicit, so it
        /// serves any implemented interface declaring a matching Count() except IBBDeletionRule,
        /// whose Count() is explicit below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Takes a rule number and returns its text, a BSTR converted to a .NET string. Calls made
        /// through IBBDeletionRule reach the explicit Description below, not this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// Hidden and restricted, so type-library browsers don't list it and macro languages can't
        /// call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Validates only the field named by lFieldConstant, while Validate() above takes no
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, commit and rollback take no arguments, so any state they act on is held by the
        /// COM object between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Per-field metadata reads, each keyed by lFieldConstant: a default value as a VARIANT, a
        /// foreign-key flag, a format descriptor enum, a maximum length and a table number.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this lookup is keyed by an EBBSpecialFields value instead of a
        /// field constant, and it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Lookup from a name, passed as a BSTR, to an int. It runs the opposite way from get_Name
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// User-level flags come as get/set pairs (required, hidden, lookup, display text), so
        /// unlike the metadata reads above they can be changed. In each setter the __MIDL_
        /// parameter is the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);
        /// <summary>
        /// Save takes no arguments and returns nothing, so a failure reaches the caller only as an
        /// exception mapped from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        /// <summary>
        /// Read-only queries from here to the end, each keyed by lFieldConstant.
        /// get_UserCanEditProperty also takes an EBBFieldProperties value to ask about one property
        /// of the field.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// The minimum and maximum numeric bounds come back as 32-bit ints.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        /// <summary>
        /// Two boolean checks keyed by field constant, the last members of the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
    }
}
