/*
 * Imports a COM collection interface with a count, a membership test by integer id, indexed access
 * to CConstitAckLetterSent items and enumeration. Further calls take a session context and a
 * constituent record, reload, or close down. Members occupy vtable slots in declaration order from
 * 7, so Count is slot 10, after three leading slots. The IEnumerable base adds no slot of its own,
 * which is why GetEnumerator is declared again here with new.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2EA7BECD-8EA6-49B9-B27A-BFE793412BBC"), TypeLibType(0x10d0), DefaultMember("Item")]
    public interface _CConstitAckLetterSents : IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext, [In, MarshalAs(UnmanagedType.Interface)] CRecord oConstituent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        bool IsMember([In] int lConstitAckLetterSentId);
        /// <summary>
        /// DispId 0 together with DefaultMember("Item") makes this the default member, so
        /// late-bound callers can index the collection directly. vIndex is marshaled as a VARIANT,
        /// so the COM object decides which index kinds it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CConstitAckLetterSent Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT in an IEnumerator, which is what a foreach over this interface uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Slot 15. Being void and not PreserveSig, Refresh and CloseDown report failure only by
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        void CloseDown();
    }
}
