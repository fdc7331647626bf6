/*
 * Wraps a creatable COM form coclass, marked creatable by TypeLibType(2), so .NET code can
 * construct it and call Init with a session context, then ShowForm and CloseDown. The runtime
 * forwards each call to the COM object. ShowForm's optional oFormToCenterOn is passed as IDispatch
 * by reference, so the COM side may replace it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2DE47757-D54E-4F60-BB12-E2E48599F4C1")]
    [ComImport]
    public class CGiftDesignationsFormClass : _CGiftDesignationsForm, CGiftDesignationsForm
    {
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [Optional, DefaultParameterValue(false), In] bool bViewOnly);
    }
}
