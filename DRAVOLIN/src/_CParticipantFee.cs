/*
 * Imports a dual COM interface whose single non-restricted member, Validate, sits after eighteen
 * restricted void slots so that it binds to the native vtable position the object expects. The
 * restricted members carry PreserveSig and return nothing, so their HRESULTs never reach managed
 * code. Validate has no PreserveSig, so a native failure reaches the caller as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

	/// <summary>
	/// TypeLibType 4304 marks the interface dispatchable, non-extensible, dual and hidden. Without
	/// an InterfaceType attribute, the first declared method takes the slot right after the
	/// IDispatch methods.
	/// </summary>
	[ComImport]
	[Guid("BFDD1774-65B7-11D5-8044-00E0290ECC04")]
	[TypeLibType(4304)]
	public interface _CParticipantFee
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing7();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743810)]
		void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		void Missing10();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743812)]
		[TypeLibFunc(1)]
		void Missing11();

		[DispId(1610743813)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing12();

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing13();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		void Missing14();

		/// <summary>
		/// Each of these slots must stay in place and in order, because removing or reordering one
		/// would make Validate bind to a different native function.
		/// </summary>
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing15();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743817)]
		[TypeLibFunc(1)]
		void Missing16();

		[TypeLibFunc(1)]
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing17();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743819)]
		void Missing18();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743820)]
		void Missing19();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743821)]
		void Missing20();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743822)]
		void Missing21();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743823)]
		[TypeLibFunc(1)]
		void Missing22();

		[DispId(1610743824)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing23();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743825)]
		[TypeLibFunc(1)]
		void Missing24();

		/// <summary>
		/// Validate returns nothing and lacks PreserveSig, so the runtime converts a failing
		/// HRESULT into an exception. A caller that needs to react must catch that exception, since
		/// there is no return value to test.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809400)]
		void Validate();
	}
}
