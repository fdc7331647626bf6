/*
 * Declares managed views of five COM interfaces so .NET code can call payout and philanthropy
 * objects through the runtime callable wrapper. Each interface is ComImport with a fixed Guid, so
 * a cast of a COM object to one of them becomes a QueryInterface for that IID. Method order in
 * each declaration has to match the native vtable exactly. _CPayoutDetails and _CPayouts are
 * collections with Count, Item and an enumerator; _CPayoutForm, _CPayoutLock and _CPhilanthropy
 * are plain interfaces. Four of the five take an IBBSessionContext through Init and offer
 * CloseDown; the declarations hold no state of their own, so anything shared between objects
 * travels through that context.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
    /// <summary>
    /// DefaultMember("Item") names Item as the default member for late-bound and reflection
    /// callers, matching DispId(0) on Item below. Item is declared as a method, not a property, so
    /// C# callers still write details.Item(index) rather than using indexer syntax.
    /// </summary>
    [DefaultMember("Item")]
    [global::System.Runtime.InteropServices.Guid("408E5D30-31A5-4992-AA81-E0FF156100DB")]
    [global::System.Runtime.InteropServices.TypeLibType(4304)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface _CPayoutDetails : IEnumerable
    {
        /// <summary>
        /// Placeholder that only reserves a vtable slot. Missing7 through Missing18 are twelve such
        /// slots, and Count, Item, Init, CloseDown and GetEnumerator come after them in that order.
        /// Deleting, adding or reordering any placeholder shifts every later method to the wrong
        /// slot, so a call would run a different native function. TypeLibFunc(1) marks the slot
        /// restricted. PreserveSig with a void return means any HRESULT it produced would be
        /// dropped, not thrown.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();

        /// <summary>
        /// Last of the twelve reserved slots. Count's vtable position is fixed by its place
        /// directly after this line.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();

        /// <summary>
        /// Count has no PreserveSig, so the wrapper turns a failing HRESULT into a COMException and
        /// returns the native out-value as the int. The count is whatever the COM object reports;
        /// nothing here caches it between calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();

        /// <summary>
        /// DispId(0) makes Item the default value for IDispatch callers. vIndex is marshaled as a
        /// VARIANT (UnmanagedType.Struct on object), so a boxed int or a string both cross as
        /// VARIANTs. Which kinds the object accepts, and where numbering starts, is up to the COM
        /// object. The returned interface pointer is wrapped as a CPayoutDetail.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CPayoutDetail Item([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object vIndex);

        /// <summary>
        /// oSC is passed In only, so the native side cannot replace the caller's reference here.
        /// This differs from _CPayouts.Init and _CPayoutLock.Init, which pass the context by ref.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface), global::System.Runtime.InteropServices.In] IBBSessionContext oSC);

        /// <summary>
        /// Takes no arguments. The interface itself imposes no rule that Init must be called first;
        /// any such order is enforced inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        /// <summary>
        /// DispId(-4) is the standard new-enum id, and TypeLibFunc(64) hides the member from
        /// browsers. The custom marshaler wraps the native enumerator as an IEnumerator, which is
        /// what lets foreach work through the inherited IEnumerable. Each element comes back as
        /// object and has to be cast, for example to CPayoutDetail.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(64)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Not a collection: it has no IEnumerable base and no DefaultMember. It pairs a data object
    /// with a form that can be shown.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("66530AA2-6884-4883-8D38-81FCC0157771")]
    [global::System.Runtime.InteropServices.TypeLibType(4304)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface _CPayoutForm
    {
        /// <summary>
        /// First of six reserved slots, Missing7 through Missing12. They keep the PayoutObject
        /// accessors at the vtable positions the native interface expects, and the same rules
        /// against removing or reordering apply.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();

        /// <summary>
        /// The getter and setter share DispId 1745027075. IDispatch tells them apart by invoke
        /// kind, not by id. SpecialName marks them as accessors, but since they are declared as
        /// methods, C# code calls get_PayoutObject() and set_PayoutObject(ref x) directly.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027075)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_PayoutObject();

        /// <summary>
        /// The value is passed by ref with In and Out, so the wrapper copies back whatever the
        /// native side leaves in it. After the call the caller's variable may refer to a different
        /// object than the one passed in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027075)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_PayoutObject([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref IBBDataObject value);

        /// <summary>
        /// Getter and setter again share one DispId. Through this interface the flag is read and
        /// written only by the COM object, and nothing here derives it from PayoutObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027073)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_DeleteOnly();

        /// <summary>
        /// Also by ref In/Out, so a bool variable passed in can come back changed by the native
        /// side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027073)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DeleteOnly([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// CloseDown sits before Init in this interface's vtable, following their DispIds.
        /// Declaration order decides the slot, so moving Init above it would swap the two native
        /// calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        [global::System.Runtime.InteropServices.DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface), global::System.Runtime.InteropServices.In] IBBSessionContext oSC);

        /// <summary>
        /// bModal defaults to false when omitted. oFormToCenterOn goes to native code as an
        /// IDispatch pointer, and because it is In/Out, whatever the callee leaves in it is copied
        /// back. bDoNotCloseDataObject is Optional without a DefaultParameterValue, so an omitted
        /// argument takes the language default for bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref object oFormToCenterOn, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] bool bDoNotCloseDataObject);
    }
    /// <summary>
    /// Has no reserved placeholder slots, so Init occupies the first slot of this interface. The
    /// DispIds jump from 1610809345 to 1610809347. That gap has no effect on vtable order, which
    /// follows declaration order only.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("735089D6-4FE1-44BD-88AC-D9D83B0631F6")]
    [global::System.Runtime.InteropServices.TypeLibType(4304)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface _CPayoutLock
    {
        /// <summary>
        /// The session context is passed by ref In/Out, so the native side can hand back a
        /// different context object in the caller's variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref IBBSessionContext oSC);

        [global::System.Runtime.InteropServices.DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        /// <summary>
        /// Returns a bool from the COM object. sDeniedMsg crosses as a BSTR in both directions, and
        /// the ref string is the only channel for text coming back. What true or false means, and
        /// when the message is filled, is decided by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LockPayouts([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref string sDeniedMsg);

        /// <summary>
        /// Void without PreserveSig, so a failing HRESULT surfaces as a COMException. Otherwise the
        /// call returns nothing to check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockPayouts();

        /// <summary>
        /// Same pattern as LockPayouts: a bool result plus an In/Out BSTR. The string variable
        /// passed in may be replaced by text from the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PayoutsAreLocked([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref string sLockInfoMsg);
    }
    /// <summary>
    /// Same shape as _CPayoutDetails, with three differences: it has fifteen reserved slots instead
    /// of twelve, Item returns CPayout, and Init takes a context by ref plus a read-only flag.
    /// </summary>
    [DefaultMember("Item")]
    [global::System.Runtime.InteropServices.TypeLibType(4304)]
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("254E4365-3034-4997-8E1B-B92FE0E08929")]
    public interface _CPayouts : IEnumerable
    {
        /// <summary>
        /// First of fifteen reserved slots, Missing7 through Missing21. Count follows immediately
        /// after Missing21, so the number and order of these lines fix Count's vtable position.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();

        /// <summary>
        /// A failing HRESULT is thrown as a COMException. The int is the count the COM object
        /// reports at the time of the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();

        /// <summary>
        /// As in _CPayoutDetails, DispId(0) and the VARIANT-marshaled vIndex let late-bound callers
        /// index the collection. The accepted index kinds are defined by the COM object, and the
        /// result is wrapped as a CPayout.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CPayout Item([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object vIndex);

        /// <summary>
        /// bReadOnlyMode defaults to false, so Init(ref ctx) sends false. oSC is In/Out by ref,
        /// which means the variable passed can be replaced by the native side after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref IBBSessionContext oSC, [global::System.Runtime.InteropServices.In] bool bReadOnlyMode = false);

        [global::System.Runtime.InteropServices.DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        /// <summary>
        /// Standard new-enum member, hidden and exposed through the custom marshaler as an
        /// IEnumerator so foreach over the collection yields objects castable to CPayout.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(64)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Fifteen reserved slots come before the only callable method, Validate. It has no Init or
    /// CloseDown, so unlike the other four interfaces it takes no session context here.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("4E45A848-4B9C-11D4-80B5-00B0D0119B1C")]
    [global::System.Runtime.InteropServices.TypeLibType(4304)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface _CPhilanthropy
    {
        /// <summary>
        /// First of fifteen restricted placeholder slots, Missing7 through Missing21. They exist so
        /// that Validate lands at the vtable offset the native interface uses.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();

        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();

        /// <summary>
        /// Last reserved slot. Validate's position depends on it staying directly above.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc(1)]
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();

        /// <summary>
        /// Void and without PreserveSig, so the only outcome a caller sees through this signature
        /// is whether a COMException is raised from a failing HRESULT. Any detail about why
        /// validation failed comes through that exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809399)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }
}
