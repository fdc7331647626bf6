/*
 * Declares managed views of seven COM dual interfaces so .NET code can call form and item objects
 * implemented in a COM type library. Each interface is ComImport with a fixed GUID, so casting a
 * COM object to it makes the runtime query for that IID instead of building a managed type.
 * Members have no bodies: InternalCall hands each call to the runtime's COM stub, which picks the
 * vtable slot from declaration order and uses the DispId for late-bound IDispatch calls. Six of
 * the interfaces have restricted placeholder slots, optional property accessor pairs, then
 * CloseDown, Init and ShowForm. The seventh has placeholders followed by CanBeSaved.
 */
using System;
using System.Runtime.InteropServices;
using mshtml;

namespace DRAVOLIN {
    /// <summary>
    /// With no InterfaceType attribute, ComImport uses the default dual layout: the runtime
    /// supplies the IUnknown and IDispatch slots first, and the members below follow in declaration
    /// order. TypeLibType 4304 is 0x10D0, which as TypeLibTypeFlags is FHidden, FDual,
    /// FNonExtensible and FDispatchable. The GUID must match an IID the COM object accepts in
    /// QueryInterface, or the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)4304)]
    [System.Runtime.InteropServices.Guid("E9E3BA31-B949-4980-9711-FA28B8D9D01F")]
    public interface _CVendorExpensesForm{
        /// <summary>
        /// Restricted placeholder (TypeLibFunc 1 is FRestricted) that only holds a vtable slot.
        /// Deleting or reordering it shifts CloseDown, Init and ShowForm onto the wrong native
        /// functions. PreserveSig with a void return means an HRESULT from this slot is not turned
        /// into an exception.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        void Missing7();
        /// <summary>
        /// Same placeholder role, one slot further on; its DispId is one higher than the previous
        /// one, matching its position.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void Missing8();
        /// <summary>
        /// Last placeholder, so CloseDown takes the next vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from CloseDown is thrown as an exception instead
        /// of being handed back as a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void CloseDown();
        /// <summary>
        /// The session context is passed by value and marshaled as a plain interface pointer, so
        /// the callee cannot replace the caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn is ref, In/Out and Optional, and it is marshaled as IDispatch. The
        /// callee may write a different reference back into the caller's variable. A value passed
        /// in must be something the marshaler can expose as IDispatch, or null. Unlike the other
        /// form interfaces here, this ShowForm has no bModal argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
namespace DRAVOLIN{
    /// <summary>
    /// Uses the same dual layout as _CVendorExpensesForm, but three properties sit between the
    /// placeholders and the lifecycle methods. The slot of CloseDown therefore depends on all six
    /// accessor declarations staying where they are.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8396E916-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibType((short)4304)]
    public interface _CViewGLDistributionForm{
        /// <summary>
        /// Restricted placeholder holding the first custom slot. The order of the attributes on a
        /// member does not matter; only the order of the members does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing7();
        /// <summary>
        /// Second placeholder; it keeps the property accessors from sliding up one slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void Missing8();
        /// <summary>
        /// Third placeholder; get_GiftObject takes the slot right after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// Getter of GiftObject. It shares its DispId with set_GiftObject, which lets late-bound
        /// callers see one property with both a get and a put. The native retval pointer becomes
        /// the managed return value, marshaled as an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_GiftObject();
        /// <summary>
        /// Property put that takes the object by ref with In/Out. Callers must pass a variable, and
        /// the callee may write another reference back into it. The parameter name has no effect on
        /// marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027074)]
        void set_GiftObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3975);
        /// <summary>
        /// Here the setter is declared before the getter, unlike GiftObject. Swapping the two
        /// declarations would swap their vtable slots, and each call would reach the other native
        /// function. The bool crosses as a VARIANT_BOOL, the default for bool in COM interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027073)]
        void set_ForSoldStock([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool __MIDL_3978);
        /// <summary>
        /// Returns ForSoldStock through the native retval; it is paired with the setter above by
        /// the shared DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027073)]
        bool get_ForSoldStock();
        /// <summary>
        /// Uses the same set-before-get order as ForSoldStock. Through the ref bool the callee can
        /// alter the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027072)]
        void set_UsePrevious([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool __MIDL_3980);
        /// <summary>
        /// Getter paired with set_UsePrevious by DispId; it is the last accessor before the
        /// lifecycle methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027072)]
        bool get_UsePrevious();
        /// <summary>
        /// The DispIds of the lifecycle methods here are one higher than on _CVendorExpensesForm.
        /// DispIds only need to match this interface's own type library entries, not the other
        /// interfaces'.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void CloseDown();
        /// <summary>
        /// Takes the session context by value, as _CVendorExpensesForm.Init does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal is optional with a default of false, so C# callers may omit it. Because
        /// oFormToCenterOn comes second, a caller who wants to pass only that argument must either
        /// supply bModal or use a named argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809349)]
        void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
namespace DRAVOLIN{
    /// <summary>
    /// Installments view interface: three placeholders, one GiftObject property, then the lifecycle
    /// methods with a four-argument ShowForm.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)4304)]
    [System.Runtime.InteropServices.Guid("8396E8D8-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CViewInstallmentsForm{
        /// <summary>
        /// First restricted placeholder slot; it must stay first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        void Missing7();
        /// <summary>
        /// Second placeholder slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing8();
        /// <summary>
        /// Third placeholder; get_GiftObject follows it directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// GiftObject here has a different DispId from the GiftObject on _CViewGLDistributionForm.
        /// DispIds are scoped per interface, so a name lookup through GetIDsOfNames still finds the
        /// right member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_GiftObject();
        /// <summary>
        /// By-ref put; the caller's variable holds whatever reference the callee leaves in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027072)]
        void set_GiftObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3934);
        /// <summary>
        /// A failing HRESULT surfaces as an exception, because PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        void CloseDown();
        /// <summary>
        /// Unlike the by-value Init on several other interfaces, this one passes the session
        /// context by ref with In/Out. After the call, the caller's variable holds whatever
        /// reference the callee left there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// bModal and bShowBalance default to false, bShowRowSelectors defaults to true, and only
        /// oFormToCenterOn has no DefaultParameterValue. For example, ShowForm(true, ref owner)
        /// sends bShowBalance as false and bShowRowSelectors as true. The native function reads the
        /// arguments in exactly this order, so inserting or moving a parameter changes which value
        /// lands where.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bShowBalance, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] bool bShowRowSelectors);
    }
}
namespace DRAVOLIN{
    /// <summary>
    /// Declares six restricted placeholders instead of three, so the Proposal accessors sit three
    /// slots later than the first property on the other form interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)4304)]
    [System.Runtime.InteropServices.Guid("58B69CB5-4D16-11D4-80B5-00B0D0119B1C")]
    public interface _CViewLinkedGifts{
        /// <summary>
        /// First of the six placeholders; none of them may be removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        void Missing7();
        /// <summary>
        /// Second placeholder slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void Missing8();
        /// <summary>
        /// Third placeholder slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// Fourth placeholder, beyond the three the form interfaces declare.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        void Missing10();
        /// <summary>
        /// Fifth placeholder slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        void Missing11();
        /// <summary>
        /// Sixth and last placeholder; get_Proposal takes the next slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        void Missing12();
        /// <summary>
        /// Proposal getter; it shares its DispId with set_Proposal and returns the native retval as
        /// an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_Proposal();
        /// <summary>
        /// By-ref put; the callee may write a different object back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027073)]
        void set_Proposal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_4393);
        /// <summary>
        /// Its exceptions follow HRESULTs, as on the other lifecycle methods without PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void CloseDown();
        /// <summary>
        /// Passes the session context by value, so the caller's reference stays unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Takes only the optional IDispatch owner by ref and has no bModal argument, like
        /// _CVendorExpensesForm.ShowForm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
namespace DRAVOLIN{
    /// <summary>
    /// Membership view interface. Its property is typed object and marshaled as IDispatch rather
    /// than as IBBDataObject.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)4304)]
    [System.Runtime.InteropServices.Guid("8396E911-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CViewMemTransForm{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// Returns object marshaled as IDispatch. Callers receive a COM object or null, and must
        /// cast it or use dynamic to reach its members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_Membership();
        /// <summary>
        /// The ref object must be something the marshaler can expose as IDispatch, or null. The
        /// callee can replace it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027073)]
        void set_Membership([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object __MIDL_3972);
        /// <summary>
        /// Closes down through the fourth vtable slot after the placeholders.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void CloseDown();
        /// <summary>
        /// Passes the session context by ref with In/Out, as on _CViewInstallmentsForm, so the
        /// caller's reference may change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false. oFormToCenterOn is optional and marshaled as IDispatch, the
        /// same as on _CViewGLDistributionForm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
namespace DRAVOLIN{
    /// <summary>
    /// Same shape as _CViewInstallmentsForm, but its one object property is RecurringGift and its
    /// ShowForm takes only two arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)4304)]
    [System.Runtime.InteropServices.Guid("8396E929-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CViewRGActivityForm{
        /// <summary>
        /// First placeholder slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing7();
        /// <summary>
        /// Second placeholder slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void Missing8();
        /// <summary>
        /// Third placeholder; the RecurringGift getter follows it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// RecurringGift getter; paired with the setter below by the shared DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_RecurringGift();
        /// <summary>
        /// By-ref put with In/Out; the caller's variable may be updated by the callee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1745027072)]
        void set_RecurringGift([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3987);
        /// <summary>
        /// Lifecycle methods start here, directly after the two accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        void CloseDown();
        /// <summary>
        /// Passes the session context by ref, so after the call the caller's variable holds
        /// whatever the callee set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false, and the owner argument is an optional IDispatch passed by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
namespace DRAVOLIN{
    /// <summary>
    /// Item interface rather than form interface: fifteen restricted placeholders precede
    /// CanBeSaved. Each one must keep its position for CanBeSaved to reach the right slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("196DC9ED-4B9C-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibType((short)4304)]
    public interface _CVolAvailabilityItem{
        /// <summary>
        /// First placeholder; the count and order through Missing21 fix the slot of CanBeSaved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing7();
        /// <summary>
        /// Placeholder slot two of fifteen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void Missing8();
        /// <summary>
        /// Placeholder slot three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// Placeholder slot four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        void Missing10();
        /// <summary>
        /// Placeholder slot five.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        void Missing11();
        /// <summary>
        /// Placeholder slot six.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        void Missing12();
        /// <summary>
        /// Placeholder slot seven; it sits midway through the run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        void Missing13();
        /// <summary>
        /// Placeholder slot eight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        void Missing14();
        /// <summary>
        /// Placeholder slot nine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        void Missing15();
        /// <summary>
        /// Placeholder slot ten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        void Missing16();
        /// <summary>
        /// Placeholder slot eleven.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        void Missing17();
        /// <summary>
        /// Placeholder slot twelve.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        void Missing18();
        /// <summary>
        /// Placeholder slot thirteen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        void Missing19();
        /// <summary>
        /// Placeholder slot fourteen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        void Missing20();
        /// <summary>
        /// Last placeholder; CanBeSaved takes the slot right after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        void Missing21();
        /// <summary>
        /// Returns a bool from the native retval as a VARIANT_BOOL. Both arguments are optional ref
        /// parameters that the callee can overwrite. sDeniedMsg is marshaled as a BSTR: a null
        /// string goes across as a null BSTR, and whatever the callee writes comes back as a new
        /// managed string. Example: with bbCantSaveReasons r = default and string m = null, a call
        /// to CanBeSaved(ref r, ref m) leaves r and m holding the values the callee set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809412)]
        bool CanBeSaved([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
    }
}
