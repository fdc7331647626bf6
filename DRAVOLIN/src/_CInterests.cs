/*
 * Exposes a COM collection of CPhilanthropy objects to .NET. Add takes no arguments and returns
 * one, Count and IsMember query the collection, Item fetches one by a VARIANT index, and Keys
 * returns a single object. GetEnumerator supports foreach, Remove takes a VARIANT, and three calls
 * begin, commit or roll back a collection-level transaction. Nine restricted placeholders fill the
 * slots ahead of these members. Because GetEnumerator is declared between Keys and Remove, moving
 * it would shift Remove and the transaction methods to other slots even though their DispIds stay
 * the same.
 */
namespace DRAVOLIN
{

	/// <summary>
	/// DefaultMember ties late-bound default access to Item. The Guid is the IID requested through
	/// QueryInterface on a cast, and an object that does not answer to it makes the cast throw
	/// InvalidCastException.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((System.Int16)(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
		System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
	[System.Reflection.DefaultMember("Item")]
	[System.Runtime.InteropServices.Guid("4E45A84A-4B9C-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.ComImport]
	public interface _CInterests:System.Collections.IEnumerable
	{
		/// <summary>
		/// PreserveSig with a void return drops the HRESULT, so none of these placeholders throws
		/// even when the native call fails. FRestricted hides them from scripting callers.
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
		
		[System.Runtime.InteropServices.DispId(1610743814)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing13();
		
		[System.Runtime.InteropServices.DispId(1610743815)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing14();
		
		/// <summary>
		/// This is the last placeholder; the named members start in the next slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743816)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing15();
		/// <summary>
		/// Add passes no arguments, so any values of the returned CPhilanthropy must be set on it
		/// after the call. A failure HRESULT becomes a COMException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809355)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CPhilanthropy Add();
		/// <summary>
		/// The count is returned as a 32-bit int through the native out parameter. A failure
		/// HRESULT is thrown as a COMException rather than returning a count.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809356)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Count();
		/// <summary>
		/// The id is passed by value, and the result crosses as a VARIANT_BOOL, the default for
		/// bool on COM interface methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809359)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsMember([System.Runtime.InteropServices.In] int lPhilanthropyID);
		/// <summary>
		/// DispId 0 is the default-member id used by late-bound indexing. vIndex is marshaled as a
		/// VARIANT, so a boxed int or string keeps its type on the native side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CPhilanthropy Item([System.Runtime.InteropServices.In]
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		System.Object vIndex);
		/// <summary>
		/// The return is a VARIANT unwrapped into an object whose concrete type depends on what the
		/// component puts in it, so callers must check or cast it before use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809360)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		System.Object Keys();
		/// <summary>
		/// Redeclared with new because ComImport interfaces get no vtable slots for inherited
		/// IEnumerable members. DispId -4 is the new-enumerator id, and the custom marshaler adapts
		/// IEnumVARIANT to IEnumerator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(- 4)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// The argument crosses as a VARIANT, so marshaling accepts either an object or a boxed
		/// value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809364)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([System.Runtime.InteropServices.In]
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		System.Object vPhilanthropyOrKey);
		/// <summary>
		/// None of the transaction calls takes an argument, so any state linking Begin to Commit or
		/// Rollback lives in the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809370)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();
		[System.Runtime.InteropServices.DispId(1610809371)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CommitCollectionTransaction();
		[System.Runtime.InteropServices.DispId(1610809372)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();
	}
}
