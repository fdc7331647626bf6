/*
 * Declares COM import interfaces through which managed code reaches native collections of action
 * remindees, action solicitors and actions, and a single solicitor object. Each interface is bound
 * by its Guid to a native interface. The runtime routes each call through the vtable in
 * declaration order, so the order of members is part of the contract. The collections hand out
 * element interfaces through Item and Add and report their size through Count. They can be walked
 * with foreach because GetEnumerator is mapped to the native enumerator. The action collection
 * takes a session context through Init.
 */
namespace DRAVOLIN
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") matches DispId 0 on Item, so late-bound callers that index the object
    /// reach Item. Extending IEnumerable lets C# foreach use the GetEnumerator declared below.
    /// </summary>
    [ComImport, TypeLibType(4304), Guid("F171177E-4B9D-11D4-80B5-00B0D0119B1C"), DefaultMember("Item")]
    public interface _CActionRemindees : IEnumerable
    {
        /// <summary>
        /// These restricted void members with PreserveSig occupy the leading vtable slots so that
        /// Add and the later methods line up with the native layout. Removing, adding or reordering
        /// any of them would shift every later call onto a different native method. Because of
        /// PreserveSig, no HRESULT is checked on them and no exception is raised.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(1)]
        void Missing12();
        /// <summary>
        /// The element comes back as an interface pointer wrapped in a runtime callable wrapper.
        /// PreserveSig is not set here, so a failing HRESULT from the native side surfaces as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CActionRemindee Add();
        /// <summary>
        /// Declared as a method, not a property, so callers write Count(). The value is whatever
        /// the native collection reports at the moment of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        int Count();
        /// <summary>
        /// Takes a plain numeric identifier, unlike Item and Remove, whose arguments are marshalled
        /// as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        bool IsMember([In] int ActionRemindeeID);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. An int, a string
        /// or another boxed value therefore passes through unchanged, and the native collection
        /// decides how it is interpreted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CActionRemindee Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum identifier. The custom marshaler turns the native
        /// IEnumVARIANT into an IEnumerator, so each element arrives as an object that must be cast
        /// to the element interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Has no arguments and no result, so a rejection can reach the caller only as a
        /// COMException raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        void Validate();
        /// <summary>
        /// As with Item, the argument travels as a VARIANT, so an element reference or a key value
        /// can both be passed. Only the parameter name hints at which one is expected.
        /// </summary>
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vActionRemindeeOrKey);
        /// <summary>
        /// Begin, Commit and Rollback go straight to the native object. Nothing on the managed side
        /// enforces that a Begin is followed by one Commit or Rollback, so callers must keep that
        /// pairing themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        void RollbackCollectionTransaction();
    }
    /// <summary>
    /// Declares only restricted slot members, so managed code can call nothing through this
    /// interface. It serves only as a typed interface reference to the native object.
    /// </summary>
    [ComImport, Guid("F1711776-4B9D-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
    public interface _CActionSolicitor
    {
        /// <summary>
        /// These fifteen restricted members fill slots in the same way as those in
        /// _CActionRemindees; their count and order must match the native layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(1)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(1)]
        void Missing14();
        [DispId(0x60020008), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000A), TypeLibFunc(1)]
        void Missing17();
        [TypeLibFunc(1), DispId(0x6002000B), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000C)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000D), TypeLibFunc(1)]
        void Missing20();
        [TypeLibFunc(1), DispId(0x6002000E), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
    }
    /// <summary>
    /// Has the same shape as _CActionRemindees plus RemoveAll. Because of that extra method, the
    /// transaction methods sit one DispId higher than in that interface. Each DispId here must
    /// match this interface's own type library, not its sibling's.
    /// </summary>
    [ComImport, Guid("F1711779-4B9D-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType(4304)]
    public interface _CActionSolicitors : IEnumerable
    {
        /// <summary>
        /// The restricted slot members come before Add here too; keep their order unchanged.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing11();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CActionSolicitor Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        bool IsMember([In] int ActionSolicitorID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CActionSolicitor Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        void Validate();
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vActionSolicitorOrKey);
        /// <summary>
        /// Takes no argument, so it clears the collection regardless of key. Any failure on the
        /// native side surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000F)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        void CommitCollectionTransaction();
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }
    /// <summary>
    /// Unlike the other collections, this one has no Add, Remove or transaction methods. Instead it
    /// exposes Init and CloseDown around Count, Item and enumeration.
    /// </summary>
    [Guid("F17117A1-4B9D-11D4-80B5-00B0D0119B1C"), TypeLibType(4304), DefaultMember("Item"), ComImport]
    public interface _CActions : IEnumerable
    {
        /// <summary>
        /// Twelve restricted slots precede the callable methods here. The vtable offsets therefore
        /// differ from the sibling collections even where the method names match.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [DispId(0x60020006), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(1)]
        void Missing14();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        [DispId(0x60020009), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000A)]
        void Missing17();
        [TypeLibFunc(1), DispId(0x6002000B), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        /// <summary>
        /// The runtime forwards this to the native object; the managed wrapper itself is not
        /// released by this call.
        /// </summary>
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAction Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// oSessionContext is passed by reference in both directions, so the native side may
        /// replace the caller's reference. When lFilter is omitted, tvf_action_All is supplied.
        /// When sCustomWhereClause or bReadOnly are omitted, they arrive as null and false, because
        /// C# fills optional parameters that have no declared default with the type's default
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext, [DefaultParameterValue(TopViewFilter_Action.tvf_action_All), In, Optional] TopViewFilter_Action lFilter, [MarshalAs(UnmanagedType.BStr), In, Optional] string sCustomWhereClause, [Optional, In] bool bReadOnly);
        /// <summary>
        /// Uses the same enumerator mapping as the other collections. Each element arrives as an
        /// object to cast to CAction.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
