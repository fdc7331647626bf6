/*
 * Maps a COM coclass onto a managed type: constructing it asks COM for an instance by the Guid
 * below, and every extern member is supplied by the runtime, which forwards the call to that
 * object. Callers pass an int field constant to the get_ methods to read facts about one field,
 * change per-user field settings through the matching set_ methods, move field values through
 * get_Fields and set_Fields, and check rules through Count, Description and Valid. Nothing is
 * stored on the managed side, so field values, user settings and any open fields transaction all
 * live in the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport forbids method bodies here; the Guid is the CLSID used when an instance is
    /// created, and the listed interfaces are the views callers can cast the object to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("EFE4524B-4B9B-11D4-80B5-00B0D0119B1C"), ComImport]
    public class CGiftReminderSentClass : _CGiftReminderSent, CGiftReminderSent, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
    {
        /// <summary>
        /// Explicit, so this property is reachable only through an IBBMetaField reference and does
        /// not collide with the public Count() method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020009), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000a), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        /// <summary>
        /// The default comes back as a VARIANT unboxed into object, so its runtime type depends on
        /// the field and the caller must cast it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        public virtual extern bool get_Required([In] int lFieldConstant);
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Setter half of the UserRequired pair: the second argument is the new value for the
        /// chosen field, and UserHidden, UserLookup and DisplayText below follow the same get/set
        /// shape.
        /// </summary>
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Takes no arguments, so it can only act on state the COM object already holds, such as
        /// values given to the set_ methods above.
        /// </summary>
        public virtual extern void Save();
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Editability is asked per field and per EBBFieldProperties value, so one field can answer
        /// differently for different properties.
        /// </summary>
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Public method form of Count, a separate member from the explicit IBBMetaField.Count
        /// property declared above.
        /// </summary>
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is passed by reference as In and Out, so the COM object can write an int
        /// back into the caller's variable; Optional lets COM clients leave it out.
        /// </summary>
        public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
        /// <summary>
        /// Leaving the argument out passes false.
        /// </summary>
        public virtual extern void QuickView([In] bool bNonModal = false);
        public virtual extern void Validate();
        /// <summary>
        /// The value is marshaled as a VARIANT, so any boxed type can be passed and the COM object
        /// decides whether it fits the field.
        /// </summary>
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The three transaction methods take no handle, so the open transaction is tracked inside
        /// the COM object itself.
        /// </summary>
        public virtual extern void BeginFieldsTransaction();
        public virtual extern void CommitFieldsTransaction();
        public virtual extern void RollbackFieldsTransaction();
    }
}
