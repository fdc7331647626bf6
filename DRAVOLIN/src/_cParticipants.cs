/*
 * Declares the COM interface of a participant collection that also holds state. Init gives it a
 * session context and optionally an event, FilterObject returns a filter object from it, and
 * CloseDown is its own call. Fifteen restricted void slots come first and fix the method-table
 * layout. The usable members support membership tests by ID, a count, indexed access as the
 * default member, and foreach through a marshaled COM enumerator.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Security;

    /// <summary>
    /// DefaultMember("Item") and IEnumerable let managed callers index and iterate the collection,
    /// while the Guid ties it to the COM interface.
    /// </summary>
    [ComImport, Guid("BFDD17AC-65B7-11D5-8044-00E0290ECC04"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cParticipants : IEnumerable
    {
        /// <summary>
        /// The restricted entries are reached only by slot position, so adding, removing or
        /// reordering any of them shifts every later method onto the wrong vtable entry.
        /// </summary>
        [DispId(1610743808), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing7();
        [DispId(1610743809), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(1610743810)]
        void Missing9();
        [DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing10();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(1610743813)]
        void Missing12();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743814)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743815), TypeLibFunc(1)]
        void Missing14();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816)]
        void Missing15();
        [DispId(1610743817), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing16();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743818)]
        void Missing17();
        [TypeLibFunc(1), DispId(1610743819), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc(1), DispId(1610743820), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [DispId(1610743821), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743822), TypeLibFunc(1)]
        void Missing21();
        /// <summary>
        /// From here on there is no PreserveSig, so failing HRESULTs become exceptions.
        /// </summary>
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// oSC and oEvent are ref and marshaled both ways. oEvent is optional, and bReadOnlyMode is
        /// false when omitted.
        /// </summary>
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBSessionContext oSC, [Out, Optional, MarshalAs(UnmanagedType.Interface), In] ref CSpecialEvent oEvent, [In] bool bReadOnlyMode = false);
        /// <summary>
        /// Default COM interop marshals the bool result as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cParticipantFilter FilterObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809362)]
        int Count();
        /// <summary>
        /// DispId -4 marks the standard enumerator. The custom marshaler turns the COM enumerator
        /// into the IEnumerator that foreach uses.
        /// </summary>
        [TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler), MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes Item the default member. vIndex goes as a VARIANT, and the match is
        /// decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CParticipant Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    }
}
