/*
 * Exposes a COM collection to .NET that counts its members, tests membership by an integer id,
 * returns single CInstallmentPayment objects through Item, and supports foreach through a
 * marshaled enumerator. Six restricted placeholders come first and fix the vtable position of
 * everything after them, because declared order decides the slot. The interface inherits
 * IEnumerable, but COM interop gives inherited members no vtable slots, so GetEnumerator is
 * declared again with new.
 */
namespace DRAVOLIN
{


	/// <summary>
	/// DefaultMember names Item as the default member for late-bound callers. C# code still has to
	/// call Item(...) explicitly, because Item is declared as a method, not an indexer.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((System.Int16)(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
		System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
	[System.Reflection.DefaultMember("Item")]
	[System.Runtime.InteropServices.Guid("EFE452C1-4B9B-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.ComImport]
	public interface _CInstallmentPayments:System.Collections.IEnumerable
	{
		/// <summary>
		/// The placeholders are void and keep their HRESULT through PreserveSig, so they never
		/// raise exceptions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing7();
		
		[System.Runtime.InteropServices.DispId(1610743809)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing8();
		
		[System.Runtime.InteropServices.DispId(1610743810)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing9();
		
		[System.Runtime.InteropServices.DispId(1610743811)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing10();
		
		[System.Runtime.InteropServices.DispId(1610743812)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing11();
		
		[System.Runtime.InteropServices.DispId(1610743813)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing12();
		/// <summary>
		/// Without PreserveSig, the native method returns an HRESULT and passes the int back as its
		/// out value. The runtime returns that int and throws a COMException when the HRESULT
		/// reports failure.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809351)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Count();
		/// <summary>
		/// The id is passed by value as a 32-bit integer, and bool crosses as a VARIANT_BOOL, the
		/// default for COM interface methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809354)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsMember([System.Runtime.InteropServices.In] int lInstallmentPaymentId);
		/// <summary>
		/// DispId 0 is the COM default-member id, so late-bound code that indexes the collection
		/// directly reaches this method. vIndex is marshaled as a VARIANT, so whatever the caller
		/// boxes, for example an int 3 or a string, reaches the component with its type unchanged.
		/// How the index is read is up to the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CInstallmentPayment Item([System.Runtime.InteropServices.In]
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		System.Object vIndex);
		/// <summary>
		/// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so foreach works, with each item arriving as an object
		/// that must be cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(- 4)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
