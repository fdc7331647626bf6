/*
 * Lets managed code use a COM collection of event instructors, each returned as a CParticipant. No
 * managed state exists: each extern member goes straight to the COM object activated from the
 * CLSID on the class. Append adds an entry from a numeric ID and an optional comment. IsMember,
 * Item and Remove each take a single VARIANT argument. GetEnumerator adapts the COM enumerator for
 * foreach, and the COM side decides what a valid argument is and in what order entries come back.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// The Guid is the CLSID that new CEventInstructorsClass() activates. ClassInterface None means
    /// callers work only through the implemented interfaces.
    /// </summary>
    [ComImport, Guid("911C2C47-BF8E-11D2-BD4B-00E02907E1E5"), ClassInterface(ClassInterfaceType.None)]
    public class CEventInstructorsClass : _CEventInstructors, CEventInstructors, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Nine restricted, hidden slots with consecutive DispIds 0x60020000 to 0x60020008. Because
        /// PreserveSig is set and the return is void, their HRESULTs are discarded and failures
        /// raise nothing.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        /// <summary>
        /// If sInstructorComment is omitted, the default is a single tab character, marshalled as a
        /// BSTR. lPartID is passed as a plain 32-bit int. The CParticipant the COM object returns
        /// comes back as an interface reference, and a failing HRESULT raises a COMException.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipant Append([In] int lPartID, [MarshalAs(UnmanagedType.BStr), In] string sInstructorComment = "\t");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        public virtual extern int Count();
        /// <summary>
        /// In the expenses collection IsMember takes an int, but here it takes a VARIANT, so the
        /// argument may be any COM-compatible value and the COM object interprets it.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([MarshalAs(UnmanagedType.Struct), In] object vPartOrID);
        /// <summary>
        /// Item carries DispId 0x60030008 here, not 0 as in the expenses and jobs collections.
        /// vIndex travels as a VARIANT.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipant Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the new-enumerator ID used by For Each. The custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object vPartOrID);
        /// <summary>
        /// Explicit IBBUICollection version with the same marshaler, so both routes give callers an
        /// IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
