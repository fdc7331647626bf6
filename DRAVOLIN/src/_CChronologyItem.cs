/*
 * Declares a dual COM interface through which managed code calls a chronology item object
 * implemented outside .NET. The runtime binds each method by its position in declaration order, so
 * the twelve restricted placeholders Missing7 to Missing18 serve to push Validate to the vtable
 * slot the object expects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Flags 4304 mark the interface hidden, dual, nonextensible and dispatchable.
    /// </summary>
    [Guid("4E45A860-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _CChronologyItem
    {
        #region Missing Members
        /// <summary>
        /// With no InterfaceType attribute a ComImport interface is dual, so this first member sits
        /// at slot 7, after three IUnknown and four IDispatch slots; deleting or reordering any
        /// placeholder moves Validate onto the wrong slot.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing7();

        [TypeLibFunc(1)]
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing8();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020002)]
        void Missing9();

        [TypeLibFunc(1)]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing10();

        [DispId(0x60020004)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing11();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020005)]
        void Missing12();

        [DispId(0x60020006)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing13();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        [DispId(0x60020007)]
        void Missing14();

        [DispId(0x60020008)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing15();

        [TypeLibFunc(1)]
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing16();

        [DispId(0x6002000A)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing17();

        [DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing18();

        /// <summary>
        /// Unlike the placeholders, this omits PreserveSig, so a failing HRESULT from the object
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030034)]
        void Validate();
        #endregion


    }
}
