/*
 * Declares managed views of four COM dual interfaces: a gift collection, a single gift, a
 * participant form and a participant menu form. Managed code calls into the COM component through
 * these declarations and the runtime's interop layer. Because every member is InternalCall, the
 * runtime routes each call to the COM object's vtable instead of a managed body, so declaration
 * order and dispatch ids have to match the component's layout. The collection hands out
 * CParticipantGift objects from Add and Item, enumerates through a custom marshaler and reports
 * Currency totals as decimal. Both form interfaces take a session context in Init and display
 * through ShowForm.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid is the interface id used when a COM object is cast to this type, so changing it
    /// makes the cast fail. FDual means members can be reached both through the vtable and through
    /// IDispatch by dispatch id. DefaultMember("Item") matches Item's DispId 0, so Item is the
    /// collection's default member.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("BFDD1784-65B7-11D5-8044-00E0290ECC04"), TypeLibType((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible))]
    public interface _CParticipantGifts : IEnumerable
    {
        /// <summary>
        /// These restricted entries (TypeLibFunc 1) take up the first vtable slots after the COM
        /// base methods, so Add and the members after it land at the right offsets. Removing or
        /// reordering any of them shifts every later call onto the wrong slot. PreserveSig keeps a
        /// failing HRESULT from becoming an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020006), TypeLibFunc((short)1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020007), TypeLibFunc((short)1)]
        void Missing14();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008)]
        void Missing15();
        /// <summary>
        /// Unlike the slots above, these members have no PreserveSig, so a failing HRESULT from the
        /// COM object is raised as a managed exception. The returned pointer is wrapped as
        /// CParticipantGift.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CParticipantGift Add();
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// The id is passed by value as a 32-bit int. The bool result crosses as a COM
        /// VARIANT_BOOL, which the runtime converts to true or false.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lParticipantGiftID);
        /// <summary>
        /// The index is marshaled as a VARIANT, so any value a VARIANT can carry may be passed. How
        /// it is matched to a gift is decided on the COM side.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CParticipantGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard enumerator id, and TypeLibFunc 0x40 hides it. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, which makes foreach over
        /// the collection work. The new modifier replaces IEnumerable's version so the marshaled
        /// one is used.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The result comes back as a VARIANT unwrapped to object, so its runtime type depends on
        /// what the COM side stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// Takes a VARIANT like Item, so either an object or a key value can be passed. A failing
        /// HRESULT surfaces as an exception.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vParticipantGiftOrKey);
        /// <summary>
        /// A COM CURRENCY is a 64-bit integer scaled by 10,000, and the marshaler converts it to
        /// decimal. For example, a raw value of 1234500 arrives as 123.45m.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030024)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalAmountApplied();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030025)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalAmountPaid();
        /// <summary>
        /// The three transaction calls are separate methods, so the caller must pair each Begin
        /// with a Commit or a Rollback. The interface itself enforces no order.
        /// </summary>
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// This gift interface declares only restricted slots. No callable member is reachable through
    /// it from managed code, but its Guid still serves for casting.
    /// </summary>
    [TypeLibType((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)), Guid("BFDD1783-65B7-11D5-8044-00E0290ECC04"), ComImport]
    public interface _CParticipantGift
    {
        /// <summary>
        /// Each entry reserves one vtable slot in order; the DispIds run without gaps from
        /// 0x60020000 to 0x60020014.
        /// </summary>
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000)]
        void Missing7();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020003), TypeLibFunc((short)1)]
        void Missing10();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
        void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
        void Missing14();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008)]
        void Missing15();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020009), TypeLibFunc((short)1)]
        void Missing16();
        [TypeLibFunc((short)1), DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing17();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000b), TypeLibFunc((short)1)]
        void Missing18();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000c), TypeLibFunc((short)1)]
        void Missing19();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000d), TypeLibFunc((short)1)]
        void Missing20();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
        void Missing21();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000f), TypeLibFunc((short)1)]
        void Missing22();
        [TypeLibFunc((short)1), DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing23();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1), DispId(0x60020011)]
        void Missing24();
        [DispId(0x60020012), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing25();
        [TypeLibFunc((short)1), DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing26();
        /// <summary>
        /// This is the last reserved slot. Any member added after it would map to the next vtable
        /// offset.
        /// </summary>
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020014)]
        void Missing27();
    }

    /// <summary>
    /// The form interface shares the collection's layout rule: its first nine slots are restricted
    /// and must keep their order ahead of SetSortInfo.
    /// </summary>
    [ComImport, Guid("BB6F0D51-4F89-11D5-803E-00E0290ECC04"), TypeLibType((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible))]
    public interface _CParticipantForm
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc((short)1)]
        void Missing7();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc((short)1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020005), TypeLibFunc((short)1)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020007), TypeLibFunc((short)1)]
        void Missing14();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008), TypeLibFunc((short)1)]
        void Missing15();
        /// <summary>
        /// All three sort arguments are plain ints passed in. What their values mean is decided by
        /// the COM side.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSortInfo([In] int lSortField, [In] int lSortOrder, [In] int lSortType);
        /// <summary>
        /// The getter and setter share DispId 0x68030004, so over IDispatch they are the read and
        /// write halves of one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_ParticipantObject();
        /// <summary>
        /// The value is passed by reference in and out, so the COM side can replace the caller's
        /// reference when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        void set_ParticipantObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject __MIDL_3215);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_EventObject();
        /// <summary>
        /// EventObject follows the same get and set pairing as ParticipantObject, under DispId
        /// 0x68030003.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        void set_EventObject([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3217);
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false. oFormToCenterOn crosses as an IDispatch pointer.
        /// oFormToCenterOn and oMoveSvr are by-reference, so the COM side may write back to either.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void ShowForm([DefaultParameterValue(false), In, Optional] bool bModal, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [Out, In, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveSvr);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowFormOKCancel([Optional, MarshalAs(UnmanagedType.IDispatch), Out, In] ref object frmCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        bool ShowFormGlobalAdd([Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object frmCenterOn);
        /// <summary>
        /// Unlike the two methods above, this one takes the centering form by value, so nothing is
        /// written back to the caller.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowFormDeleteOnly([MarshalAs(UnmanagedType.IDispatch), In, Optional] object frmCenterOn);
    }

    /// <summary>
    /// The menu form needs only three restricted slots before its callable members, which is why
    /// its DispIds for CloseDown and the rest start at 0x60030002.
    /// </summary>
    [TypeLibType((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)), Guid("801C0EE3-1273-4B67-A50B-62C50DA337F8"), ComImport]
    public interface _CParticipantMenuForm
    {
        [TypeLibFunc((short)1), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002), TypeLibFunc((short)1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void CloseDown();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// The only argument is an optional by-reference IDispatch used as the form to center on;
        /// the COM side may write back to it.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([Optional, Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
