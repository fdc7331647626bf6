/*
 * Declares runtime-callable wrappers for two COM classes, a campaign form and a collection of
 * funds, so that managed code can create them with new and call their native implementation. Every
 * method is extern with InternalCall, so the runtime forwards each call to the COM object and no
 * logic lives here. The form class exposes getters and setters for its data objects, Init, several
 * ShowForm variants, CloseDown and the object-safety calls. The funds class exposes add, remove,
 * count, membership, indexed lookup and enumeration, each taking VARIANT arguments. Both classes
 * declare restricted, parameterless entries before their working members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport together with the Guid means new CCampaignFormClass() activates the COM class with
    /// that CLSID. ClassInterfaceType.None means no class interface is generated, so COM clients
    /// reach these members through the implemented interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F4E163E8-33B0-11D2-BCA2-00E0290E1347")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CCampaignFormClass : _CCampaignForm, CCampaignForm, IBBUIForm, IObjectSafety
    {
        /// <summary>
        /// The restricted entries take consecutive DispIds starting at 0x60020000 and are hidden
        /// from macro languages. PreserveSig stops a failing HRESULT from being turned into a
        /// managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020000)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020001)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020002)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020003)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020004)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020005)]
        public virtual extern void Missing12();

        /// <summary>
        /// The getter and setter share DispId 0x68030002, so late-bound callers see them as one
        /// CampaignObject property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_CampaignObject();

        /// <summary>
        /// The interface reference is passed in and out, so the caller's variable may hold a
        /// different object after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        public virtual extern void set_CampaignObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oCampaignObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Init is declared twice. This overload takes the session context by value, while the
        /// overload below takes it by reference, which lets the native side replace the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// Only bModal states a default, which is false. The form to center on and the move server
        /// are passed by reference, so they may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [Out] [MarshalAs(UnmanagedType.IDispatch)] [In] [Optional] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [Out] [MarshalAs(UnmanagedType.Interface)] [In] [Optional] ref IBBMoveServer oMoveServer);

        /// <summary>
        /// This getter and setter pair forms the DataObject property. The setter takes its
        /// reference in and out, like set_CampaignObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DataObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject);

        /// <summary>
        /// This explicit implementation is reachable only through an IBBUIForm reference. Callers
        /// holding the class itself reach the public CloseDown above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([Out] [In] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// This explicit IBBUIForm version has the same parameters and defaults as the public
        /// ShowForm, and only an IBBUIForm reference reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [In] [MarshalAs(UnmanagedType.IDispatch)] [Optional] [Out] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [In] [MarshalAs(UnmanagedType.Interface)] [Out] [Optional] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// The bool comes back from the native form. Which outcome true stands for is decided by
        /// the COM object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([Out] [MarshalAs(UnmanagedType.IDispatch)] [In] [Optional] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([Out] [In] [MarshalAs(UnmanagedType.IDispatch)] [Optional] ref object oFormToCenterOn);
        /// <summary>
        /// These are the IObjectSafety pair. The getter reports the supported and enabled option
        /// flags through its two by-reference arguments. The setter changes only the bits chosen by
        /// dwOptionsSetMask, setting them to dwEnabledOptions for the interface riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// This class uses the same activation model as the form class. Because it also implements
    /// IEnumerable, foreach can iterate it through GetEnumerator.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("72427F88-33B0-11D2-BCA2-00E0290E1347")]
    public class CCampaignFundsClass : _CCampaignFunds, CCampaignFunds, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// There are nine restricted entries here, with DispIds 0x60020000 through 0x60020008.
        /// PreserveSig applies to them as it does on the form class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020000)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020006)]
        public virtual extern void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020007)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();

        /// <summary>
        /// vFundorID marshals as a VARIANT, so any value the native side accepts can be passed.
        /// When lSequence is omitted it defaults to -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Struct)] object vFundorID, [In] int lSequence = -1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        public virtual extern int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        public virtual extern bool IsMember([In] [MarshalAs(UnmanagedType.Struct)] object vFundorID);

        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. The key or index travels as a VARIANT, and the result comes back as a CFund
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern CFund Item([In] [MarshalAs(UnmanagedType.Struct)] object vKeyOrIndex);

        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator, which is what foreach consumes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Remove mirrors Add: it takes the same VARIANT argument and the same -1 default for
        /// lSequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000c)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vFundorID, [In] int lSequence = -1);

        /// <summary>
        /// This explicit IBBUICollection version uses the same enumerator marshaler as the public
        /// GetEnumerator and is reachable only through that interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
