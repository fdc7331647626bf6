/*
 * Declares the managed class for a COM coclass with three calls: a validation call, a call taking
 * no arguments, and a check of whether the object can be saved. Creating it with new makes COM
 * instantiate the class by its GUID. Each virtual extern method forwards to that native object.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("EFE4528D-4B9B-11D4-80B5-00B0D0119B1C")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class IBBMatchingGiftClass : _IBBMatchingGift, IBBMatchingGift
	{
		
		/// <summary>
		/// Validate returns nothing, so a failing HRESULT from the check is thrown as a managed
		/// exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		[global::System.Runtime.InteropServices.DispIdAttribute(1610809363)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DefaultMGInfoFromGift();

		/// <summary>
		/// Both ref parameters are passed in both directions and tagged Optional in the COM
		/// metadata. The callee may write into them, and the bool result crosses as a VARIANT_BOOL,
		/// where -1 means true.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeSaved([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] ref bbCantSaveReasons eDeniedReason, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
	}
}
#pragma warning restore 1591
