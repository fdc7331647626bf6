/*
 * Declares two COM coclass wrappers with no managed bodies: every member is extern, and the
 * runtime forwards each call to the COM object created from the class's Guid. CPledgeCardClass
 * works on one card through integer field constants: it reads and writes values, reports per-field
 * metadata, checks numbered rules, saves, and begins, commits or rolls back field changes.
 * CPledgeCardsClass adds, finds, removes and enumerates cards, handing each one back as a
 * CPledgeCard interface rather than a class instance. The MarshalAs attributes decide how values
 * cross the boundary: object as a VARIANT, string as a BSTR and cards as interface pointers.
 */
namespace DRAVOLIN
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Creating this class with new makes the runtime instantiate the COM object registered under
	/// this CLSID. ClassInterfaceType.None exposes no extra class interface, so callers reach the
	/// object only through the listed interfaces or these extern members.
	/// </summary>
	[Guid("6BDBA951-A44E-4F53-B2E9-3CEE6BB36528"), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class CPledgeCardClass : _CPledgeCard, CPledgeCard, IBBUIConfirmed, IBBSpecificRule, IBBDataObject, IBBMetaField
	{
        /// <summary>
        /// This explicit IBBMetaField.Count property is separate from the public Count() method
        /// further down. A call made through an IBBMetaField reference lands here, not on Count().
        /// </summary>
        extern int IBBMetaField.Count { get; }
		// Methods
		[DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
		public virtual extern void Missing8();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
		public virtual extern void Missing9();
		[TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();
		[DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing11();
		[DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing12();
		[DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
		public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc((short) 1)]
		public virtual extern void Missing14();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
		public virtual extern void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020009)]
		public virtual extern void Missing16();
		[TypeLibFunc((short) 1), DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing17();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b)]
		public virtual extern void Missing18();
		[DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
		public virtual extern void Missing19();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000d), TypeLibFunc((short) 1)]
		public virtual extern void Missing20();
		[DispId(0x6002000e), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing21();
		[DispId(0x6002000f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
		public virtual extern void Missing22();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010), TypeLibFunc((short) 1)]
		public virtual extern void Missing23();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011), TypeLibFunc((short) 1)]
		public virtual extern void Missing24();
		/// <summary>
		/// From Count onward no member uses PreserveSig, so a failing HRESULT from the COM object
		/// surfaces as a COMException rather than as a return value the caller must check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// lInvalidField is marshalled by reference in both directions. Optional lets late-bound
		/// callers leave it out, while a caller that passes a variable can read its updated value
		/// after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [Optional, Out, In] ref int lInvalidField);
		/// <summary>
		/// The false default is written into each C# call site that omits the argument; it is not
		/// read from the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		/// <summary>
		/// set_Fields and get_Fields are the two halves of one indexed COM property keyed by the
		/// field constant. UnmanagedType.Struct on object sends the value as a VARIANT, so a boxed
		/// number, a bool or a string can all go through this one signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// TypeLibFunc 0x41 combines the restricted and hidden flags, which keeps CloseDown out of
		/// type-library browsing. It can still be called from here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x41)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// The begin, commit and rollback calls are three independent extern methods. Nothing in
		/// this managed code pairs a begin with its commit or rollback, so that ordering rests with
		/// the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		/// <summary>
		/// The default value comes back as a VARIANT, so the caller gets a boxed object and must
		/// cast it to the type it expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		/// <summary>
		/// Unlike its neighbours, this getter takes an EBBSpecialFields value instead of a field
		/// constant, and it returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// The name is sent as a BSTR and the result comes back as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// Each get_/set_ pair such as get_UserRequired and set_UserRequired forms one COM
		/// property. In C# they are called as ordinary methods, with the field constant first and,
		/// for setters, the new value second.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		/// <summary>
		/// Both the field constant and the text are passed in only, with the text marshalled as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
	}
}

namespace DRAVOLIN
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.CustomMarshalers;

	/// <summary>
	/// Creating this collection with new instantiates the COM object for this CLSID. Because it
	/// implements IEnumerable, foreach can walk the cards through the public GetEnumerator.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComImport, Guid("BB3382E6-7E42-4F5B-8B7B-692507D3C527")]
	public class CPledgeCardsClass : _CPledgeCards, CPledgeCards, IBBUICollection, IBBUIConfirmed, IEnumerable
	{
		// Methods
		[TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();
		[DispId(0x60020001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020002)]
		public virtual extern void Missing9();
		[TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020005)]
		public virtual extern void Missing12();
		/// <summary>
		/// Add returns an interface pointer typed as CPledgeCard, so callers work with the new card
		/// through that interface's members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CPledgeCard Add();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
		public virtual extern int Count();
		/// <summary>
		/// IsMember takes an int ID, whereas Item and Remove take any value marshalled as a
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
		public virtual extern bool IsMember([In] int lPledgeCardID);
		/// <summary>
		/// DispId 0 makes Item the default member, so a late-bound caller that indexes the
		/// collection directly, for example cards(1) in script, is routed to this method.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		public virtual extern CPledgeCard Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the COM IEnumVARIANT
		/// in a managed IEnumerator, and that is what foreach on this class consumes. TypeLibFunc
		/// 0x40 hides the member from browsing.
		/// </summary>
		[DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
		public virtual extern void Validate();
		/// <summary>
		/// The card or key is sent as a VARIANT, so either a card object or a key value fits this
		/// one parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vPledgeCardOrKey);
		/// <summary>
		/// The collection-level begin, commit and rollback are independent calls, just like the
		/// field transactions on a single card. Nothing here pairs them for the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
		public virtual extern void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
		public virtual extern void CommitCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
		public virtual extern void RollbackCollectionTransaction();
		/// <summary>
		/// This explicit IBBUICollection.GetEnumerator uses the same marshaler but carries no
		/// DispId. A caller holding an IBBUICollection reference reaches this one, while foreach on
		/// the class itself uses the public GetEnumerator above.
		/// </summary>
		[TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
