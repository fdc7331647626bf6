/*
 * Declares a COM-imported form class whose extern methods have no managed body: the runtime
 * forwards each call to the COM object with this class GUID, and the FCanCreate flag marks that
 * object as creatable. Callers reach the object through the interfaces it lists, including
 * IObjectSafety, because ClassInterfaceType.None generates no class interface.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A1834497-200E-4C8A-B70E-6901457BB80A"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CPriceBenefitsFormClass : _CPriceBenefitsForm, CPriceBenefitsForm, IObjectSafety
    {
        /// <summary>
        /// These three restricted entries (TypeLibFunc flag 1) use PreserveSig, so a failing
        /// HRESULT is not raised as an exception. With a void return, that HRESULT is simply
        /// dropped.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void CloseDown();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn is passed by reference as an IDispatch pointer and is marked Optional,
        /// so the form can be shown without it.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn);
        /// <summary>
        /// The Get call fills the supported and enabled option bits for riid.
        /// SetInterfaceSafetyOptions sets the bits chosen by dwOptionsSetMask to the values in
        /// dwEnabledOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
