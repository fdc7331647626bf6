/*
 * Declares a COM dual interface made up of eighteen members, Missing7 through Missing24, each
 * restricted, parameterless and void, with consecutive dispatch IDs. Managed code can still cast a
 * COM object to this type, since the cast is a QueryInterface for the GUID, but no member here
 * passes data in or out. The runtime maps members to vtable slots in declaration order, so the
 * list must keep this order and length to match the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("236FA0C0-B505-4E9B-9243-792305F43FFA"), ComImport, TypeLibType((short) 4304)]
	public interface _CSeatingGroupParticipant
	{
		/// <summary>
		/// PreserveSig on each of these members means a failing HRESULT is discarded rather than
		/// turned into an exception, so a call gives no sign of failure. TypeLibFunc flag 1 marks
		/// them restricted in the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743808), TypeLibFunc((short) 1)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743809)]
		void Missing8();
		[DispId(1610743810), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing9();
		[DispId(1610743811), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743812), TypeLibFunc((short) 1)]
		void Missing11();
		[DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1)]
		void Missing12();
		[DispId(1610743814), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1)]
		void Missing13();
		[DispId(1610743815), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing14();
		[DispId(1610743816), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1)]
		void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743817), TypeLibFunc((short) 1)]
		void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743818), TypeLibFunc((short) 1)]
		void Missing17();
		[DispId(1610743819), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing18();
		[DispId(1610743820), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1)]
		void Missing19();
		[TypeLibFunc((short) 1), DispId(1610743821), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing20();
		[DispId(1610743822), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1)]
		void Missing21();
		[DispId(1610743823), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1)]
		void Missing22();
		[TypeLibFunc((short) 1), DispId(1610743824), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing23();
		/// <summary>
		/// Missing24 fills the last declared slot. Members added after it line up only if the COM
		/// interface itself has matching entries at those positions.
		/// </summary>
		[DispId(1610743825), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing24();
	}
}
