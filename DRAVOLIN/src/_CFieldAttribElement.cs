/*
 * Declares the dual COM interface through which .NET code reads and writes the properties of one
 * COM object: flags, counts and ids, two strings, and two enum-typed values. Each value is a
 * setter and getter pair. The runtime supplies every method body and forwards each call to the COM
 * object through its vtable, in declaration order, so the order of the members here is the binary
 * contract. Late-bound callers reach the same members through their DispIds instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	/// <summary>
	/// ComImport with this Guid makes the runtime call QueryInterface for this interface id when a
	/// COM object is cast to it, and the cast throws InvalidCastException if the object lacks it.
	/// There is no InterfaceType attribute, so the interface is treated as dual, and its first
	/// member takes vtable slot 7 after the three IUnknown and four IDispatch methods.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("B9919F81-D3D1-11D5-A70C-00B0D029A7D3")]
	public interface _CFieldAttribElement
	{
		/// <summary>
		/// Each setter takes its value by ref, marked In and Out, so the marshaler copies the value
		/// in and copies back whatever the callee leaves there. Each setter is declared just before
		/// its getter, and the two share one DispId: 1745027086 here, falling by one per pair down
		/// to 1745027072 at the sDefaultValue pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027086)]
		void set_eFormat([In, Out] ref EFormatDescriptors value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027086)]
		EFormatDescriptors get_eFormat();

		/// <summary>
		/// bool crosses as VARIANT_BOOL, the default for COM interop parameters, so on the native
		/// side true is -1 and false is 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027085)]
		void set_bRequired([In, Out] ref bool value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027085)]
		bool get_bRequired();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027084)]
		void set_bLookUp([In, Out] ref bool value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027084)]
		bool get_bLookUp();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027083)]
		void set_lMaxLength([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027083)]
		int get_lMaxLength();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027082)]
		void set_lTableNumber([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027082)]
		int get_lTableNumber();

		/// <summary>
		/// The value is typed with the bbMetaObjects enum and is marshaled as that enum's
		/// underlying integer. A number outside the named members still passes through unchanged in
		/// either direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027081)]
		void set_lMetaObjectID([In, Out] ref bbMetaObjects value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027081)]
		bbMetaObjects get_lMetaObjectID();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027080)]
		void set_lFieldNumber([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027080)]
		int get_lFieldNumber();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027079)]
		void set_lObjectID([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027079)]
		int get_lObjectID();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027078)]
		void set_lObjectSequence([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027078)]
		int get_lObjectSequence();

		/// <summary>
		/// The string is marshaled as a BSTR: the managed string is copied into a new BSTR for the
		/// call, and null is passed as a null BSTR. Because the parameter is ref, any BSTR the
		/// callee leaves behind is converted back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027077)]
		void set_sFieldname([In, Out][MarshalAs(UnmanagedType.BStr)] ref string value);

		/// <summary>
		/// The marshaler converts the returned BSTR into a managed string and then frees it, so the
		/// caller never handles the native string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027077)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_sFieldname();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027076)]
		void set_lColWidth([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027076)]
		int get_lColWidth();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027075)]
		void set_bColHidden([In, Out] ref bool value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027075)]
		bool get_bColHidden();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027074)]
		void set_lBatchFieldsID([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027074)]
		int get_lBatchFieldsID();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027073)]
		void set_lSequence([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027073)]
		int get_lSequence();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027072)]
		void set_sDefaultValue([In, Out][MarshalAs(UnmanagedType.BStr)] ref string value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_sDefaultValue();

		/// <summary>
		/// These three restricted members hold the vtable slots between get_sDefaultValue and
		/// set_bUserLookup. Deleting or reordering them would shift set_bUserLookup and everything
		/// after it onto the wrong native methods. PreserveSig with a void return discards the
		/// HRESULT, so a failing call raises no exception, and FRestricted hides them from
		/// type-library browsers.
		/// </summary>
		[DispId(1610743838)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void MissingVTable1();

		[DispId(1610743839)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void MissingVTable2();

		[DispId(1610743840)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void MissingVTable3();

		/// <summary>
		/// DispIds need not follow declaration order: this pair uses 1745027105, above the earlier
		/// range, while an early-bound call still reaches its native method by position alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027105)]
		void set_bUserLookup([In, Out] ref bool value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027105)]
		bool get_bUserLookup();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027104)]
		void set_lUserTableNumber([In, Out] ref int value);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027104)]
		int get_lUserTableNumber();
	}
}
