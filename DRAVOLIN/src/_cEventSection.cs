/*
 * Declares a COM interface that the runtime binds to an unmanaged object through the GUID below,
 * so managed code can hold and pass such an object as a typed reference. Each member is a
 * parameterless void method that the type library marks as restricted. Together they fix the
 * layout of the interface's method table. Their order matters, not their names.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// ComImport with this Guid maps the type onto an existing COM interface, so changing the Guid
    /// makes every QueryInterface for it fail. The flags mark it hidden, dual and not extensible.
    /// With no InterfaceType attribute, the runtime treats it as dual, so these methods follow the
    /// IDispatch slots.
    /// </summary>
    [ComImport, Guid("F8D7C0CD-4223-4174-A32E-BC32462BF4B4"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cEventSection
    {
        /// <summary>
        /// Calls through a ComImport interface go by vtable slot in declaration order, so this
        /// entry and every later one must stay in place. PreserveSig with a void return means any
        /// failing HRESULT is dropped rather than thrown.
        /// </summary>
        [DispId(1610743808), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing7();
        [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1)]
        void Missing8();
        [DispId(1610743810), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), DispId(1610743811), TypeLibFunc(1)]
        void Missing10();
        [DispId(1610743812), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing11();
        [DispId(1610743813), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing12();
        [DispId(1610743814), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing13();
        [DispId(1610743815), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1)]
        void Missing15();
        [DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1)]
        void Missing16();
        [DispId(1610743818), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1)]
        void Missing17();
        [DispId(1610743819), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1)]
        void Missing18();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), DispId(1610743820)]
        void Missing19();
        [DispId(1610743821), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing20();
        [MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), DispId(1610743822), TypeLibFunc(1)]
        void Missing21();
        [DispId(1610743823), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing22();
        [DispId(1610743824), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig), TypeLibFunc(1)]
        void Missing23();
        /// <summary>
        /// The DispIds rise by one per entry, in step with slot order, and this entry ends the
        /// layout.
        /// </summary>
        [DispId(1610743825), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing24();
    }
}
