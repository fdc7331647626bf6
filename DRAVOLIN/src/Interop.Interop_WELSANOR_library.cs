/*
 * Declares managed wrappers for four COM classes: CGiftAppealsClass, CGiftAssetClass,
 * CGiftAssetsClass and CGiftAssetsFormClass. The program can create them and call them through the
 * runtime's COM interop. Every member is extern with InternalCall, so no managed logic runs here
 * and each call goes through the COM interfaces the class lists. The collection classes return
 * items as interfaces and expose a DISPID_NEWENUM enumerator that the custom marshaler turns into
 * an IEnumerator. CGiftAssetClass reads and writes values addressed by an integer field constant,
 * passing each value as a VARIANT.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
	/// <summary>
	/// ClassInterface value 0 is ClassInterfaceType.None, so callers reach the object only through
	/// the listed interfaces. The Guid is the CLSID that `new` asks COM to create, so it must not
	/// change.
	/// </summary>
	[ComImport, Guid("EFE45278-4B9B-11D4-80B5-00B0D0119B1C"), ClassInterface((short) 0)]
	public class CGiftAppealsClass : _CGiftAppeals, CGiftAppeals, IBBUICollection, IEnumerable 
	{
		/// <summary>
		/// TypeLibFunc flag 1 is FRestricted, which hides these members from late-bound and
		/// scripting clients. PreserveSig makes the runtime pass the native signature through
		/// unchanged instead of turning a failure HRESULT into an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020000), TypeLibFunc((short) 1)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020001), TypeLibFunc((short) 1)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020002), TypeLibFunc((short) 1)]
		public virtual extern void Missing9();
		/// <summary>
		/// Reports how many appeals the COM collection holds at the moment of the call; the value
		/// is not cached on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030005)]
		public virtual extern int Count();
		/// <summary>
		/// DispId 0 makes this the default member, so late-bound callers can index the object
		/// directly. The index is marshaled as a VARIANT, so both numbers and other key types can
		/// be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		public virtual extern CGiftAppeal Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 0x40 is FHidden.
		/// EnumeratorToEnumVariantMarshaler wraps the native IEnumVARIANT in an IEnumerator, so a
		/// foreach over this class walks the COM enumeration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc((short) 0x40)]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// The IBBUICollection version uses the same marshaler, so enumerating through that
		/// interface gives the same kind of IEnumerator as the public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc((short) 0x40)]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
	/// <summary>
	/// CLSID for a single gift asset object. Besides its own interfaces it implements four IBB
	/// interfaces, so one instance can be handed to code expecting any of them.
	/// </summary>
	[ComImport, Guid("D1DA8222-3DBE-4CD1-9E56-6E5EB4282993"), ClassInterface((short) 0)]
	public class CGiftAssetClass : _CGiftAsset, CGiftAsset, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule
	{
        /// <summary>
        /// Satisfies the property form of Count that IBBMetaField requires; the public Count()
        /// method declared further down is a separate member.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Restricted slots are kept in place so the member layout matches the COM class; they are
		/// declared but have no parameters or meaning to callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020000)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020001)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020002)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020003)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020004), TypeLibFunc((short) 1)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020005), TypeLibFunc((short) 1)]
		public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020006), TypeLibFunc((short) 1)]
		public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020007)]
		public virtual extern void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020008), TypeLibFunc((short) 1)]
		public virtual extern void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020009)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x6002000a), TypeLibFunc((short) 1)]
		public virtual extern void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x6002000b), TypeLibFunc((short) 1)]
		public virtual extern void Missing18();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x6002000c), TypeLibFunc((short) 1)]
		public virtual extern void Missing19();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x6002000d)]
		public virtual extern void Missing20();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x6002000e), TypeLibFunc((short) 1)]
		public virtual extern void Missing21();
		/// <summary>
		/// bNonModal defaults to false, so a call with no argument passes false to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		/// <summary>
		/// Writes one value by field constant, and get_Fields below reads it back.
		/// UnmanagedType.Struct sends the object as a VARIANT, so its runtime type decides the
		/// VARIANT type the COM side receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		/// <summary>
		/// Returns the stored value as a VARIANT converted to a managed object; callers must cast
		/// it to the type they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// TypeLibFunc 0x41 is FRestricted with FHidden, so this member is hidden from type-library
		/// browsers and late-bound clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 0x41)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction are three
		/// separate COM calls. Any pairing between them is kept by the COM object, not by this
		/// wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		/// <summary>
		/// These get_ accessors each take the same integer field constant as get_Fields and return
		/// one piece of metadata about that field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		/// <summary>
		/// The BStr marshaling turns the native string into a managed string; the native copy is
		/// released by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// Maps a field name, sent as a BSTR, to the integer constant that the indexed accessors
		/// take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// The bool second argument is the value to store for the field named by lFieldConstant;
		/// get_UserRequired above reads the same setting.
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		/// <summary>
		/// The text is sent as a BSTR, and get_DisplayText above returns it the same way.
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
		/// <summary>
		/// Takes both a field constant and an EBBFieldProperties value, so one call asks about a
		/// single property of a single field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// Public Count() is distinct from the explicit IBBMetaField.Count property declared at the
		/// top of this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		/// <summary>
		/// Description and Valid take a rule number rather than a field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// lInvalidField is optional and passed by reference, so the COM side can write back a
		/// field number. Callers that omit it get no value back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
	}
	/// <summary>
	/// CLSID for the asset collection. Unlike CGiftAppealsClass it also implements IBBUIConfirmed
	/// and adds Add, Remove, IsMember and transaction members.
	/// </summary>
	[ComImport, Guid("71602D71-83F2-414D-AD63-C7327878A785"), ClassInterface((short) 0)]
	public class CGiftAssetsClass : _CGiftAssets, CGiftAssets, IBBUIConfirmed, IBBUICollection, IEnumerable 
	{
		/// <summary>
		/// Six restricted slots here, against three in CGiftAppealsClass, keep this class's member
		/// layout aligned with its COM definition.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020000), TypeLibFunc((short) 1)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020001)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020002), TypeLibFunc((short) 1)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020003)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020004)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020005), TypeLibFunc((short) 1)]
		public virtual extern void Missing12();
		/// <summary>
		/// Takes no arguments and returns the new element as a CGiftAsset interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60030007)]
		public virtual extern CGiftAsset Add();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030008)]
		public virtual extern int Count();
		/// <summary>
		/// Looks up by an integer asset id. Item below takes a VARIANT index instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003000b)]
		public virtual extern bool IsMember([In] int lGiftAssetId);
		/// <summary>
		/// Default member (DispId 0), as on CGiftAppealsClass; it returns a CGiftAsset interface
		/// rather than a managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		public virtual extern CGiftAsset Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// Enumeration uses the same NEWENUM and marshaler setup as CGiftAppealsClass, so foreach
		/// over the assets walks the native IEnumVARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4), TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003000e)]
		public virtual extern void Validate();
		/// <summary>
		/// Accepts either an asset object or a key, both passed as a VARIANT, so the same call
		/// covers both removal styles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003000f)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vGiftAssetOrKey);
		/// <summary>
		/// The collection's Begin, Commit and Rollback calls carry their own DispIds, separate from
		/// the per-asset field transaction methods on CGiftAssetClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030011)]
		public virtual extern void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030012)]
		public virtual extern void CommitCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030013)]
		public virtual extern void RollbackCollectionTransaction();
		/// <summary>
		/// The explicit IBBUICollection enumerator uses the same marshaler as the public
		/// GetEnumerator above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
	/// <summary>
	/// TypeLibType 2 is FCanCreate, marking the class as creatable. It also implements
	/// IObjectSafety, whose two methods end the class.
	/// </summary>
	[ComImport, TypeLibType(2), ClassInterface((short) 0), Guid("72DAD6AF-1204-438B-AD93-74A608187CF3")]
	public class CGiftAssetsFormClass : _CGiftAssetsForm, CGiftAssetsForm, IObjectSafety 
	{
		/// <summary>
		/// Restricted slots, as in the other classes, with PreserveSig so no HRESULT is turned into
		/// an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020000)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020001)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short) 1), DispId(0x60020002)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030001)]
		public virtual extern void CloseDown();
		/// <summary>
		/// Hands the form an IBBSessionContext interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030002)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// oFormToCenterOn is an optional by-reference IDispatch, and bViewOnly defaults to false
		/// when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030003)]
		public virtual extern void ShowForm([In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
		/// <summary>
		/// Both option arguments are int references that the COM object may fill.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		/// <summary>
		/// dwOptionsSetMask and dwEnabledOptions are passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
