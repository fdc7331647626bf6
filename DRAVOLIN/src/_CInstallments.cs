/*
 * Exposes a COM collection to .NET that adds, looks up, enumerates, removes and validates
 * CInstallment members. It also groups changes in collection-level transactions and returns a
 * float tax rate for a date passed as a string. Six restricted placeholders come first and fix the
 * vtable slots of these members, because declared order, not DispId, decides which native method
 * an early-bound call reaches. GetEnumerator sits between Item and Validate, so moving it would
 * shift every later method.
 */
namespace DRAVOLIN
{

	/// <summary>
	/// DefaultMember marks Item as the default for late-bound callers. The Guid is the IID checked
	/// by QueryInterface on a cast, and a mismatch makes the cast throw InvalidCastException.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((System.Int16)(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
		System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
	[System.Reflection.DefaultMember("Item")]
	[System.Runtime.InteropServices.Guid("EFE452C8-4B9B-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.ComImport]
	public interface _CInstallments:System.Collections.IEnumerable
	{
		/// <summary>
		/// PreserveSig with a void return discards the HRESULT, so these slots never raise
		/// exceptions.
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
		/// Add takes no arguments and returns an interface pointer wrapped as CInstallment, so any
		/// values must be set on the returned object afterwards. A failure HRESULT surfaces as a
		/// COMException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809351)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CInstallment Add();
		/// <summary>
		/// The int is a 32-bit value matching the COM long that the native side returns through its
		/// out parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809354)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Count();
		[System.Runtime.InteropServices.DispId(1610809357)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsMember([System.Runtime.InteropServices.In] int lInstallmentId);
		/// <summary>
		/// vIndex crosses as a VARIANT, so an int or a string boxed by the caller keeps its type on
		/// the native side. DispId 0 makes this the member reached by late-bound default indexing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CInstallment Item([System.Runtime.InteropServices.In]
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		System.Object vIndex);
		/// <summary>
		/// Redeclared with new because inherited IEnumerable members get no slot in a ComImport
		/// vtable. The custom marshaler turns the native IEnumVARIANT into an IEnumerator for
		/// foreach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(- 4)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Validate returns nothing, so the only way it can report a problem to .NET code is a
		/// failure HRESULT, which the runtime throws as a COMException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809360)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Validate();
		/// <summary>
		/// Like Item, the argument is a VARIANT, so as far as marshaling is concerned either an
		/// object or a boxed value can be passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809361)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([System.Runtime.InteropServices.In]
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		System.Object vInstallmentOrKey);
		/// <summary>
		/// The three transaction calls take no arguments, so whatever state they share is kept
		/// inside the COM object itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809365)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();
		[System.Runtime.InteropServices.DispId(1610809366)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CommitCollectionTransaction();
		[System.Runtime.InteropServices.DispId(1610809367)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();
		/// <summary>
		/// sDate goes over as a BSTR and is not parsed on the .NET side, so its format is whatever
		/// the component accepts; the float is a 4-byte single. bRefreshTaxRates is marked Optional
		/// for callers that honour that marking.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809368)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		float GetTaxRateFromDate([System.Runtime.InteropServices.In]
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string sDate,[System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional]
		bool bRefreshTaxRates);
	}
}
