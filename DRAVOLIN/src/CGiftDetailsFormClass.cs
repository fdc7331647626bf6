/*
 * Wraps a creatable COM form coclass so .NET code can construct it and call into it; every member
 * is an InternalCall that the runtime forwards to the COM object. The form takes a session context
 * through Init and a gift collection and a data object through property setters. It has a
 * multi-argument ShowForm, OK/Cancel and delete-only show variants, and CloseDown. Members are
 * declared once per COM interface the class lists. The explicit IBBUIForm ones are reached only
 * through an IBBUIForm reference, and the two IObjectSafety methods are carried as well.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [TypeLibType(2)]
    [Guid("D8D0F51F-D569-11D2-BD27-00E0290E1347")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CGiftDetailsFormClass : _CGiftDetailsForm, CGiftDetailsForm, IBBUIForm, IObjectSafety
    {
        /// <summary>
        /// Missing7 to Missing12 are restricted entries (TypeLibFunc 1), hidden from late-bound
        /// callers. PreserveSig keeps any HRESULT they return from becoming an exception.
        /// </summary>
        [TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020003)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void CloseDown();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);
        /// <summary>
        /// get_GiftCollection and set_GiftCollection share DispId 0x68030001, which makes them the
        /// getter and setter of one COM property. The setter takes its value by ref, so the COM
        /// side may write back to the caller's variable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern IBBUICollection get_GiftCollection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001), SpecialName]
        public virtual extern void set_GiftCollection([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBUICollection __MIDL_2575);
        /// <summary>
        /// Every parameter is optional. The three strings are passed as BSTRs, while
        /// oFormToCenterOn and oReportInstance are passed as IDispatch by ref, so the COM call may
        /// replace the objects the caller passed in.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [Optional, MarshalAs(UnmanagedType.BStr), In] string sCaption, [Optional, MarshalAs(UnmanagedType.BStr), In] string sStatusPanel1, [Optional, MarshalAs(UnmanagedType.BStr), In] string sStatusPanel2, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oReportInstance);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DataObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject __MIDL_0509);
        /// <summary>
        /// These explicit IBBUIForm members have no DispId and are reachable only by casting to
        /// IBBUIForm. The public CloseDown and Init above serve the class's own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);
        /// <summary>
        /// This overload has no DispId and takes bDoNotCloseDataObject and an IBBMoveServer by ref,
        /// instead of the caption, status-panel and report arguments of the ShowForm above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject, [Optional, MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// Returns the bool result of the COM method; the only argument is the optional form to
        /// center on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormOKCancel([Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn);
        /// <summary>
        /// These two methods come from IObjectSafety. GetInterfaceSafetyOptions reports, through
        /// its ref parameters, which safety options are supported and enabled for the interface
        /// given by riid. SetInterfaceSafetyOptions changes the enabled options selected by
        /// dwOptionsSetMask.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
