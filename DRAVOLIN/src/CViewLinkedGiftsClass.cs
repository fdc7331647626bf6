/*
 * Gives .NET code a COM form class that implements _CViewLinkedGifts, CViewLinkedGifts,
 * IObjectSafety and IBBUIForm. All of its members are extern and forwarded to the COM object.
 * Because two interfaces define similar members, the class carries parallel overloads. Init takes
 * the session context either by value or by ref, and ShowForm takes either one form reference or
 * four parameters. CloseDown appears both publicly and as an explicit IBBUIForm member. Proposal
 * and DataObject hold IBBDataObject values. ShowFormOKCancel and ShowFormDeleteOnly return a bool
 * from the COM side.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Because of ComImport, new creates the COM object registered under this Guid.
    /// </summary>
    [Guid("58B69CB6-4D16-11D4-80B5-00B0D0119B1C"), ClassInterface((short) 0), TypeLibType((short) 2), ComImport]
    public class CViewLinkedGiftsClass : _CViewLinkedGifts, CViewLinkedGifts, IObjectSafety, IBBUIForm
    {
        /// <summary>
        /// The explicit Proposal and DataObject accessors are only reachable through
        /// _CViewLinkedGifts or IBBUIForm references. Their setters pass the value In and Out by
        /// ref, so the callee may replace the caller's variable.
        /// </summary>
        extern IBBDataObject _CViewLinkedGifts.get_Proposal();
        extern void _CViewLinkedGifts.set_Proposal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_4393);
        extern IBBDataObject IBBUIForm.get_DataObject();
        extern void IBBUIForm.set_DataObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject dataObject);
        /// <summary>
        /// This class has six PreserveSig void slots, Missing7 through Missing12. Any failure code
        /// from them is discarded.
        /// </summary>
        [PreserveSig, DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        /// <summary>
        /// Missing10 sets PreserveSig both through MethodImplOptions and as an attribute. The two
        /// forms have the same effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc((short) 1), PreserveSig]
        public virtual extern void Missing10();
        [TypeLibFunc((short) 1), PreserveSig, DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [TypeLibFunc((short) 1), DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing12();

        /// <summary>
        /// Proposal's accessors share its DispId so that late-bound callers reach both the getter
        /// and the setter.
        /// </summary>
        [DispId(0x68030001)]
        public virtual extern IBBDataObject Proposal
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
            set;
        }

        /// <summary>
        /// This public CloseDown and the explicit IBBUIForm.CloseDown are separate members. Which
        /// one runs depends on the reference type the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This Init overload differs from the later one only in taking oSC by value. The overload
        /// taking oSC by ref can also hand a session context back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

        /// <summary>
        /// DataObject carries no DispId, unlike Proposal, and it crosses as a COM interface
        /// pointer.
        /// </summary>
        public virtual extern IBBDataObject DataObject
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false. bDoNotCloseDataObject is Optional with no stated default, so
        /// when it is omitted it gets false, the default of bool. oMoveServer is passed In and Out,
        /// so the callee may replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// ShowFormOKCancel and ShowFormDeleteOnly each return the bool that the COM side produces,
        /// and each takes only the form reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
