/*
 * Wraps a creatable COM coclass, identified by the GUID below, for managed callers, with every
 * method an extern call that the runtime forwards to the COM object. Its members mirror the
 * reprint prompt form class, adding modal and view-only flags to ShowForm. It also implements
 * IObjectSafety so that hosts can query and set its safety options.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8396E8D5-4D15-11D4-80B5-00B0D0119B1C")]
    public class CRescheduleWizardFormClass : _CRescheduleWizardForm, CRescheduleWizardForm, IObjectSafety
    {
        [DispId(0x60020000), TypeLibFunc((short)(1)), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)(1)), DispId(0x60020001)]
        public virtual extern void Missing8();
        [TypeLibFunc((short)(1)), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002)]
        public virtual extern void Missing9();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3932);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed by value, so unlike a ref parameter the call cannot
        /// replace the caller's reference.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Omitted flags default to false, so a call that passes only the centering form gets
        /// bModal and bViewOnly both false, while oFormToCenterOn is marshalled by reference as an
        /// IDispatch.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional, DefaultParameterValue(false)] bool bViewOnly);
        /// <summary>
        /// Script hosts call these to learn which safety options the object supports for a given
        /// interface and to enable them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
