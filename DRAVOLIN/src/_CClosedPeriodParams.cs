/*
 * Declares the dual COM interface for a closed period parameters object. Managed code drives it
 * through Init, Load, Save, Validate, Delete and CloseDown, reads and writes it through the
 * indexed Fields property, and queries it with PostDateInClosedPeriod. Fifteen restricted
 * placeholders, Missing7 to Missing21, fill the vtable ahead of these members so that each
 * callable method lands at the slot the object expects. Two report methods share one signature and
 * return an int from the object.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("2F79E389-4D7F-4FE4-B144-7D7229DCDD6A")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _CClosedPeriodParams
    {
        #region Missing Members
        /// <summary>
        /// These placeholders keep PreserveSig, so any HRESULT they return is discarded rather than
        /// thrown; removing or reordering them shifts every later member to a wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020000)]
        void Missing7();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020001)]
        void Missing8();

        [TypeLibFunc(1)]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing9();

        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing10();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020004)]
        void Missing11();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020005)]
        void Missing12();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020006)]
        void Missing13();

        [TypeLibFunc(1)]
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing14();

        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing15();

        [DispId(0x60020009)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing16();

        [TypeLibFunc(1)]
        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing17();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x6002000B)]
        [TypeLibFunc(1)]
        void Missing18();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x6002000C)]
        [TypeLibFunc(1)]
        void Missing19();

        [TypeLibFunc(1)]
        [DispId(0x6002000D)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing20();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x6002000E)]
        void Missing21();
        #endregion

        /// <summary>
        /// Takes the posting date as a BSTR string, not a DateTime, so the object interprets its
        /// format; a failing HRESULT is raised as an exception rather than returned as false.
        /// </summary>
        [DispId(0x6003002C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PostDateInClosedPeriod([In][MarshalAs(UnmanagedType.BStr)] string sPostDate);

        /// <summary>
        /// The session context is marshaled in and out by reference, so the object may replace the
        /// caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002D)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        [DispId(0x6003002E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        [DispId(0x6003002F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load();

        [DispId(0x60030030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();

        [DispId(0x60030031)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030032)]
        void Delete();

        /// <summary>
        /// The get_ and set_ pair form one indexed Fields property, sharing DispId 0x6803002A and
        /// keyed by a CClosedPeriodParamsFields constant; values cross as VARIANTs, so the returned
        /// object has to be cast before typed use.
        /// </summary>
        [DispId(0x6803002A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        object get_Fields([In] CClosedPeriodParamsFields lFieldConstant);

        [SpecialName]
        [DispId(0x6803002A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Fields([In] CClosedPeriodParamsFields lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_3808);

        /// <summary>
        /// bModal and the optional, by-reference form to center on are passed through to the
        /// object; bRunForWeb defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030033)]
        int ProcessExceptionReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [Optional, DefaultParameterValue(false), In] bool bRunForWeb);

        /// <summary>
        /// Same parameters and defaults as ProcessExceptionReport, under the next DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030034)]
        int ProcessControlReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [Optional, DefaultParameterValue(false), In] bool bRunForWeb);


    }
}
