/*
 * Wraps a COM collection of CMembershipRenewal objects so .NET code can use it. Every member is an
 * extern call that the runtime forwards to the COM object. Add creates entries, Item and IsMember
 * look them up, Keys and Remove work by key, and GetEnumerator supports foreach.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and ClassInterface(None), new creates the COM object registered under this
    /// Guid, and no class interface is generated.
    /// </summary>
    [ClassInterface((short) 0), ComImport, Guid("2E6496E9-4B9C-11D4-80B5-00B0D0119B1C")]
    public class CMembershipRenewalsClass : _CMembershipRenewals, CMembershipRenewals, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable
    {
        /// <summary>
        /// Flag 1 marks these six members as restricted in the type library. PreserveSig keeps
        /// their HRESULT from being turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [DispId(0x60020003), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMembershipRenewal Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        public virtual extern int Count();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lRenewalID);
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly. vIndex is passed as a VARIANT, and the COM side decides which index types it
        /// accepts.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMembershipRenewal Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Keys();
        /// <summary>
        /// DispId -4 is the standard enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach run over this class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vRenewalOrKey);
        /// <summary>
        /// Reached through an IBBUICollection reference and marshaled the same way as the public
        /// GetEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
