/*
 * Declares a COM dual interface with a single call that builds a collection of view nodes for a
 * given view mode. The native object does all the work.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("A5A5C834-F50C-4D6B-AB52-70C404189C2B")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBGifts2
	{
		
		/// <summary>
		/// The view-mode enum crosses as a 32-bit integer. The collection comes back as an
		/// interface pointer wrapped in a runtime callable wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IBBStandardCollection BuildViewNodes([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] EConstitGiftViewModes lViewMode);
	}
}
#pragma warning restore 1591
