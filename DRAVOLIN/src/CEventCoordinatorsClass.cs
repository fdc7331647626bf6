/*
 * Wraps a COM collection of CParticipant objects as a class creatable by its GUID, with every
 * member forwarded by the runtime to the COM object. Callers add entries with Append, which
 * returns a CParticipant. They query or drop entries with IsMember, Item and Remove, whose keys
 * travel as VARIANTs and so are not fixed to one managed type. Enumeration arrives as a standard
 * IEnumVARIANT that the CustomMarshalers library turns into a .NET IEnumerator, which lets foreach
 * walk the collection.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("911C2C41-BF8E-11D2-BD4B-00E02907E1E5")]
    public class CEventCoordinatorsClass : _CEventCoordinators, CEventCoordinators, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// These restricted members are hidden from type-library browsers and script hosts, and
        /// PreserveSig leaves their HRESULT unchecked instead of raising it as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020008)]
        public virtual extern void Missing15();
        /// <summary>
        /// When sCoordinatorComment is omitted, the value sent to the COM object is a one-character
        /// string holding a tab, not a null or empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipant Append([In] int lPartID, [In, MarshalAs(UnmanagedType.BStr)] string sCoordinatorComment = "\t");
        /// <summary>
        /// Count is a method rather than a property, so callers must write Count() to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        public virtual extern int Count();
        /// <summary>
        /// vPartOrID is marshalled as a VARIANT, so any value that fits in one can be passed
        /// without a separate overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        public virtual extern bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object vPartOrID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can write coll(x) instead
        /// of coll.Item(x).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipant Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 marks the standard new-enum member, and the custom marshaler wraps the
        /// IEnumVARIANT the object returns so managed code gets an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The key is a VARIANT here too, just as in IsMember, so the same kind of value works for
        /// both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vPartOrID);
        /// <summary>
        /// This explicit IBBUICollection version is hidden in the type library but uses the same
        /// marshaler, so calls through that interface also yield an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
