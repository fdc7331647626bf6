/*
 * Gives .NET early-bound access to a COM object through three named methods: CloseDown, Init,
 * which receives an IBBSessionContext, and ShowForm, which takes an optional object passed by
 * reference. Three restricted placeholders come first and hold the first slots after IUnknown and
 * IDispatch. Declared order decides each method's vtable slot, so the placeholders must stay in
 * front of the named methods.
 */
namespace DRAVOLIN
{


	/// <summary>
	/// The Guid is the IID used in QueryInterface when a COM object is cast to this type. FDual and
	/// FDispatchable allow both vtable and IDispatch calls.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((System.Int16)(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
		System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
		System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
	[System.Runtime.InteropServices.Guid("929A1938-3E4E-4B18-9EFC-3BDED962CC76")]
	[System.Runtime.InteropServices.ComImport]
	public interface _CInstructorsForm
	{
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
		/// <summary>
		/// This and the following two methods lack PreserveSig, so a failure HRESULT from any of
		/// them is thrown as a COMException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809345)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CloseDown();
		/// <summary>
		/// oSC is marshaled as an interface pointer, so the caller must pass an object that
		/// implements IBBSessionContext.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809346)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Init([System.Runtime.InteropServices.In]
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBBSessionContext oSC);
		/// <summary>
		/// oFormToCenterOn is passed by reference as an IDispatch, so the component may replace the
		/// caller's variable. A null reference crosses as a null pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809347)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional]
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		ref System.Object oFormToCenterOn);
	}
}
