/*
 * Declares a hidden dual COM interface implemented by the COM object: Init hands it a session
 * context and an optional callback passed by reference, and CloseDown is its other callable
 * member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("30DE4BC2-E260-4971-B97F-D92FC0B98D99")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible)]
    public interface _CAPIListener
    {
        /// <summary>
        /// The three restricted methods hold their vtable slots ahead of Init; interop binds
        /// ComImport methods by declaration order, so removing them shifts Init and CloseDown onto
        /// wrong slots.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [Optional, In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBAPIListenerCallback oCallback);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
    }
}
