/*
 * Declares managed views of COM dual interfaces so .NET code can drive existing COM objects
 * through runtime-callable wrappers. None of these types has a managed body: the runtime forwards
 * every call to the COM object. Three form interfaces share one shape: a data-object property, an
 * Init that takes a session context, CloseDown and ShowForm. One collection interface adds,
 * counts, looks up, enumerates and removes report-info entries, with enumeration bridged to
 * IEnumerable. The remaining interfaces declare only restricted placeholder slots, and in every
 * interface the declaration order fixes the vtable layout that early-bound calls use, while
 * DispIds serve late-bound IDispatch calls.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport with this GUID makes a cast to the interface perform a QueryInterface for that IID
    /// on the wrapped object. The dual flags let the same members be reached either through the
    /// vtable or through IDispatch by the DispIds below.
    /// </summary>
    [ComImport()]
    [Guid("6D0B49B6-4D16-11d4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _CEFTGenerateParamsForm {
        
        /// <summary>
        /// Restricted placeholder that holds a vtable position so every member declared after it
        /// lines up with the slot the COM object implements. Removing or reordering these entries
        /// would shift all later early-bound calls onto the wrong methods. PreserveSig stops the
        /// runtime from turning a failing HRESULT into an exception for this slot.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        /// <summary>
        /// Getter and setter share one DispId, so late-bound clients see them as a single property.
        /// The getter returns an interface pointer marshaled as IBBDataObject.
        /// </summary>
        [DispId(1745027072)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_EFTGenerateParams();
        
        /// <summary>
        /// The setter passes the reference by ref with In and Out, so the value is marshaled to the
        /// COM object and back, and the caller's variable may be replaced by whatever the callee
        /// leaves in it. Without PreserveSig, a failing HRESULT surfaces as an exception.
        /// </summary>
        [DispId(1745027072)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_EFTGenerateParams([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4501);
        
        /// <summary>
        /// Receives the session context object; nothing in this declaration enforces an order of
        /// calls relative to ShowForm and CloseDown.
        /// </summary>
        [DispId(1610809346)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        [DispId(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// bModal defaults to false when omitted. oFormToCenterOn is marshaled as an IDispatch
        /// pointer in both directions, so a managed caller must pass an object the runtime can
        /// expose as IDispatch, or omit it. bDoNotCloseDataObject has no declared default, so an
        /// omitted value reaches the COM side as false, the default of bool.
        /// </summary>
        [DispId(1610809348)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject);
    }

    /// <summary>
    /// Exposes only restricted placeholder slots, so early-bound code gets no named members from
    /// it. Its GUID still lets a cast or QueryInterface test whether an object supports it.
    /// </summary>
    [ComImport()]
    [Guid("4444530A-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _CEFTGenerateReportInfo {
        
        /// <summary>
        /// Six placeholders here, with the same DispIds as in the form interfaces, keep this
        /// interface's vtable positions as the COM object defines them even though no named member
        /// follows.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
    }

    /// <summary>
    /// Inheriting IEnumerable lets foreach run over the collection. The GetEnumerator below
    /// replaces the inherited declaration so its result is marshaled from the COM enumerator.
    /// </summary>
    [ComImport()]
    [Guid("4444530D-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _CEFTGenerateReportInfos : IEnumerable {
        
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        
        /// <summary>
        /// Add takes no arguments and hands back the new entry as a CEFTGenerateReportInfo
        /// reference.
        /// </summary>
        [DispId(1610809349)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEFTGenerateReportInfo Add();
        
        /// <summary>
        /// Count is declared as a method, not a property. Managed callers therefore write Count(),
        /// and late-bound callers invoke it by this DispId.
        /// </summary>
        [DispId(1610809350)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// IsMember checks by an int id, whereas Item and Remove take a VARIANT, so a key held as
        /// another type cannot be tested with this method.
        /// </summary>
        [DispId(1610809353)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lEFTGenerateReportInfoId);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object argument as a VARIANT, so vIndex may carry an
        /// integer, a string or another variant type. Which kinds are accepted, and what happens on
        /// an unknown index, is up to the COM object; a failing HRESULT arrives as an exception.
        /// </summary>
        [DispId(1610809354)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEFTGenerateReportInfo Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM member. The custom marshaler wraps the
        /// enumerator returned by the COM object as a managed IEnumerator, so each item comes back
        /// as object and must be cast to the item interface. The new modifier hides
        /// IEnumerable.GetEnumerator so foreach binds to this marshaled version.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// Remove takes its argument as a VARIANT, like Item, so the caller chooses what kind of
        /// value identifies the entry to drop.
        /// </summary>
        [DispId(1610809355)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vEFTGenenerateReportInfoOrKey);
    }

    /// <summary>
    /// Like the report-info interface, this declares only placeholder slots, so early-bound code
    /// reaches no named members through it.
    /// </summary>
    [ComImport()]
    [Guid("44445312-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _CEFTGenerateStats {
        
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
    }

    /// <summary>
    /// Same shape as the params form, with the data-object property named EFTGenerateStats and a
    /// ShowForm without the third flag.
    /// </summary>
    [ComImport()]
    [Guid("6D0B49BD-4D16-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _CEFTGenerateStatsForm {
        
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        /// <summary>
        /// This get/set pair uses DispId 1745027072, the same value as the params form's property.
        /// DispIds are scoped per interface, so the two do not collide.
        /// </summary>
        [DispId(1745027072)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_EFTGenerateStats();
        
        [DispId(1745027072)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_EFTGenerateStats([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4505);
        
        [DispId(1610809345)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        [DispId(1610809346)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// Only two parameters here: bModal defaults to false and oFormToCenterOn is an optional
        /// IDispatch passed by ref.
        /// </summary>
        [DispId(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// Carries two data-object properties, EFTGenerateStats and SOParams, alongside the usual Init,
    /// CloseDown and ShowForm.
    /// </summary>
    [ComImport()]
    [Guid("3967126E-D572-45E9-8C92-78017EE382F5")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _CEFTSOGenerateStatsForm {
        
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        /// <summary>
        /// EFTGenerateStats is declared first but has the higher DispId, 1745027074, while SOParams
        /// has 1745027073. Late-bound calls go by DispId and early-bound calls by declaration
        /// order, so swapping these two pairs would break vtable calls even though IDispatch calls
        /// kept working.
        /// </summary>
        [DispId(1745027074)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_EFTGenerateStats();
        
        [DispId(1745027074)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_EFTGenerateStats([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4512);
        
        /// <summary>
        /// SOParams follows the same by-ref get/set pattern as EFTGenerateStats, sharing one DispId
        /// between its two accessors.
        /// </summary>
        [DispId(1745027073)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_SOParams();
        
        [DispId(1745027073)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SOParams([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4514);
        
        /// <summary>
        /// Init's DispId here is 1610809347, where the stats form uses 1610809345, so code that
        /// invokes by DispId cannot reuse one form's numbers for another.
        /// </summary>
        [DispId(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        [DispId(1610809348)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        [DispId(1610809349)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// Also only placeholder slots. A cast to this interface succeeds only if the object answers
    /// QueryInterface for its GUID; otherwise the runtime throws an InvalidCastException.
    /// </summary>
    [ComImport()]
    [Guid("44445342-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _CEFTSOItem {
        
        /// <summary>
        /// As in the other interfaces, these six placeholders must keep their order and count,
        /// because each one fixes one vtable position.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
    }
}
