/*
 * Wraps a COM coclass so managed code can create and call it. Because of ComImport and the Guid,
 * `new` creates the COM object by that class ID, and the runtime forwards each extern InternalCall
 * member to the matching method on that object. No member has a managed body and the class keeps
 * no managed state, so field values, validation and transaction grouping are all handled by the
 * COM object. Most members take an int field constant and read or write one property of that
 * field, and the SpecialName get_/set_ methods are the type library's property accessors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DFBA2277-202F-41FD-AA8E-D306EBB01991")]
	[ComImport]
	public class CGiftAidDQDetailClass : _CGiftAidDQDetail, CGiftAidDQDetail, IBBDataObject, IBBMetaField
	{
        /// <summary>
        /// This is an explicit implementation, so Count can only be reached through an IBBMetaField
        /// reference, not through a CGiftAidDQDetailClass variable.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// When a caller omits bNonModal, the C# compiler fills in false at the call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		/// <summary>
		/// There is no PreserveSig, so a failing HRESULT from the COM object is thrown as an
		/// exception; with a void return, that is the only way a failure reaches the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		/// <summary>
		/// The value crosses as a VARIANT: a boxed int goes as VT_I4, a string as VT_BSTR and null
		/// as VT_EMPTY. Any type check on the value happens in the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// Hidden and restricted in the type library, so it is left out of object browsers and
		/// late-bound script access, but managed code can still call it directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// The three transaction calls only forward to the COM object; whatever grouping of
		/// set_Fields calls they provide is kept there, not in this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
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
		/// The enum argument crosses as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		/// <summary>
		/// The marshaler copies the returned BSTR into a managed string and frees it; a null BSTR
		/// comes back as null.
		/// </summary>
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In] string sName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// The second argument makes the answer specific to both the field and the kind of
		/// property, not to the field alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
	}
}
