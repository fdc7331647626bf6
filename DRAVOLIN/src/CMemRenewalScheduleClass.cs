/*
 * Gives managed code a COM data object whose values, metadata and display settings are all
 * addressed per field by an int field constant. Every member is extern and forwards to the COM
 * object, so field values, user settings and any open fields transaction live there rather than in
 * the class. Values travel as VARIANTs through get_Fields and set_Fields. Metadata getters such as
 * get_Required, get_MaxFieldLength and get_FormatDescriptor describe a field, while Description
 * and Valid take a rule number instead. No call order is enforced in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {
    /// <summary>
    /// Unlike the form and collection wrappers, this coclass lacks FCanCreate, so the type library
    /// does not mark it as creatable.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EFE45257-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CMemRenewalScheduleClass : _CMemRenewalSchedule, CMemRenewalSchedule, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
    {
        /// <summary>
        /// Reading Count through an IBBMetaField reference gets this explicit property. The public
        /// Count() method further down is a separate member, reached through the class.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Twelve restricted members with consecutive DispIds from 0x60020000 follow. PreserveSig
        /// means no HRESULT from them is turned into an exception, and FRestricted hides them from
        /// late-bound script callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020008)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000b)]
        public virtual extern void Missing18();
        /// <summary>
        /// The default value comes back as a VARIANT held in an object, so the caller unboxes it to
        /// the field's own type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// Returns one EFormatDescriptors value per field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// This is the only getter here keyed by an EBBSpecialFields value rather than a field
        /// constant; it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The marshaler copies the BSTR result into a managed string and frees the native string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The name goes in as a BSTR and an int comes back; a failing HRESULT throws instead of
        /// returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// UserRequired, UserHidden, UserLookup and DisplayText each pair a getter with a setter
        /// keyed by the same constant. For example, set_UserHidden(5, true) passes 5 as the index
        /// and true as the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// Save takes no arguments; a failing HRESULT from the COM object reaches the caller as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// Both bounds come back as 32-bit ints, so limits beyond the Int32 range cannot be
        /// expressed through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Taking an EBBFieldProperties value as well lets the COM object answer separately for
        /// each property of one field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// A call on the class reference lands on this method, not on the explicit
        /// IBBMetaField.Count property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is an optional in/out int. When it is passed, the COM object can write a
        /// value back into the caller's variable alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        /// <summary>
        /// bNonModal defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// set_Fields takes the field constant first and the value second. The value is marshaled
        /// as a VARIANT, so its boxed type reaches the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// FHidden together with FRestricted keeps CloseDown out of object browsers and late-bound
        /// scripts, yet managed code can still call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This takes one field constant, whereas Validate above takes none; a failing HRESULT from
        /// either becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The three transaction calls carry no arguments and no managed state. Any begin/commit or
        /// begin/rollback pairing therefore rests with the caller and the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
