/*
 * Declares the early-bound COM interface of a form component, exposing a MoveServer property,
 * Init, ShowForm and CloseDown. Each call goes through the runtime's COM wrapper, so the order of
 * declarations fixes each method's vtable slot.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A2DE3F4F-09BE-4FF4-A0F9-AD7D16E87899"), TypeLibType((short) 0x10d0)]
    public interface _CFundRelationshipForm
    {
        /// <summary>
        /// These restricted entries fill slots 7 to 9, after the three IUnknown and four IDispatch
        /// methods, which puts set_MoveServer at slot 10.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_MoveServer([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer __MIDL_2850);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        IBBMoveServer get_MoveServer();
        /// <summary>
        /// If a C# caller omits oFormToCenterOn, Type.Missing is passed in its place. A failure
        /// code from the component is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC, [In, MarshalAs(UnmanagedType.IDispatch), Out, Optional] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        void ShowForm([In] bool bOKCancel = false);
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
    }
}
