/*
 * Declares the COM interface of a designations form with setup, display and shutdown calls. Unlike
 * the other forms here, it declares no restricted slot entries before its real members.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BBDomainObjects;

    [ComImport, TypeLibType((short) 4304), Guid("E663B9D6-1255-4754-AB2C-CCFE46C9D831")]
    public interface _CDesignationsForm
    {
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// ShowForm has no modal flag; oFormToCenterOn is an optional by-reference IDispatch, and
        /// bViewOnly defaults to false.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
