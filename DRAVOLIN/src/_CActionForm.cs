/*
 * Declares a COM-imported dual interface for a form that works with an action data object.
 * Restricted placeholder slots come first, then the ActionObject property, CloseDown, Init and
 * ShowForm, which opens the form with a set of mostly optional arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    [Guid("44FF4A61-4D16-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CActionForm
    {
        /// <summary>
        /// Missing7 to Missing12 hold the leading vtable slots so the later members land on their
        /// native positions; keep their count and order.
        /// </summary>
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void Missing7();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        void Missing8();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        void Missing9();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        void Missing10();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        void Missing11();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        void Missing12();

        /// <summary>
        /// The getter and the setter share one DispId, which is how late binding pairs them as a
        /// single property; the setter takes the object by reference.
        /// </summary>
        [SpecialName]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_ActionObject();

        [SpecialName]
        [DispId(1745027073)]
        void set_ActionObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oActionObject);

        [DispId(1610809348)]
        void CloseDown();

        [DispId(1610809349)]
        void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// OKCancelMode is passed by reference and defaults to false, so the callee may change it
        /// on return. oFormToCenterOn goes as an IDispatch pointer and oMoveServer as an interface
        /// pointer, both by reference.
        /// </summary>
        [DispId(1610809350)]
        bool ShowForm([In] [Out] [Optional] [DefaultParameterValue(false)] ref bool OKCancelMode, [In] [Optional] [DefaultParameterValue(false)] bool bModal, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [In] [Out] [Optional] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In] [Optional] [DefaultParameterValue(false)] bool bGlobalAdd, [In] [Optional] bbQueryTypes lQueryType);
    }
}
