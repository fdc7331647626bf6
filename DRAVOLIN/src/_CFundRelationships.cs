/*
 * Declares the early-bound COM interface of a collection that hands out CFundRelationship objects.
 * Init takes a session context plus an optional record ID, filter, where clause, read-only flag
 * and a by-ref flag. Item fetches one entry by a VARIANT key, Count returns an int, GetEnumerator
 * lets foreach walk the collection, and CloseDown is the teardown call. Every call passes through
 * the runtime's COM wrapper, so the order of declarations fixes the vtable slots.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names Item as the default for late-bound callers, matching its dispatch ID 0.
    /// The type flags mark the interface dual, dispatchable, nonextensible and hidden.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("F485B563-5D28-48A3-B861-70881B93B858"), TypeLibType((short) 0x10d0)]
    public interface _CFundRelationships : IEnumerable
    {
        /// <summary>
        /// Eighteen restricted entries fill slots 7 through 24, after the IUnknown and IDispatch
        /// methods, so Item lands at slot 25 (7 + 18). Dropping or reordering any of them shifts
        /// every later call onto the wrong native method.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc((short) 1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc((short) 1)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing13();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007)]
        void Missing14();
        [DispId(0x60020008), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [DispId(0x60020009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc((short) 1)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e), TypeLibFunc((short) 1)]
        void Missing21();
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010), TypeLibFunc((short) 1)]
        void Missing23();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011)]
        void Missing24();
        /// <summary>
        /// vIndex is marshaled as a VARIANT, so any key type the component accepts can be passed. A
        /// failure code from the component is thrown as an exception, since PreserveSig is off.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        CFundRelationship Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// C# callers may leave out the optional arguments: lRecordID becomes 0, lFilter becomes
        /// tvf_FundRelation_All, sCustomWhereClause becomes null and bReadOnly becomes false. An
        /// omitted ref bFundToConstitRelation goes through a temporary holding false, so any value
        /// written back is lost.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional] int lRecordID, [In, Optional, DefaultParameterValue(TopViewFilter_FUNDRelationship.tvf_FundRelation_All)] TopViewFilter_FUNDRelationship lFilter, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, [In, Optional] bool bReadOnly, [In, Out, Optional, DefaultParameterValue(false)] ref bool bFundToConstitRelation);
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// Dispatch ID -4 is the standard new-enum ID. The custom marshaler wraps the component's
        /// IEnumVARIANT as an IEnumerator so foreach works through IEnumerable, and the hidden flag
        /// keeps the method out of object browsers.
        /// </summary>
        [TypeLibFunc(0x40), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Count is declared as a method rather than a property, so callers write Count() with
        /// parentheses.
        /// </summary>
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
    }
}
