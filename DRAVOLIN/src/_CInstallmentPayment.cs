/*
 * Lets .NET code call an existing COM object through the dual interface whose IID is given below,
 * by casting a runtime callable wrapper to it. All fifteen members are restricted placeholders
 * with no parameters, so no operation can be called by name; what they fix is the vtable layout.
 * For a ComImport interface the runtime maps members onto vtable slots in declaration order,
 * starting after the seven IUnknown and IDispatch entries. The count and order of these
 * declarations therefore decide which native slot each one reaches.
 */
namespace DRAVOLIN
{


	/// <summary>
	/// FDual and FDispatchable describe an interface that can be called both through its vtable and
	/// through IDispatch. FNonExtensible says the IDispatch side offers no members beyond those
	/// described, and FHidden keeps the interface out of object browsers. The Guid is the IID the
	/// runtime passes to QueryInterface when a COM object is cast to this type; if the object does
	/// not answer to it, the cast throws InvalidCastException.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((System.Int16)(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
		System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
	[System.Runtime.InteropServices.Guid("EFE452C0-4B9B-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.ComImport]
	public interface _CInstallmentPayment
	{
		/// <summary>
		/// PreserveSig makes the runtime hand back the raw HRESULT instead of turning a failure
		/// into an exception, and with a void return that HRESULT is dropped, so a failed call
		/// passes silently. FRestricted hides the member from macro and scripting callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing7();
		
		/// <summary>
		/// The DispIds here rise by one per declaration, but they matter only for late-bound
		/// IDispatch calls; early-bound calls go purely by position.
		/// </summary>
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
		
		/// <summary>
		/// Inserting, removing or reordering any placeholder shifts every later slot by one, so
		/// calls would land on a different native method with no compile-time error.
		/// </summary>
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
		
		[System.Runtime.InteropServices.DispId(1610743816)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing15();
		
		/// <summary>
		/// None of these members has parameters or a return value, so no marshaling attributes are
		/// needed beyond those that control HRESULT handling.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743817)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing16();
		
		[System.Runtime.InteropServices.DispId(1610743818)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing17();
		
		[System.Runtime.InteropServices.DispId(1610743819)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing18();
		
		[System.Runtime.InteropServices.DispId(1610743820)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing19();
		
		[System.Runtime.InteropServices.DispId(1610743821)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing20();
		
		/// <summary>
		/// This is the last declared member, so it sets the last slot this interface describes;
		/// native methods beyond it cannot be reached through this type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743822)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc((System.Int16)System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		void Missing21();
	}
}
