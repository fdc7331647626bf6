/*
 * Gives .NET code a COM form class that it can create and call, with every member extern and
 * passed through to the COM object. RecurringGift holds an IBBDataObject and is exposed both as a
 * public property and as explicit _CViewRGActivityForm accessors. Init takes the session context
 * by ref. ShowForm takes a modal flag and a form reference, and CloseDown and the IObjectSafety
 * calls follow the same pass-through pattern.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Instantiating this ComImport class creates the COM object registered under this Guid.
    /// </summary>
    [Guid("8396E92A-4D15-11D4-80B5-00B0D0119B1C"), ClassInterface((short) 0), TypeLibType((short) 2), ComImport]
    public class CViewRGActivityFormClass : _CViewRGActivityForm, CViewRGActivityForm, IObjectSafety
    {
        /// <summary>
        /// The explicit setter takes RecurringGift by ref, marked In and Out, so the COM side may
        /// write back a different object.
        /// </summary>
        extern IBBDataObject _CViewRGActivityForm.get_RecurringGift();
        extern void _CViewRGActivityForm.set_RecurringGift([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3987);
        /// <summary>
        /// Missing7, Missing8 and Missing9 are PreserveSig void slots, so any failure code they
        /// return is discarded.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), PreserveSig]
        public virtual extern void Missing7();
        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x60020002), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();

        /// <summary>
        /// The getter and setter share the property's DispId, and the value crosses as a COM
        /// interface pointer.
        /// </summary>
        [DispId(0x68030000)]
        public virtual extern IBBDataObject RecurringGift
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Because oSC is In and Out by ref, the caller's session context variable may be replaced
        /// by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// A call naming only oFormToCenterOn runs with bModal = false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// Both IObjectSafety calls forward riid and the option values unchanged to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
