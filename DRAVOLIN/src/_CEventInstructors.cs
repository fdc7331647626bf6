/*
 * Declares how .NET code calls a dual, dispatchable COM collection of participants through
 * early-bound vtable slots, with the runtime routing every call to the COM object. Nine restricted
 * methods fill the leading slots, and because calls bind by declaration order they keep Append,
 * Count, IsMember, Item, GetEnumerator and Remove on the entries the object expects. Participants
 * enter through Append and come back as CParticipant references. Lookups and removals pass their
 * argument as a VARIANT.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10d0 combines the Hidden, Dual, NonExtensible and Dispatchable flags. The Guid
    /// is the IID that QueryInterface must match, so it cannot change apart from the type library.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("BFDD1792-65B7-11D5-8044-00E0290ECC04")]
    public interface _CEventInstructors : IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing15 are restricted (TypeLibFunc 1) and must keep this order and
        /// count: removing or moving one shifts Append and every later method onto the wrong vtable
        /// slot. Because they are PreserveSig with a void return, no HRESULT from them becomes an
        /// exception.
        /// </summary>
        [TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing7();
        [PreserveSig, TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020003), PreserveSig]
        void Missing10();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc(1)]
        void Missing11();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1), DispId(0x60020006)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [DispId(0x60020008), PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        /// <summary>
        /// The returned interface pointer is wrapped as a CParticipant. sInstructorComment defaults
        /// to a tab, so Append(42) sends lPartID 42 with a one-character BSTR holding a tab, not an
        /// empty string. That default is compiled into the calling code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CParticipant Append([In] int lPartID, [MarshalAs(UnmanagedType.BStr), In] string sInstructorComment = "\t");
        /// <summary>
        /// Without PreserveSig, a failing HRESULT is thrown as an exception, and the int comes from
        /// the out-retval slot.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        bool IsMember([MarshalAs(UnmanagedType.Struct), In] object vPartOrID);
        /// <summary>
        /// Unlike _CEventJobs.Item, this Item lacks DispId 0, so late-bound callers cannot reach it
        /// as the default member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CParticipant Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the object's
        /// IEnumVARIANT as an IEnumerator. The new modifier hides IEnumerable.GetEnumerator, so a
        /// foreach over this interface goes through this slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// vPartOrID is marshaled as a VARIANT, as in IsMember, so an int and a participant object
        /// reach the COM side as different variant types.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vPartOrID);
    }
}
