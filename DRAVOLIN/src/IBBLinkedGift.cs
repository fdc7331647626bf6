/*
 * Declares a COM dual interface with a single call that maps a linked-gift field constant to a
 * 32-bit integer computed by the native object.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("A40D0081-888F-11D3-BE5E-00C04F20D357")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBLinkedGift
	{
		
		/// <summary>
		/// Both the ELinkedGiftFields argument and the result cross as I4, so the native side sees
		/// the enum's underlying integer value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetLocalFieldConstant([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] ELinkedGiftFields lFieldConstant);
	}
}
#pragma warning restore 1591
