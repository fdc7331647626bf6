/*
 * Wraps a creatable COM form coclass so .NET can construct it and have the runtime forward each
 * call to the COM object. It exposes a GiftObject and a DataObject property, a DeleteOnly flag,
 * two Init overloads that take a session context, ShowForm, ShowFormOKCancel, ShowFormDeleteOnly
 * and CloseDown. Some members are declared twice: once for the class's own interface with a
 * DispId, and again as explicit IBBUIForm members that are reached only through an IBBUIForm
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [TypeLibType(2)]
    [ComImport]
    [Guid("5F5DD6B1-758E-11D2-BCE8-00E0290E1347")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CGiftFormClass : _CGiftForm, CGiftForm, IBBUIForm, IObjectSafety, IBBGiftForm
    {
        /// <summary>
        /// Missing7 to Missing12 are restricted entries (TypeLibFunc 1), hidden from late-bound
        /// callers. PreserveSig keeps any HRESULT they return from becoming an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020002)]
        public virtual extern void Missing9();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void Missing12();
        /// <summary>
        /// The GiftObject getter and setter share DispId 0x68030006 and form one COM property. The
        /// setter's ref parameter lets the COM side write back to the caller's variable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IBBDataObject get_GiftObject();
        [DispId(0x68030006), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_GiftObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject __MIDL_3872);
        /// <summary>
        /// DeleteOnly is a bool COM property under DispId 0x68030004, and its setter also takes the
        /// value by ref.
        /// </summary>
        [SpecialName, DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_DeleteOnly();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030004)]
        public virtual extern void set_DeleteOnly([In, Out] ref bool __MIDL_3874);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This Init takes the session context by value under DispId 0x60030008. The Init further
        /// down takes it by ref, and C# picks that one when the argument is passed with ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn and oMoveServer are passed by ref, so the COM call may replace what the
        /// caller passed; every parameter is optional.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject, [Optional, In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern bool ShowFormOKCancel([Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// DataObject is a separate get/set pair with no DispId, and like GiftObject it takes its
        /// new value by ref.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DataObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject __MIDL_0509);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// These explicit IBBUIForm versions of ShowForm and ShowFormOKCancel are reached only
        /// through an IBBUIForm reference. Their parameters match the public versions above, which
        /// serve the class's own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject, [Optional, In, MarshalAs(UnmanagedType.Interface), Out] ref IBBMoveServer oMoveServer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBUIForm.ShowFormOKCancel([Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// Returns the bool result of the COM method; like ShowFormOKCancel, it takes only the
        /// optional form to center on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// GetInterfaceSafetyOptions and SetInterfaceSafetyOptions come from IObjectSafety. The
        /// first reports, through its ref parameters, the supported and enabled options for riid.
        /// The second sets the enabled options selected by dwOptionsSetMask.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
