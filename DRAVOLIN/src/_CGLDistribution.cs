/*
 * Declares the early-bound COM interface of a component with these calls: Init takes a session
 * context and an optional EGLDistTypes value, Load takes an int ID, and Save, Validate, Delete and
 * CloseDown take no arguments. Every call goes through the runtime's COM wrapper to the native
 * vtable, so the order of declarations decides which native method each call reaches.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The type flags mark the interface dual and dispatchable, so late-bound callers can also
    /// reach the same members by the dispatch IDs given on each one. Those IDs have to match the
    /// component's type library.
    /// </summary>
    [Guid("D17BF39B-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0), ComImport]
    public interface _CGLDistribution
    {
        /// <summary>
        /// Twenty-seven restricted entries fill slots 7 through 33, after IUnknown's three and
        /// IDispatch's four methods, which puts CloseDown at slot 34 and Delete at slot 39.
        /// Scripting clients cannot see restricted members, but their slots still have to be
        /// declared here.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc((short) 1)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020005)]
        void Missing12();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [DispId(0x60020008), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009)]
        void Missing16();
        [DispId(0x6002000a), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000b)]
        void Missing18();
        [TypeLibFunc((short) 1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [DispId(0x6002000d), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000e)]
        void Missing21();
        [TypeLibFunc((short) 1), DispId(0x6002000f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing22();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing23();
        [DispId(0x60020011), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing24();
        [DispId(0x60020012), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020013)]
        void Missing26();
        [TypeLibFunc((short) 1), DispId(0x60020014), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020015), TypeLibFunc((short) 1)]
        void Missing28();
        [TypeLibFunc((short) 1), DispId(0x60020016), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing29();
        [DispId(0x60020017), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing30();
        [DispId(0x60020018), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing31();
        [DispId(0x60020019), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing32();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001a)]
        void Missing33();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030033)]
        void CloseDown();
        /// <summary>
        /// If a C# caller omits lGLDistType, a temporary holding the enum's zero value is passed
        /// and anything the component writes back is discarded. With an explicit ref variable, the
        /// caller sees whatever value the component leaves there.
        /// </summary>
        [DispId(0x60030040), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [Out, In, Optional] ref EGLDistTypes lGLDistType);
        /// <summary>
        /// The identifier is passed by value as a 32-bit int. A failure code from the component is
        /// thrown as an exception, since PreserveSig is off.
        /// </summary>
        [DispId(0x60030041), MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] int lID);
        /// <summary>
        /// Save, Validate and Delete take no arguments and return nothing, so the managed side
        /// hands them no data and learns of a failure only through an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030043)]
        void Save();
        [DispId(0x60030044), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030045)]
        void Delete();
    }
}
