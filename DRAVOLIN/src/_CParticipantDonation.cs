/*
 * Declares a COM-imported dual interface in which every member is a restricted,
 * signature-preserved void method with consecutive dispatch IDs, so none of them offers a usable
 * operation from managed code. What these members set is their order: each one maps, in
 * declaration order, to one native vtable slot after the IDispatch methods, and keeping that order
 * is what the declaration must preserve.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

	/// <summary>
	/// TypeLibType 4304 is the flag sum 0x1000 | 0x80 | 0x40 | 0x10, marking the interface
	/// dispatchable, non-extensible, dual and hidden. With no InterfaceType attribute the runtime
	/// treats the interface as dual, so the first declared method follows the seven IUnknown and
	/// IDispatch slots.
	/// </summary>
	[Guid("BFDD1785-65B7-11D5-8044-00E0290ECC04")]
	[ComImport]
	[TypeLibType(4304)]
	public interface _CParticipantDonation
	{
		/// <summary>
		/// TypeLibFunc(1) is the restricted flag. PreserveSig means a failing HRESULT from this
		/// slot is not raised as a managed exception.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();

		[DispId(1610743809)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();

		[DispId(1610743810)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing9();

		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing11();

		[DispId(1610743813)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing13();

		[DispId(1610743815)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing14();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743816)]
		[TypeLibFunc(1)]
		void Missing15();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743817)]
		void Missing16();

		[DispId(1610743818)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing17();

		/// <summary>
		/// The order of the attributes varies between members and has no effect. Only the order of
		/// the method declarations decides which vtable slot each one binds to, so inserting,
		/// removing or reordering any of them shifts every later slot.
		/// </summary>
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing18();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743820)]
		void Missing19();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743821)]
		[TypeLibFunc(1)]
		void Missing20();

		[TypeLibFunc(1)]
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing21();

		[TypeLibFunc(1)]
		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing22();

		[DispId(1610743824)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing23();

		[TypeLibFunc(1)]
		[DispId(1610743825)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing24();

		[DispId(1610743826)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing25();

		[DispId(1610743827)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing26();

		[TypeLibFunc(1)]
		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing27();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743829)]
		void Missing28();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743830)]
		void Missing29();

		/// <summary>
		/// This is the last declared slot; a member added below it would take the next vtable
		/// position and must match the native layout there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743831)]
		[TypeLibFunc(1)]
		void Missing30();
	}
}
