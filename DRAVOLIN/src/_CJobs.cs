/*
 * Declares a COM dual interface for a job collection. Init binds it to a session context with a
 * filter, a read-only flag and extra where-clause text, Count and Item read from it, and
 * GetEnumerator lets foreach walk it. Calls go through the vtable in declaration order, so the
 * restricted void placeholders at the top must stay in place and in order for the later members to
 * reach the right slots.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace DRAVOLIN
{
    /// <summary>
    /// TypeLibType 4304 combines the dispatchable, non-extensible, dual and hidden flags.
    /// DefaultMember names Item, so indexer-style late-bound access resolves to the DispId 0
    /// member.
    /// </summary>
    [ComImport]
    [Guid("196DCA12-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(4304)]
    [DefaultMember("Item")]
    public interface _CJobs : IEnumerable
    {
        /// <summary>
        /// Restricted placeholders. With PreserveSig and a void return, any HRESULT from these
        /// slots is dropped rather than thrown. Removing or reordering one shifts Count and every
        /// later call onto the wrong native method.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void Missing7();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [PreserveSig]
        void Missing8();
        [TypeLibFunc(1)]
        [PreserveSig]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [TypeLibFunc(1)]
        [PreserveSig]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [TypeLibFunc(1)]
        [PreserveSig]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [TypeLibFunc(1)]
        [DispId(1610743813)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743814)]
        void Missing13();
        [TypeLibFunc(1)]
        [PreserveSig]
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [TypeLibFunc(1)]
        [DispId(1610743816)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743817)]
        void Missing16();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(1610743818)]
        void Missing17();
        [TypeLibFunc(1)]
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void Missing18();
        /// <summary>
        /// Without PreserveSig the native HRESULT is checked, so a failure surfaces as a
        /// COMException, and the int arrives through the hidden return-value parameter.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// DispId 0 marks the default value member. The index crosses as a VARIANT, so the caller
        /// may pass whatever key type the collection accepts, and the result returns as a CJob
        /// interface reference.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CJob Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The session context goes in and out by reference, so the callee can replace the caller's
        /// reference. lFilter defaults to tvf_job_All, and bReadOnly, marked Optional with no
        /// default value, is passed as false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809353)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In][Optional][DefaultParameterValue(TopViewFilter_Job.tvf_job_All)] TopViewFilter_Job lFilter, [In][Optional] bool bReadOnly, [MarshalAs(UnmanagedType.BStr)][In] string sCustomWhereClause = "");
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and TypeLibFunc 64 hides it. The custom
        /// marshaler wraps the returned COM enumerator as an IEnumerator, which is what makes
        /// foreach work.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
