/*
 * Declares managed views of four COM interfaces so .NET code can call into a COM library: an
 * organization collection, a single gift record, a gift collection and a memberships form. Each is
 * marked ComImport with a fixed Guid, so the runtime binds calls to the existing COM objects
 * rather than to managed code. Method order matters because COM dispatches by vtable slot. The two
 * collection interfaces expose a default Item member and a COM enumerator, so they work with
 * indexing and foreach.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
  /// <summary>
  /// Organization collection interface; DefaultMember("Item") pairs with Item's DispId(0), which
  /// lets late-bound callers index the object directly.
  /// </summary>
  [ComImport, TypeLibType((short) 0x10D0), Guid("F542CAB4-FE18-4892-B674-4A985E291155"), DefaultMember("Item")]
  public interface _COrganizations2 : IEnumerable
  {
    /// <summary>
    /// The Missing7 to Missing27 entries hold vtable slots in declaration order so the real methods
    /// below reach their correct positions; removing or reordering any of them shifts every later
    /// call onto the wrong native function.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
    void Missing7();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short) 1)]
    void Missing8();
    [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing9();
    [TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing10();
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
    void Missing11();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc((short) 1)]
    void Missing12();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc((short) 1)]
    void Missing13();
    [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
    void Missing14();
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
    void Missing15();
    [TypeLibFunc((short) 1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing16();
    [DispId(0x6002000a), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing17();
    [DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
    void Missing18();
    [TypeLibFunc((short) 1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing19();
    [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
    void Missing20();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e), TypeLibFunc((short) 1)]
    void Missing21();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f), TypeLibFunc((short) 1)]
    void Missing22();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010), TypeLibFunc((short) 1)]
    void Missing23();
    [DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
    void Missing24();
    [TypeLibFunc((short) 1), DispId(0x60020012), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing25();
    [DispId(0x60020013), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
    void Missing26();
    [TypeLibFunc((short) 1), DispId(0x60020014), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing27();
    /// <summary>
    /// The index is marshaled as a VARIANT, so callers may pass any boxed value and the COM side
    /// decides how to interpret it; the returned organization arrives as an interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    COrganization2 Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    /// The session context is passed by reference in both directions, so the callee may replace the
    /// caller's reference. Every later argument is optional, and an omitted filter defaults to
    /// tvf_Org2_All.
    /// </summary>
    [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional] int lConstituentID, [In, Optional, DefaultParameterValue(TopViewFilter_Organization2.tvf_Org2_All)] TopViewFilter_Organization2 lFilter, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, [In, Optional] bool bReadOnly);
    /// <summary>
    /// Declared without PreserveSig, like the other callable members, so a failing HRESULT surfaces
    /// as a managed exception rather than a return code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
    void CloseDown();
    /// <summary>
    /// DispId -4 is the standard COM new-enumerator id; the custom marshaler wraps the returned
    /// IEnumVARIANT as an IEnumerator, which is what makes foreach over the collection work.
    /// </summary>
    [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();
    /// <summary>
    /// Count is declared as a method rather than a property, so callers must write Count() to get
    /// the number of items.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
    int Count();
  }


  /// <summary>
  /// Single gift record interface; it has no DefaultMember and no enumerator, and Validate is its
  /// only callable entry.
  /// </summary>
  [TypeLibType((short) 0x10D0), Guid("4E45A84C-4B9C-11D4-80B5-00B0D0119B1C"), ComImport()]
  public interface _COtherGift
  {
    /// <summary>
    /// Missing7 to Missing24 pad vtable slots before Validate; the count must match the native
    /// layout exactly, or Validate will invoke a different function.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
    void Missing7();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
    void Missing8();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short) 1)]
    void Missing9();
    [DispId(0x60020003), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing10();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc((short) 1)]
    void Missing11();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc((short) 1)]
    void Missing12();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020006)]
    void Missing13();
    [TypeLibFunc((short) 1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing14();
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
    void Missing15();
    [DispId(0x60020009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing16();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000a)]
    void Missing17();
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b)]
    void Missing18();
    [TypeLibFunc((short) 1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing19();
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000d)]
    void Missing20();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000e)]
    void Missing21();
    [TypeLibFunc((short) 1), DispId(0x6002000f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing22();
    [DispId(0x60020010), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing23();
    [TypeLibFunc((short) 1), DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing24();
    /// <summary>
    /// Returns nothing, so any validation failure can reach the caller only as an exception raised
    /// from a failing HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
    void Validate();
  }

  /// <summary>
  /// Gift collection interface offering add, lookup, removal, key listing, enumeration and
  /// collection-level transactions over _COtherGift-typed items.
  /// </summary>
  [DefaultMember("Item"), Guid("4E45A84F-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10D0), ComImport()]
  public interface _COtherGifts : IEnumerable
  {
    /// <summary>
    /// Missing7 to Missing12 reserve the first six slots; Add must stay in the seventh position
    /// after them.
    /// </summary>
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
    void Missing7();
    [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
    void Missing8();
    [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing9();
    [TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Missing10();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc((short) 1)]
    void Missing11();
    [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005)]
    void Missing12();
    /// <summary>
    /// Takes no arguments and returns the newly created gift as an interface pointer; its fields
    /// are presumably filled through that returned object.
    /// </summary>
    [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    COtherGift Add();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
    int Count();

    /// <summary>
    /// Checks membership by a numeric id, unlike Item and Remove, which accept a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
    bool IsMember([In] int lOtherGiftID);

    /// <summary>
    /// DispId 0 is the default member, so this is the call made when the collection is indexed by
    /// late-bound code.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    COtherGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// The key list arrives as a VARIANT boxed into object; callers must cast it to whatever type
    /// the COM side actually returned.
    /// </summary>
    [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Keys();

    /// <summary>
    /// Same enumerator bridge as the organization collection: DISPID_NEWENUM is exposed through an
    /// IEnumerator-returning method.
    /// </summary>
    [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();

    /// <summary>
    /// Accepts either an item or a key in a single VARIANT parameter, so both forms share one slot.
    /// </summary>
    [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([In, MarshalAs(UnmanagedType.Struct)] object vOtherGiftOrKey);
    /// <summary>
    /// Begin, commit and rollback form a group that must keep this relative order in the interface,
    /// because each occupies its own vtable slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
    void BeginCollectionTransaction();
    /// <summary>
    /// Commit and rollback each take no arguments, so they apply to whatever transaction state the
    /// COM object holds from the matching Begin call.
    /// </summary>
    [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
    void CommitCollectionTransaction();
    /// <summary>
    /// Declared without PreserveSig, so a failing rollback raises an exception as well.
    /// </summary>
    [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
    void RollbackCollectionTransaction();
  }

  /// <summary>
  /// Memberships form interface; ComConversionLoss marks that the type library import could not
  /// carry every detail into this managed declaration.
  /// </summary>
  [Guid("24D45074-4D16-11D4-80B5-00B0D0119B1C"), ComConversionLoss, TypeLibType((short) 0x10D0), ComImport()]
  public interface _COtherMembershipsForm
  {
    /// <summary>
    /// All three arguments are passed by reference in both directions, so the session, the
    /// membership collection and the id can all be changed by the callee. The collection is
    /// marshaled as a plain IDispatch object.
    /// </summary>
    [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
    void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oMemberships, [In, Out] ref int lMembershipID);
    /// <summary>
    /// Both arguments are optional by-reference values; bModal defaults to false, and the form to
    /// center on travels as IDispatch.
    /// </summary>
    [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
    void ShowForm([In, Out, Optional, DefaultParameterValue(false)] ref bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    /// <summary>
    /// Has no arguments; the caller holds no return value from it, so any failure appears only as
    /// an exception.
    /// </summary>
    [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
    void CloseDown();
  }
}
