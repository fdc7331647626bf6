/*
 * Gives .NET code a COM form class to create and call, with every member extern and forwarded by
 * the runtime to the COM object. GiftObject, ForSoldStock and UsePrevious are each reachable two
 * ways: as public properties, and as explicit get_ and set_ methods of _CViewGLDistributionForm
 * whose setters take the value by ref. Init receives an IBBSessionContext. ShowForm takes a modal
 * flag and a form reference. CloseDown and the two IObjectSafety calls are passed through the same
 * way.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// ComImport ties new to the COM object registered under this Guid, so changing the Guid
    /// changes which object is created.
    /// </summary>
    [Guid("8396E917-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 2), ClassInterface((short) 0), ComImport]
    public class CViewGLDistributionFormClass : _CViewGLDistributionForm, CViewGLDistributionForm, IObjectSafety
    {
        /// <summary>
        /// These explicit accessors are only visible through a _CViewGLDistributionForm reference.
        /// Each setter marks its ref argument In and Out, so the COM side can write back into the
        /// caller's variable, which the public setters cannot do.
        /// </summary>
        extern IBBDataObject _CViewGLDistributionForm.get_GiftObject();
        extern void _CViewGLDistributionForm.set_GiftObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3975);
        extern bool _CViewGLDistributionForm.get_ForSoldStock();
        extern void _CViewGLDistributionForm.set_ForSoldStock([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool __MIDL_3978);
        extern bool _CViewGLDistributionForm.get_UsePrevious();
        extern void _CViewGLDistributionForm.set_UsePrevious([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool __MIDL_3980);
        /// <summary>
        /// PreserveSig on a void method means a failure code from Missing7, Missing8 or Missing9 is
        /// discarded and no exception is thrown.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [TypeLibFunc((short) 1), PreserveSig, DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();

        /// <summary>
        /// The getter and setter repeat the property's DispId, which is how a late-bound caller
        /// reaches both accessors. The value crosses as a COM interface pointer, not as IDispatch.
        /// </summary>
        [DispId(0x68030002)]
        public virtual extern IBBDataObject GiftObject
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
            set;
        }

        /// <summary>
        /// ForSoldStock and UsePrevious are plain bools with distinct DispIds. Swapping those ids
        /// would send a late-bound read or write to the other property.
        /// </summary>
        [DispId(0x68030001)]
        public virtual extern bool ForSoldStock
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
            set;
        }

        [DispId(0x68030000)]
        public virtual extern bool UsePrevious
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false, so a call that names only oFormToCenterOn gets bModal = false.
        /// The form reference crosses as IDispatch in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// Both IObjectSafety members pass their riid and option values straight to the COM object,
        /// with no checks in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
