/*
 * Wraps a creatable COM form class that implements its own interface plus IObjectSafety,
 * IBBUIPhones and IBBUIForm, and forwards every member to the COM object. Properties are exposed
 * as SpecialName get_ and set_ accessor pairs, so BankObject, Phones and DataObject each read and
 * write a single COM property. Init, ShowForm and CloseDown each appear more than once. The
 * overload that runs follows from the argument list or from the interface reference used.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means callers reach the form only through the four listed
    /// interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("07CC506C-4D15-11D4-80B5-00B0D0119B1C")]
    public class CBankAddressFormClass : _CBankAddressForm, CBankAddressForm, IObjectSafety, IBBUIPhones, IBBUIForm {
        /// <summary>
        /// Nine restricted entries, 0x60020000 to 0x60020008, are hidden from scripting by
        /// TypeLibFunc(1). They return raw HRESULTs through PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        public virtual extern void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing11();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void Missing12();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void Missing13();
        [TypeLibFunc(1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing15();

        /// <summary>
        /// The getter and setter share DispId 0x68030004, the usual COM pattern for a property with
        /// both get and put.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_BankObject();
        /// <summary>
        /// The setter takes the new object by reference with In and Out, so the caller needs a
        /// variable, and any change the COM side makes to it is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004), SpecialName]
        public virtual extern void set_BankObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2643);
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBPhonesAPI get_Phones();
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Phones([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBPhonesAPI __MIDL_2645);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false through DefaultParameterValue. The other two arguments are
        /// optional and may be left out.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [Out, In, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// DataObject has no DispId here. Its accessors are separate from BankObject's even though
        /// both return IBBDataObject.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DataObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        /// <summary>
        /// This explicit implementation is called only through an IBBUIForm reference. The public
        /// CloseDown above stays a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();
        /// <summary>
        /// This Init takes the session context by reference, while the one above takes it by value,
        /// so passing it with ref selects this overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// This four-argument ShowForm adds an optional move server passed by reference. Supplying
        /// it selects this overload over the three-argument one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [Out, In, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// Both methods take only the optional form to center on and return a bool from the COM
        /// call, unlike the void ShowForm overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([Out, In, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
