/*
 * Declares a COM dual interface for an object that exposes a Validate call, preceded by eighteen
 * restricted members that take no arguments and return nothing. The runtime lays out calls by
 * declaration order after the IUnknown and IDispatch slots, so those eighteen declarations fix
 * Validate's vtable position. The GUID is what a cast of a COM object to this type asks for.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("BFDD1797-65B7-11D5-8044-00E0290ECC04"), ComImport, TypeLibType((short) 4304)]
	public interface _CSeatIrregular
	{
		/// <summary>
		/// Every MissingN entry here carries PreserveSig and TypeLibFunc flag 1, which marks it
		/// restricted. A failing HRESULT from one is discarded instead of thrown. Deleting or
		/// reordering any entry shifts Validate onto the wrong slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743808), TypeLibFunc((short) 1)]
		void Missing7();
		[TypeLibFunc((short) 1), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743810)]
		void Missing9();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743811)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743812), TypeLibFunc((short) 1)]
		void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743813)]
		void Missing12();
		[DispId(1610743814), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing13();
		[TypeLibFunc((short) 1), DispId(1610743815), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing14();
		[DispId(1610743816), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743817), TypeLibFunc((short) 1)]
		void Missing16();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743818)]
		void Missing17();
		[DispId(1610743819), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing18();
		[DispId(1610743820), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing19();
		[DispId(1610743821), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing20();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743822)]
		void Missing21();
		[DispId(1610743823), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing22();
		[DispId(1610743824), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing23();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743825)]
		void Missing24();

		/// <summary>
		/// Validate lacks PreserveSig, so a failing HRESULT from the COM object surfaces as a
		/// managed exception, such as COMException, rather than a return value. Its dispatch ID
		/// stands apart from the consecutive IDs of the restricted entries above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809400)]
		void Validate();
	}
}
