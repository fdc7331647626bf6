/*
 * Declares the COM interface of a seating form, bound by GUID to its unmanaged implementation. Six
 * restricted slots come first. They are followed by a property exposed as separate accessor
 * methods, then Init and CloseDown, then two ways of showing the form, one of which returns a
 * bool.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("65D72DD9-B322-4E81-B98E-D59A8B810185"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cSeatingForm
    {
        [MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743808)]
        void Missing7();
        [DispId(1610743809), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743810)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743811)]
        void Missing10();
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1)]
        void Missing11();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), DispId(1610743813)]
        void Missing12();
        /// <summary>
        /// The property is written as a set_/get_ pair sharing one DispId, as COM put and get
        /// accessors do. The setter comes first and takes the earlier vtable slot, so swapping the
        /// pair would send each call to the other's slot. Its argument is ref, so it is marshaled
        /// back as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076), SpecialName]
        void set_EventSeatingObject([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object __MIDL_3290);
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_EventSeatingObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// All four parameters are optional and bModal defaults to false. The two ref arguments are
        /// marshaled in and out, so the COM side can write back into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
        void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [In, MarshalAs(UnmanagedType.IDispatch), Optional, Out] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject, [Out, In, MarshalAs(UnmanagedType.Interface), Optional] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// The bool result is marshaled as a VARIANT_BOOL, and the ref centering form is copied
        /// back after the call.
        /// </summary>
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowFormOKCancel([MarshalAs(UnmanagedType.IDispatch), Optional, In, Out] ref object oFormToCenterOn);
    }
}
