/*
 * Declares four managed views of COM interfaces so .NET code can call a registered COM library
 * through runtime-callable wrappers. No method has a managed body: each is an InternalCall that
 * the runtime forwards to the underlying COM object. None of the interfaces names an
 * InterfaceType, so each is treated as dual. That means declaration order fixes the native vtable
 * slot each method binds to, while the DispId values serve late-bound callers. Three of the
 * interfaces take a session context through Init; one is an enumerable collection that hands out
 * CQueryObject items.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The Guid must match the COM interface's IID, because casting a wrapped COM object to this
	/// type calls QueryInterface with it and a mismatch fails with InvalidCastException.
	/// TypeLibType 4304 combines FDispatchable, FNonExtensible, FDual and FHidden.
	/// </summary>
	[Guid("5858DB3A-4B9B-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[TypeLibType(4304)]
	public interface _CQueryObject
	{
		/// <summary>
		/// Missing7 through Missing27 fill vtable slots in order, and the first named method sits
		/// right after them. Removing, adding or reordering any of them shifts every later method
		/// onto a different native function. PreserveSig stops their HRESULTs becoming exceptions,
		/// and TypeLibFunc(1) marks them restricted.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		void Missing9();

		[TypeLibFunc(1)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing10();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing12();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void Missing13();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Missing14();

		[TypeLibFunc(1)]
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing15();

		[DispId(1610743817)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing16();

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing17();

		[TypeLibFunc(1)]
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing18();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		[TypeLibFunc(1)]
		void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743821)]
		void Missing20();

		[DispId(1610743822)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing21();

		[DispId(1610743823)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing22();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		[TypeLibFunc(1)]
		void Missing23();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		void Missing24();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		[TypeLibFunc(1)]
		void Missing25();

		[TypeLibFunc(1)]
		[DispId(1610743827)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing26();

		[DispId(1610743828)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing27();

		/// <summary>
		/// CloseDown has no PreserveSig, so a failing HRESULT from the COM side is thrown as a
		/// COMException rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809396)]
		void CloseDown();

		/// <summary>
		/// The ref parameter with both In and Out marshals the interface pointer in both
		/// directions. After the call, the caller's variable holds whatever reference the COM side
		/// left in it, which may be a different object from the one passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809407)]
		void Init([MarshalAs(UnmanagedType.Interface)][In] [Out] ref IBBSessionContext oSessionContext);

		/// <summary>
		/// The identifier is passed by value as a 32-bit integer. Failures surface as COMException,
		/// like the other non-PreserveSig members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809408)]
		void Load([In] int lID);

		/// <summary>
		/// UnmanagedType.Struct sends vFieldValue as a VARIANT, so a boxed int, string or other
		/// automation-compatible value is converted to the matching VARIANT type, and null becomes
		/// VT_EMPTY. lUniqueField is passed as the underlying value of the bbQueryUniqueFields
		/// enum.
		/// </summary>
		[DispId(1610809425)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadByField([In] bbQueryUniqueFields lUniqueField, [MarshalAs(UnmanagedType.Struct)][In] object vFieldValue);
	}

	/// <summary>
	/// DefaultMember("Item"), together with DispId(0) on Item, makes Item the default member for
	/// late-bound callers. Inheriting IEnumerable lets the collection be used in foreach.
	/// </summary>
	[DefaultMember("Item")]
	[ComImport]
	[TypeLibType(4304)]
	[Guid("5858DB44-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _CQueryObjects : IEnumerable
	{
		/// <summary>
		/// This reserved block stops at Missing18, so CloseDown here lands in an earlier slot than
		/// in _CQueryObject. Each interface's layout is independent and must follow its own order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743811)]
		void Missing10();

		[TypeLibFunc(1)]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		void Missing12();

		[TypeLibFunc(1)]
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		[TypeLibFunc(1)]
		void Missing15();

		[TypeLibFunc(1)]
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing16();

		[DispId(1610743818)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing17();

		[TypeLibFunc(1)]
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing18();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		void CloseDown();

		/// <summary>
		/// Count is declared as a method, not a property, so C# callers must write Count() with
		/// parentheses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		int Count();

		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([MarshalAs(UnmanagedType.Interface)][Out] [In] ref IBBSessionContext oSessionContext);

		/// <summary>
		/// DispId 0 is DISPID_VALUE. vIndex is marshalled as a VARIANT, so the COM side receives
		/// whatever automation type the caller boxes. The returned interface pointer is wrapped as
		/// CQueryObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CQueryObject Item([MarshalAs(UnmanagedType.Struct)][In] object vIndex);

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as a
		/// managed IEnumerator. The new modifier hides IEnumerable.GetEnumerator, so foreach over
		/// this type binds to this COM-backed declaration, and TypeLibFunc(64) keeps it hidden in
		/// the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	[Guid("5858DB39-4B9B-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[TypeLibType(4304)]
	public interface _CQuerySet
	{
		/// <summary>
		/// This interface reserves only Missing7 to Missing9, so its named members begin three
		/// slots after the dispatch methods.
		/// </summary>
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();

		[TypeLibFunc(1)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing9();

		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		void Init([MarshalAs(UnmanagedType.Interface)][In] [Out] ref IBBSessionContext oSC);

		/// <summary>
		/// MoveNext, NumberOfRecords and OpenQuerySet occupy consecutive slots in this order. None
		/// of them uses PreserveSig, so a failure in any of them is raised as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		void MoveNext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		int NumberOfRecords();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		void OpenQuerySet();

		/// <summary>
		/// SpecialName with the get_ prefix marks this as the getter of a parameterised COM
		/// property. C# cannot express such properties, so callers invoke get_fieldValue(index)
		/// directly. Index and the result both travel as VARIANTs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1745027075)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object get_fieldValue([MarshalAs(UnmanagedType.Struct)][In] object Index);

		/// <summary>
		/// This getter takes the same VARIANT-typed Index as get_fieldValue. Its result is the
		/// native integer reinterpreted as bbQuerySetFieldTypes, so a value outside that enum's
		/// defined members still comes back unchanged.
		/// </summary>
		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bbQuerySetFieldTypes get_FieldType([MarshalAs(UnmanagedType.Struct)][In] object Index);

		/// <summary>
		/// Both arguments are marshalled as IDispatch pointers. A managed object passed here is
		/// exposed through a COM-callable wrapper, so it must be reachable through IDispatch.
		/// TypeLibFunc(64) hides this member from type-library browsers.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		void SetSqlComponents([MarshalAs(UnmanagedType.IDispatch)][In] object oQheader, [MarshalAs(UnmanagedType.IDispatch)][In] object oSQL);
	}

	/// <summary>
	/// _CRating reserves Missing7 to Missing27, the same span as _CQueryObject. That places
	/// Validate at the slot directly after them, and the GUID here differs from the other three
	/// interfaces.
	/// </summary>
	[Guid("4E45A85C-4B9C-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[TypeLibType(4304)]
	public interface _CRating
	{
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[TypeLibFunc(1)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743811)]
		void Missing10();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		void Missing14();

		[DispId(1610743816)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743817)]
		void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[TypeLibFunc(1)]
		void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[TypeLibFunc(1)]
		void Missing18();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743820)]
		void Missing19();

		[TypeLibFunc(1)]
		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing20();

		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing21();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		[TypeLibFunc(1)]
		void Missing22();

		[DispId(1610743824)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing23();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		[TypeLibFunc(1)]
		void Missing24();

		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing25();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		[TypeLibFunc(1)]
		void Missing26();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743828)]
		void Missing27();

		/// <summary>
		/// Validate returns nothing and has no PreserveSig. Any failure the COM object reports
		/// through its HRESULT reaches the caller only as a thrown COMException.
		/// </summary>
		[DispId(1610809403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate();
	}
}
