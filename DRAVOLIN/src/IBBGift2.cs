/*
 * Declares a COM dual interface of gift operations: unposting, summarizing missed payments as of a
 * date, converting a pledge, adjusting a tax claim, and fetching a replacement-gift object as a
 * late-bound reference. Most results come back through ref parameters marshalled in and out.
 * Callers must pass initialized variables and read them after the call returns.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("D106CA66-BA6E-4D3D-BAA8-DEBC96C7630A")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBGift2
	{
		
		/// <summary>
		/// Both flags have C# default values. A bare UnPost() call therefore sends bSilentMode as
		/// true and bRePostGift as false, each as a VARIANT_BOOL (-1 and 0).
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnPost([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bSilentMode = true, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bRePostGift = false);

		/// <summary>
		/// dteAsOf is passed by value as a DateTime, which COM interop marshals as an OLE DATE by
		/// default. The three ref parameters carry the outputs. curAmountMissed uses Currency, a
		/// 64-bit integer scaled by 10,000, so 12.34 crosses as 123400 and only four decimal places
		/// can be represented.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RGGetMissedPaymentSummary([global::System.Runtime.InteropServices.In()] System.DateTime dteAsOf, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] ref int lNumMissed, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal curAmountMissed, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] ref int lNumPaymentsMade);

		/// <summary>
		/// lException is an enum passed by reference as a 32-bit integer, and lExceptionGiftID is a
		/// ref int. The callee may overwrite both, so read them after the call.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ConvertPledgeToRecurringGift([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bMarkAsEFT, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] ref EST_PledgeToRecurringExceptions lException, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] ref int lExceptionGiftID);

		/// <summary>
		/// Both flags are passed by reference in both directions, so the callee can change them as
		/// well as return its VARIANT_BOOL result. Pass variables, not literals.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809377)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool AdjustTaxClaim([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool bCheckOnly, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool bCreateReplacementGift);

		/// <summary>
		/// The result is an IDispatch pointer typed as object. Casting it to a specific interface
		/// makes the runtime call QueryInterface, which throws InvalidCastException if the object
		/// does not support that interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809378)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		object GetAdjustTaxClaimReplacementGift();
	}
}
#pragma warning restore 1591
