/*
 * Exposes a COM coclass, identified by the GUID below, to managed code: creating an instance
 * activates the COM object, and each extern method has no managed body and is forwarded by the
 * runtime to it. Because the class implements both form interfaces and IObjectSafety, callers can
 * reach the same object through any of them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// With ClassInterfaceType.None no managed class interface is generated, so callers go through
    /// the implemented interfaces, and FCanCreate marks the coclass as creatable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("C83F0B88-D517-11D5-A70C-00B0D029A7D3")]
    public class CReprintPromptFormClass : _CReprintPromptForm, CReprintPromptForm, IObjectSafety
    {
        /// <summary>
        /// Flag 1 is FRestricted, which hides these slots from scripting callers, and with
        /// PreserveSig and a void return a failing HRESULT raises no exception.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)(1))]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc((short)(1))]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)(1)), DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// The getter and setter share one DispId, so late-bound callers see a single GiftObject
        /// property.
        /// </summary>
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4022);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
