/*
 * Declares the dual COM interface for a code table object. Managed code initializes it with a
 * session context, loads it by numeric ID, then saves, validates or deletes it, and releases it
 * with CloseDown. Twenty-one restricted placeholders, Missing7 to Missing27, precede these members
 * so that they keep their vtable positions, because the interface is bound by slot, not by name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("E5437700-4B9A-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _CCodeTable
    {
        #region Missing Members
        /// <summary>
        /// Slot 7 is the first after the three IUnknown and four IDispatch methods of a dual
        /// interface; each placeholder after it takes the next slot, so Missing27 sits at slot 27.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020000)]
        [TypeLibFunc(1)]
        void Missing7();

        [DispId(0x60020001)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing8();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020002)]
        [TypeLibFunc(1)]
        void Missing9();

        [DispId(0x60020003)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing10();

        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing11();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020005)]
        [TypeLibFunc(1)]
        void Missing12();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020006)]
        void Missing13();

        [DispId(0x60020007)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing14();

        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing15();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020009)]
        void Missing16();

        /// <summary>
        /// Like the others, this keeps PreserveSig, so a failing HRESULT from it is dropped rather
        /// than thrown.
        /// </summary>
        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing17();

        [TypeLibFunc(1)]
        [DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing18();

        [DispId(0x6002000C)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing19();

        [DispId(0x6002000D)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing20();

        [TypeLibFunc(1)]
        [DispId(0x6002000E)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing21();

        [DispId(0x6002000F)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing22();

        [TypeLibFunc(1)]
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing23();

        [DispId(0x60020011)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing24();

        [TypeLibFunc(1)]
        [DispId(0x60020012)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing25();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020013)]
        void Missing26();

        /// <summary>
        /// Deleting or reordering any placeholder shifts CloseDown and every later method onto the
        /// wrong slot, so calls reach the wrong native method.
        /// </summary>
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020014)]
        void Missing27();
        #endregion

        /// <summary>
        /// CloseDown's DispId, 0x6003002E, sits apart from the consecutive 0x6003003A to 0x6003003E
        /// run of the other members; late-bound calls rely on these values, while early-bound calls
        /// rely on declaration order.
        /// </summary>
        [DispId(0x6003002E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        /// <summary>
        /// The session context goes in and out by reference, so the object may replace the caller's
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003A)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// Load takes the table's integer ID; as with the other non-placeholder members, a failing
        /// HRESULT surfaces as an exception.
        /// </summary>
        [DispId(0x6003003B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] int lCodeTableID);

        [DispId(0x6003003C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003003D)]
        void Delete();

        [DispId(0x6003003E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();


    }
}
