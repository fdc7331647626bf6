/*
 * Wraps a COM form object that managed code may create with new because the class is flagged
 * FCanCreate. Every member is extern and carried out by the COM object, covering a server
 * property, setup, display and shutdown of the form, and the IObjectSafety option calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [Guid("86199FF9-BF6A-406E-AE3A-D4076B224011"), ComImport]
    public class CFundRelationFormClass : _CFundRelationForm, CFundRelationForm, IObjectSafety
    {
        [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing7();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743810), PreserveSig, TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        /// <summary>
        /// The setter and getter share DispId 1745027075, so late-bound callers see them as one
        /// property, and because the setter takes the server by ref, the COM side may swap the
        /// caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027075), SpecialName]
        public virtual extern void set_MoveServer([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer oMoveServer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027075), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        /// <summary>
        /// oSC and oFormToCenterOn are passed by ref. oFormToCenterOn is an IDispatch pointer that
        /// may be omitted, and bReadOnly is false unless the caller supplies it.
        /// </summary>
        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC, [MarshalAs(UnmanagedType.IDispatch), Optional, In, Out] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        /// <summary>
        /// bOKCancel is false when the caller leaves it out.
        /// </summary>
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In] bool bOKCancel = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809353)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The two IObjectSafety methods have no DispId and no PreserveSig, so a failing HRESULT
        /// from either surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
