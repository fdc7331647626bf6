/*
 * Wraps a creatable COM search form whose settings are built up by separate calls. Excluded IDs
 * and search types are added or cleared one call at a time, while ShowForm takes only a form to
 * center on, so those lists must live in the COM object between calls. The class also implements
 * IObjectSafety, and both of its option calls are forwarded to the COM object like every other
 * member.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0570E88B-90BA-4EEA-BB51-16B3B3BF8EC0")]
    public class CRelationSearchForm2Class : _CRelationSearchForm2, CRelationSearchForm2, IObjectSafety
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short)1)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1)]
        public virtual extern void Missing9();
        /// <summary>
        /// Unlike the Init calls in the other helpers here, this one takes the session context by
        /// value, so the caller's reference cannot be replaced.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// lSearchType is optional with no default value, so omitting it passes the zero value of
        /// ERelationshipTypes. ExcludeIDsClear takes the same optional argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        public virtual extern void ExcludeIDsADD([In] int lID, [In, Optional] ERelationshipTypes lSearchType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        public virtual extern void ExcludeIDsClear([In, Optional] ERelationshipTypes lSearchType);
        /// <summary>
        /// lMoreSearchTypes is a SAFEARRAY passed by reference in both directions, so the COM
        /// object may replace the caller's Array.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddSearchType([In] ERelationshipTypes lSearchType, [In, Out] ref Array lMoreSearchTypes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        public virtual extern void ClearSearchTypes();
        /// <summary>
        /// oFormToCenterOn is marshalled as IDispatch and may be omitted.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
