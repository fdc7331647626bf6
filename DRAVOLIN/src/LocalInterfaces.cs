/*
 * Declares managed views of COM interfaces so .NET code can call a set of COM collection, form and
 * record objects through early-bound vtable calls. Each interface is marked ComImport with a Guid,
 * so the runtime uses that Guid as the interface id when casting a COM object, and the runtime
 * supplies every method body. Collections expose Item at dispatch id 0 and GetEnumerator at
 * dispatch id -4, which lets C# index them and run foreach over them. Forms are driven through
 * Init, ShowForm and CloseDown, and take a session context object that the COM side defines.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime builds the vtable from declaration order, after the IUnknown and IDispatch slots
    /// that a dual interface inherits. Adding, removing or reordering any entry, the restricted
    /// ones included, shifts every later method to another slot, so a call would run different COM
    /// code.
    /// </summary>
    [ComImport]
    [Guid("F1711780-4B9D-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface _CTrackActions : IEnumerable
    {
        /// <summary>
        /// Flag 1 marks the entry restricted, and PreserveSig keeps the native signature. These
        /// void entries therefore raise no exception from a returned HRESULT, but they still hold
        /// their vtable position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the COM side is thrown as an exception. The
        /// [out, retval] value becomes the return value, here an interface pointer wrapped as
        /// CTrackAction.
        /// </summary>
        [DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTrackAction Add();
        /// <summary>
        /// Count is declared as a method, so C# callers write Count() and not Count.
        /// </summary>
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// The int is passed by value, so nothing flows back through the parameter, and the bool is
        /// marshaled from the COM boolean result.
        /// </summary>
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int TrackActionID);
        /// <summary>
        /// Dispatch id 0 is the default member, which matches DefaultMember("Item"). The argument
        /// is marshaled as a VARIANT, so any value type or object the COM side accepts as an index
        /// can be passed, and the meaning of each kind is decided there.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTrackAction Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Dispatch id -4 is the standard new-enumerator id, and flag 0x40 hides it from browsers.
        /// The custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which is what
        /// lets foreach work on this collection.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch ids are fixed values that late-bound callers also use, so they must stay as
        /// declared even where they are not consecutive.
        /// </summary>
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
        /// <summary>
        /// The VARIANT parameter lets the caller pass either an item object or another value. How
        /// each one is resolved happens in the COM object.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vTrackActionOrKey);
        /// <summary>
        /// These three calls are forwarded one by one. The interface itself checks no order between
        /// Begin, Commit and Rollback.
        /// </summary>
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// The vtable layout rules match those of _CTrackActions: six restricted entries come first,
    /// then the callable members, in this exact order.
    /// </summary>
    [ComImport, Guid("F17117A4-4B9D-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface _CTracks : IEnumerable
    {
        /// <summary>
        /// This entry only holds its slot; see the restricted entries of _CTrackActions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc((short) 1)]
        void Missing12();
        /// <summary>
        /// These dispatch ids are lower than those in _CTrackActions because each interface numbers
        /// its own members. Ids are never shared across interfaces.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// CloseDown is a plain void call with no arguments. Any failing HRESULT it returns becomes
        /// an exception.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// The default member works as in _CTrackActions but returns CTrack. The VARIANT index is
        /// interpreted by the COM object.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTrack Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The session context is passed by reference and marshaled back, so the caller's variable
        /// can hold a different object after the call. When bReadOnly is omitted, C# passes false,
        /// the default for bool.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional] bool bReadOnly);
        /// <summary>
        /// The enumerator setup is the same as _CTrackActions.GetEnumerator: id -4, hidden, and
        /// IEnumVARIANT adapted to IEnumerator.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This interface has no restricted entries, so its first member occupies the first slot after
    /// IDispatch.
    /// </summary>
    [ComImport, Guid("E4E5731F-65C4-11D5-8044-00E0290ECC04"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTranAttributesForm
    {
        /// <summary>
        /// The put and get halves of one COM property share dispatch id 0x68030000. The value
        /// travels as an IDispatch pointer and is passed by reference, so it is marshaled back
        /// after the call.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DataObject([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_4098);
        /// <summary>
        /// The getter returns the IDispatch pointer as a plain object, so callers cast it or use
        /// late binding to reach its members.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_DataObject();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Unlike _CTracks.Init, the session context here is in-only and passed by value, so the
        /// caller's variable is never replaced.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Both bools default to false when omitted. The optional ref object, when left out in a
        /// COM call, is sent as a missing VARIANT, and the form decides what to do in that case.
        /// The parameter is in/out, so a value passed in can come back changed.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [MarshalAs(UnmanagedType.IDispatch), Optional, In, Out] ref object oFormToCenterOn, [In] bool bOKCancelMode = false);
    }

    /// <summary>
    /// Here Init is declared before the Fund property, so Init takes the first callable slot. That
    /// order must be kept.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("2F469825-76FB-4649-B557-B13BC481FA29")]
    public interface _CTransactionCodesForm
    {
        /// <summary>
        /// The form to center on is sent in-only as an IDispatch pointer, whereas ShowForm on
        /// _CTranAttributesForm receives its form by reference.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        /// <summary>
        /// Fund is a get/put property pair on dispatch id 0x68030000, with the same by-reference
        /// IDispatch marshaling as DataObject above.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Fund([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_1971);
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Fund();
        /// <summary>
        /// ShowForm takes no arguments here. Any window placement relies on what Init received.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
    }

    /// <summary>
    /// Every member of this interface is a restricted void entry, so no named member can be called
    /// through it. It still fixes the slot layout for the interface id it declares.
    /// </summary>
    [ComImport, Guid("2E649707-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTransactionGift
    {
        /// <summary>
        /// As with the other restricted entries, PreserveSig and flag 1 keep this slot without
        /// raising an exception from an HRESULT.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc((short) 1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc((short) 1)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing13();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020009)]
        void Missing16();
        [TypeLibFunc((short) 1), DispId(0x6002000A), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        [DispId(0x6002000B), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        [DispId(0x6002000C), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000D)]
        void Missing20();
        [DispId(0x6002000E), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000F)]
        void Missing22();
        [TypeLibFunc((short) 1), DispId(0x60020010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing23();
        [DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing24();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013), TypeLibFunc((short) 1)]
        void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014), TypeLibFunc((short) 1)]
        void Missing27();
    }

    /// <summary>
    /// This collection has nine restricted entries before Add, three more than the other
    /// collections, so its first callable slot sits three positions later.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("2E64970A-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTransactionGifts : IEnumerable
    {
        /// <summary>
        /// This entry only holds its slot and must stay in position with the eight that follow it.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006), TypeLibFunc((short) 1)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [TypeLibFunc((short) 1), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        /// <summary>
        /// Add returns the new item as a CTransactionGift interface pointer, and any failing
        /// HRESULT is thrown.
        /// </summary>
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTransactionGift Add();
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// The result comes back as a VARIANT, which is unpacked to whatever managed type matches
        /// it, such as an array for a SAFEARRAY. Callers should check the runtime type before
        /// casting.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// The id is passed as a 32-bit int by value and the answer comes back as a bool.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lTransactionGiftId);
        /// <summary>
        /// The default member works as in the other collections. The VARIANT index is passed
        /// through unchanged for the COM object to resolve.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTransactionGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The enumerator is hidden at id -4 and adapted from IEnumVARIANT, so foreach works over
        /// the gifts.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The object-or-key VARIANT is resolved by the COM object, as with Remove on
        /// _CTrackActions.
        /// </summary>
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vTransactionGiftOrKey);
        /// <summary>
        /// The dispatch ids here run 0x60030018 to 0x6003001A, not the values used by
        /// _CTrackActions. Each interface keeps its own ids.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [DispId(0x6003001A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
        /// <summary>
        /// The COM CURRENCY type is a 64-bit integer scaled by 10,000, so results carry at most
        /// four decimal places. For example, a raw value of 125000 arrives as 12.5m.
        /// </summary>
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalAmountApplied();
        /// <summary>
        /// This uses the same CURRENCY-to-decimal conversion as TotalAmountApplied, so the result
        /// is exact to four decimal places.
        /// </summary>
        [DispId(0x6003002A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalAmountPaid();
        /// <summary>
        /// The gift is passed as an interface pointer to an object that implements IBBDataObject,
        /// and the amount returns as four-place CURRENCY converted to decimal.
        /// </summary>
        [DispId(0x6003002B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal AvailableToApply([In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oGift);
    }
}
