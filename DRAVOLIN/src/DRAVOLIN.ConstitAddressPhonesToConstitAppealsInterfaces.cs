/*
 * Declares four COM interfaces through which .NET code calls an unmanaged component: three
 * collection interfaces for address phones, addresses and appeals, plus one single-appeal
 * interface. None of them has a managed body; every call goes through the runtime's COM interop,
 * which finds the native object by the GUID on each interface. Member order defines the vtable
 * layout, so the leading parameterless members fill slots that the later methods must not shift.
 * The collection interfaces share a pattern of Count, Add, Remove, IsMember, Item, Keys and an
 * enumerator. Two of them also expose begin, commit and rollback calls for collection
 * transactions.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Collection of CConstitAddressPhone objects. DefaultMember("Item") makes Item the default
	/// member, so a late-bound caller that indexes the object reaches Item.
	/// </summary>
	[ComImport]
	[TypeLibType((short)4304)]
	[DefaultMember("Item")]
	[Guid("9D8694AD-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _CConstitAddressPhones : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing18 are twelve slots that place Count, the first usable method,
		/// at the correct vtable offset. Removing or reordering any of them shifts every later
		/// method, and calls would then reach the wrong native function.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc((short)1)]
		void Missing7();

		[TypeLibFunc((short)1)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[TypeLibFunc((short)1)]
		void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[TypeLibFunc((short)1)]
		void Missing11();

		[TypeLibFunc((short)1)]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		[TypeLibFunc((short)1)]
		void Missing13();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Missing14();

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[TypeLibFunc((short)1)]
		void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[TypeLibFunc((short)1)]
		void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[TypeLibFunc((short)1)]
		void Missing18();

		/// <summary>
		/// This method lacks PreserveSig, so the runtime turns a failing HRESULT into an exception
		/// and takes the int from the native hidden out parameter.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Count();

		/// <summary>
		/// Add takes no arguments, so nothing about the new entry can be passed here. The
		/// CConstitAddressPhone comes back as a COM interface pointer wrapped by the runtime.
		/// </summary>
		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CConstitAddressPhone Add();

		/// <summary>
		/// The object is marshaled as a VARIANT, so its managed type sets the variant type the
		/// component receives. For example, an int arrives as VT_I4 and a string as VT_BSTR.
		/// </summary>
		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vAddressPhoneOrKey);

		/// <summary>
		/// On a COM interface method, a bool return marshals from VARIANT_BOOL by default, so any
		/// nonzero native value reads as true.
		/// </summary>
		[DispId(1610809366)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsMember([In] int lConstitAddressPhoneID);

		/// <summary>
		/// DispId 0 is DISPID_VALUE, which matches the DefaultMember attribute above. vIndex
		/// travels as a VARIANT, so an int and a string index reach the component as different
		/// variant types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CConstitAddressPhone Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// Keys returns a VARIANT that is unwrapped into a plain object. Nothing shown fixes its
		/// shape, so callers must check the runtime type before casting.
		/// </summary>
		[DispId(1610809367)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Keys();

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT as an
		/// IEnumerator, which lets foreach run over the collection. The new modifier gives this
		/// declaration, with its marshaler, its own slot here instead of relying on IEnumerable's.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new global::System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Collection of CConstitAddress objects. Its layout is independent of the phones collection:
	/// only nine leading slots (Missing7 to Missing15) come first, and Add precedes Count.
	/// </summary>
	[ComImport]
	[Guid("9D8694B0-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType((short)4304)]
	[DefaultMember("Item")]
	public interface _CConstitAddresses : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// These nine slots put Add at the offset the native object expects. Any change to their
		/// count or order misroutes every later call.
		/// </summary>
		[TypeLibFunc((short)1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();

		[DispId(1610743809)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc((short)1)]
		void Missing9();

		[TypeLibFunc((short)1)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743812)]
		void Missing11();

		[TypeLibFunc((short)1)]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing12();

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing13();

		[TypeLibFunc((short)1)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing14();

		[TypeLibFunc((short)1)]
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing15();

		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CConstitAddress Add();

		/// <summary>
		/// As with every non-PreserveSig member here, a failing HRESULT surfaces as an exception
		/// rather than a return code.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Count();

		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsMember([In] int lConstitAddressID);

		/// <summary>
		/// The ID is passed by value. The string is marshaled as a BSTR, so a null managed string
		/// arrives as a null BSTR, and the result is converted from VARIANT_BOOL.
		/// </summary>
		[DispId(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AddressIsReciprocated([In] int lAddressID, [In][MarshalAs(UnmanagedType.BStr)] string sIndicator);

		/// <summary>
		/// DispId 0 makes Item the value member for late-bound access, the same as in the phones
		/// collection.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CConstitAddress Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Keys();

		/// <summary>
		/// The same DISPID_NEWENUM enumerator pattern as the phones collection. The custom
		/// marshaler adapts the native enumerator for foreach.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc((short)64)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// A C# default value is applied at the call site, so a caller that omits bBreakAllLinks
		/// sends false. The bool travels as VARIANT_BOOL.
		/// </summary>
		[DispId(1610809368)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vConstitAddressOrKey, [In] bool bBreakAllLinks = false);

		/// <summary>
		/// The interface enforces no order among these three transaction calls. Any rule about
		/// pairing Begin with Commit or Rollback lives in the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809375)]
		void BeginCollectionTransaction();

		/// <summary>
		/// This takes no arguments and returns nothing, so the only sign of failure is an exception
		/// raised from a failing HRESULT.
		/// </summary>
		[DispId(1610809376)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809377)]
		void RollbackCollectionTransaction();
	}

	/// <summary>
	/// Single-appeal interface. It neither inherits IEnumerable nor declares a default member, so
	/// it cannot be enumerated or indexed.
	/// </summary>
	[Guid("9D8694E6-4B9B-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[TypeLibType((short)4304)]
	public interface _CConstitAppeal
	{
		/// <summary>
		/// Missing7 through Missing30 are twenty-four slots ahead of Appeal. Their count is what
		/// places Appeal at the right vtable offset.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();

		[TypeLibFunc((short)1)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing9();

		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		void Missing10();

		[TypeLibFunc((short)1)]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing12();

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing13();

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing14();

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing15();

		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing16();

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing17();

		[DispId(1610743819)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing18();

		[DispId(1610743820)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing19();

		[TypeLibFunc((short)1)]
		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing20();

		[DispId(1610743822)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing21();

		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing22();

		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing23();

		[TypeLibFunc((short)1)]
		[DispId(1610743825)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing24();

		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing25();

		[DispId(1610743827)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing26();

		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing27();

		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		void Missing28();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743830)]
		[TypeLibFunc((short)1)]
		void Missing29();

		[TypeLibFunc((short)1)]
		[DispId(1610743831)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing30();

		/// <summary>
		/// Appeal is the only callable member. It returns a CAppeal interface pointer, and a
		/// failing HRESULT from the component is raised as an exception.
		/// </summary>
		[DispId(1610809387)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CAppeal Appeal();
	}

	/// <summary>
	/// Collection of CConstitAppeal objects. Six leading slots (Missing7 to Missing12) precede
	/// Count, and its method order differs from the other two collections.
	/// </summary>
	[ComImport]
	[Guid("9D8694E9-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType((short)4304)]
	[DefaultMember("Item")]
	public interface _CConstitAppeals : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// These six slots must stay in place and in order. Otherwise Count and every later call
		/// would reach the wrong native function.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();

		[TypeLibFunc((short)1)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743810)]
		void Missing9();

		[TypeLibFunc((short)1)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(1610743813)]
		void Missing12();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809355)]
		int Count();

		/// <summary>
		/// The int is passed by value, and the bool result is converted from VARIANT_BOOL.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsMember([In] int lConstitAppealPackageID);

		/// <summary>
		/// DispId 0 is DISPID_VALUE, which makes Item the member used for late-bound indexing.
		/// vIndex is marshaled as a VARIANT.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CConstitAppeal Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// Add sits after Item in this vtable, unlike the other collections. It takes no arguments
		/// and returns the new CConstitAppeal as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809359)]
		CConstitAppeal Add();

		/// <summary>
		/// DISPID_NEWENUM enumerator, adapted by the custom marshaler so foreach works on this
		/// collection.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc((short)64)]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Unlike the addresses collection, this Remove has no link-breaking flag. It takes only a
		/// VARIANT holding the object or key.
		/// </summary>
		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);

		/// <summary>
		/// As with the addresses collection, no call order among begin, commit and rollback is
		/// enforced here.
		/// </summary>
		[DispId(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809363)]
		void CommitCollectionTransaction();

		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RollbackCollectionTransaction();
	}
}
