/*
 * Imports a COM form interface whose three calls take a session context, an optional IDispatch
 * object passed by reference, or nothing. They fill vtable slots 7 to 9 in declaration order, and
 * any failing HRESULT is raised as an exception.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10d0), Guid("A54C1DB9-ECF9-4D4E-971F-19F4DED82898")]
    public interface _CCommitWarningForm
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
