/*
 * Declares the COM-imported collection of CRelationship2 objects, which managed code calls through
 * the vtable of a dual interface. Init hands over a session context and, optionally, a constituent
 * id and a filter. Item, GetEnumerator and Count then read the collection, and CloseDown is the
 * remaining call. Every call goes to the component's own code, so results and failures come from
 * there.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("3BE65BD6-579F-4D97-A056-B3EDDD4F31FA")]
	[TypeLibType(4304)]
	[DefaultMember("Item")]
	[ComImport]
	public interface _CRelationships2 : System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing24 hold their vtable positions in declaration order, so that
		/// Item, Init, CloseDown, GetEnumerator and Count bind to the right native slots. Deleting,
		/// reordering or inserting any of them would shift every later call onto the wrong native
		/// method. PreserveSig means no HRESULT from these slots is checked or turned into an
		/// exception.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing7();

		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing9();

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing10();

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing12();

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing13();

		[DispId(1610743815)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing14();

		[DispId(1610743816)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing15();

		[DispId(1610743817)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing16();

		[DispId(1610743818)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing17();

		[DispId(1610743819)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing18();

		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing19();

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing20();

		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing21();

		[TypeLibFunc(1)]
		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing22();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743824)]
		void Missing23();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743825)]
		void Missing24();

		/// <summary>
		/// DispId 0 together with DefaultMember("Item") makes this the default member for
		/// late-bound callers, but C# still has to call Item(...) explicitly. The index travels as
		/// a VARIANT, so the boxed type of the argument (an int versus a string) reaches the
		/// component unchanged. Without PreserveSig, a failing HRESULT surfaces as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CRelationship2 Item([MarshalAs(UnmanagedType.Struct)][In] object vIndex);

		/// <summary>
		/// oSessionContext is passed by ref, so the caller must supply a variable, and the
		/// component can write a different reference back into it. Omitting lConstituentID passes
		/// 0, and omitting lFilter passes tvf_Rel2_All.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809360)]
		void Init([MarshalAs(UnmanagedType.Interface)][In][Out] ref IBBSessionContext oSessionContext, [In][Optional] int lConstituentID, [In] TopViewFilter_Relationship2 lFilter = TopViewFilter_Relationship2.tvf_Rel2_All);

		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();

		/// <summary>
		/// DispId -4 is the standard enumerator id. The custom marshaler wraps the IEnumVARIANT
		/// returned by the component as a .NET IEnumerator, which is what lets foreach run over
		/// this interface through IEnumerable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Count is a method, not a property, so callers write Count(). It sits in the last slot,
		/// so members added above it would move it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809366)]
		int Count();
	}
}
