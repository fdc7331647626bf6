/*
 * Binds a native COM form class with a GiftObject property, Init, ShowForm and CloseDown calls,
 * and IObjectSafety. The property is a SpecialName get/set pair sharing one DispId. The two safety
 * methods have no DispId, so they are reached through the IObjectSafety vtable rather than by late
 * binding.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using mshtml;
using System.Security;

namespace DRAVOLIN
{
    [ComImport()]
    [Guid("C83F0B80-D517-11D5-A70C-00B0D029A7D3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CReceiptHistoryFormClass : _CReceiptHistoryForm, CReceiptHistoryForm, IObjectSafety
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted entries with DispIds 1610743808 to 1610743810. They
        /// keep the native table aligned with the members that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        /// <summary>
        /// This getter and the setter below share DispId 1745027072, which makes them one
        /// GiftObject property for late-bound callers.
        /// </summary>
        [SpecialName]
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();
        /// <summary>
        /// The setter takes the value by ref, so C# callers must pass a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        public virtual extern void set_GiftObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4013);
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Unlike the other forms' Init, the session context here is passed by value only.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal is by value with a default of false. oFormToCenterOn is an optional ref marshaled
        /// as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// Reports the supported and the currently enabled option masks for the given interface
        /// through the two ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Bits set in dwOptionsSetMask select which bits of dwEnabledOptions are applied. Other
        /// bits are left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
