/*
 * Declares a managed class bound to the COM class with the Guid below, whose members are all
 * extern with InternalCall, so each call is sent by the runtime to the COM object and no managed
 * body runs. Its collection operations (add, count, item lookup, membership test, removal and
 * enumeration) take keys or IDs as VARIANT arguments, so numbers, strings or objects can be
 * passed.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	#pragma warning disable 1591

	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so callers reach these members
	/// through the interfaces listed; creating an instance with new activates the COM class by this
	/// Guid.
	/// </summary>
	[ComImport()]
	[Guid("72427F9A-33B0-11D2-BCA2-00E0290E1347")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CCampaignAppealsClass : _CCampaignAppeals, CCampaignAppeals, IBBUIConfirmed, IBBUICollection, IEnumerable
	{
		/// <summary>
		/// The nine restricted no-argument slots from here through Missing15 take consecutive
		/// dispatch IDs; with PreserveSig and a void return, their result is never turned into an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743808)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743811)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743813)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743814)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743815)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743816)]
		public virtual extern void Missing15();

		/// <summary>
		/// The ID is passed by reference as a VARIANT, so the COM side can write a value back into
		/// the caller's variable; lSequence defaults to -1 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		public virtual extern void Add([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vAppealorID, [In] int lSequence = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		public virtual extern int Count();

		/// <summary>
		/// Dispatch ID 0 makes Item the default member, so late-bound callers can index the
		/// collection directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CAppeal Item([In, MarshalAs(UnmanagedType.Struct)] object vKeyOrIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		public virtual extern bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object vAppealorID);

		/// <summary>
		/// Dispatch ID -4 marks the standard enumerator; the custom marshaler wraps the returned
		/// COM enumerator as an IEnumerator so foreach works.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vAppealorID, [In] int lSequence = -1);

		/// <summary>
		/// Gives IBBUICollection callers the same enumerator conversion through an explicit
		/// implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
