/*
 * Declares a managed proxy for a COM object whose members are all extern and implemented by the
 * runtime, so each call is forwarded to the COM object and nothing is computed in managed code.
 * Most members take an int lFieldConstant and read or write one attribute of that field, such as
 * its VARIANT value, display text, numeric limits or user flags. Field edits can be grouped with
 * the Begin, Commit and Rollback fields-transaction calls. Validate, ValidateField, Save and
 * CloseDown act on the object, and Description and Valid are keyed by a rule number.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.CustomMarshalers;

	/// <summary>
	/// ComImport with this Guid means that constructing the class asks COM to create the object
	/// registered under that CLSID. ClassInterface value 0 (None) means no class interface is
	/// generated, so COM clients reach the object only through the listed interfaces.
	/// </summary>
	[ClassInterface((short) 0), Guid("EC09DD4E-98A4-4612-B324-CAE766831384"), ComImport()]
	public class CDesignationClass : _CDesignation, CDesignation, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule
	{
        /// <summary>
        /// Explicit implementation of the IBBMetaField Count property, so it is reachable only
        /// through an IBBMetaField reference. It is separate from the public Count() method further
        /// down, and a call on a CDesignationClass variable binds to that method instead.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing21 are parameterless restricted methods (TypeLibFunc 1) with
		/// DispIds running from 0x60010000 to 0x6001000E. PreserveSig means the runtime does not
		/// turn a failing HRESULT into an exception, and with a void return that result never
		/// reaches the caller.
		/// </summary>
		[TypeLibFunc((short) 1), DispId(0x60010000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing7();
		[DispId(0x60010001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
		public virtual extern void Missing8();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010002)]
		public virtual extern void Missing9();
		[DispId(0x60010003), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing10();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010004)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010005), TypeLibFunc((short) 1)]
		public virtual extern void Missing12();
		[DispId(0x60010006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
		public virtual extern void Missing13();
		[TypeLibFunc((short) 1), DispId(0x60010007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing14();
		[TypeLibFunc((short) 1), DispId(0x60010008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing15();
		[DispId(0x60010009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000A), TypeLibFunc((short) 1)]
		public virtual extern void Missing17();
		[TypeLibFunc((short) 1), DispId(0x6001000B), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing18();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000C)]
		public virtual extern void Missing19();
		[TypeLibFunc((short) 1), DispId(0x6001000D), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing20();
		[TypeLibFunc((short) 1), DispId(0x6001000E), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing21();
		/// <summary>
		/// Methods marked SpecialName with a get_ or set_ prefix are the accessors of indexed COM
		/// properties, which C# cannot declare by name, so they are called as methods that take the
		/// field constant. This one returns a VARIANT unpacked into a boxed managed value, or null
		/// for an empty VARIANT.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		/// <summary>
		/// Unlike its neighbours, this accessor is keyed by an EBBSpecialFields value rather than a
		/// field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// The only member here that looks a field up by a BSTR name instead of an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// set_UserRequired, set_UserHidden, set_UserLookup and set_DisplayText each pair with the
		/// getter just above them, and the __MIDL parameter is the value being assigned. The class
		/// has no fields, so no managed copy of these values is kept between calls.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		/// <summary>
		/// Because this method lacks PreserveSig, a failing HRESULT from the COM side is thrown as
		/// a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// Takes a second key, an EBBFieldProperties value, so the answer is given per field and
		/// per property rather than per field alone.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// When a C# caller omits bNonModal, the DefaultParameterValue attribute supplies false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Validate();
		/// <summary>
		/// set_Fields and get_Fields carry the field value itself as a VARIANT, so any boxed value
		/// that the COM side accepts can be passed in. get_Fields returns whatever type the object
		/// holds.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// TypeLibFunc 0x41 combines the restricted (1) and hidden (0x40) flags, which keeps
		/// CloseDown out of normal type-library browsing while it stays callable from managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x41)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// Begin, Commit and Rollback are three independent calls with no managed state linking
		/// them, so any rule about pairing them, or about which field writes they cover, lives in
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RollbackFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// lInvalidField is passed by reference with In and Out marshalling, so the value the COM
		/// object leaves in it is copied back to the caller's variable. It is marked Optional for
		/// callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
	}
}
