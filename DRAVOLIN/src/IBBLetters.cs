/*
 * Declares a COM dual interface that is initialized with a session context, a letter type and a
 * flag, and that exposes a filter object.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("0BB5EA75-BDC2-4021-A6CB-4DBED06744CA")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBLetters
	{
		
		/// <summary>
		/// FilterObject is read-only and returns an IDispatch pointer typed as object. Callers cast
		/// it, or use dynamic, to reach its members.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(109064192)]
		object FilterObject
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(109064192)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The session context travels as an interface pointer, eLetterType as a 32-bit integer and
		/// bUseFilterObject as a VARIANT_BOOL, where -1 means true.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(109064193)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Init([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSessionContext, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] EST_LetterTypes eLetterType, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool bUseFilterObject);
	}
}
#pragma warning restore 1591
