/*
 * Declares a managed wrapper for a COM coclass that shows a membership form, bound to the class id
 * in its Guid attribute. Every member is an extern InternalCall stub, so the runtime forwards each
 * call to the COM object and no logic runs in managed code. Init, ShowForm and CloseDown each come
 * in two forms, so each signature can bind to its own interface slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport with this Guid lets new create the COM object by class id. ClassInterfaceType.None
    /// generates no extra class interface, so callers reach members through the four listed
    /// interfaces.
    /// </summary>
    [ComImport, Guid("24D4504B-4D16-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CMembershipFormClass : DRAVOLIN._CMembershipForm, DRAVOLIN.CMembershipForm, DRAVOLIN.IBBUIForm, DRAVOLIN.IObjectSafety
    {
        /// <summary>
        /// Missing7 through Missing12 are restricted stubs with consecutive DispIds. PreserveSig
        /// with a void return means a failing HRESULT from the COM side is neither returned nor
        /// thrown.
        /// </summary>
        [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();

        [DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();

        [DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        /// <summary>
        /// The session goes in by value, but the transaction is an in/out IDispatch reference, so
        /// the COM side may hand back a different object. lTransactionType is also in/out, and -1
        /// is passed when a caller leaves it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In] DRAVOLIN.IBBSessionContext oSession, [MarshalAs(UnmanagedType.IDispatch), Out, In] ref object oTransaction, [In, Optional, DefaultParameterValue(-1), Out] ref int lTransactionType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809353)]
        public virtual extern void CloseDown();

        /// <summary>
        /// bOKCancelOnly and bGlobalAdd are ref, so values written by the COM side come back to the
        /// caller. All four bool parameters default to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809354)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch), Out, In, Optional] ref object oFormToCenterOn, [In, Optional, DefaultParameterValue(false)] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface), Out, In, Optional] ref DRAVOLIN.IBBMoveServer oMoveServer, [In, Optional, DefaultParameterValue(false), Out] ref bool bOKCancelOnly, [Out, In, Optional, DefaultParameterValue(false)] ref bool bGlobalAdd);

        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBDataObject get_DataObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DataObject([MarshalAs(UnmanagedType.Interface), Out, In] ref DRAVOLIN.IBBDataObject __MIDL_0509);

        /// <summary>
        /// This explicit implementation is reachable only through an IBBUIForm reference. It is a
        /// separate stub from the public CloseDown, though both forward to the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBUIForm.CloseDown();

        /// <summary>
        /// This overload takes only the session, and takes it by ref, unlike the first Init, which
        /// takes it by value together with a transaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), Out, In] ref DRAVOLIN.IBBSessionContext oSC);

        /// <summary>
        /// This shorter ShowForm lacks the two ref flags. Here bDoNotCloseDataObject is Optional
        /// with no default value attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch), Out, In, Optional] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([MarshalAs(UnmanagedType.IDispatch), Out, In, Optional] ref object oFormToCenterOn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([MarshalAs(UnmanagedType.IDispatch), Out, In, Optional] ref object oFormToCenterOn);


        /// <summary>
        /// This is the standard COM IObjectSafety pair, through which a host queries and sets the
        /// safety options the object supports for a given interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
