/*
 * Declares a COM dual interface whose only member assigns an event data object. It is exposed as a
 * set_ method rather than as a property.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	/// <summary>
	/// ComConversionLoss records that some type information was lost when the type library was
	/// imported. The member passes the object by reference in both directions, so the callee may
	/// replace the caller's variable.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("4B0E34E1-4E91-11D4-A754-00C04F55C1CD")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComConversionLoss()]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBGlobalAddParticipant
	{
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027088)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_EventObject([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject value);
	}
}
#pragma warning restore 1591
