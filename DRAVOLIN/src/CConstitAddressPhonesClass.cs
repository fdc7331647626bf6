/*
 * Wraps a COM collection object of CConstitAddressPhone items so managed code can count, add, look
 * up, remove and enumerate them. Every member is extern with MethodCodeType.Runtime, so the
 * runtime forwards each call to the underlying COM object and the class keeps no state of its own.
 * The same object is reached through public members typed with CConstitAddressPhone and through
 * explicit IBBPhonesAPI members typed with IBBPhone; which one runs depends on the static type of
 * the caller's reference.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport makes new on this class activate the COM class whose CLSID is this Guid.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see the object
    /// only through the listed interfaces, while IEnumerable lets foreach use the public
    /// GetEnumerator.
    /// </summary>
    [Guid("31E0FC5D-644A-11D2-BCF0-00E0290E133D")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CConstitAddressPhonesClass : _CConstitAddressPhones, CConstitAddressPhones, IBBPhonesAPI, IBBUIConfirmed, IBBUICollection, IBBPhonesAPI2, System.Collections.IEnumerable {

#pragma warning disable CS1591

        /// <summary>
        /// TypeLibFunc 0x1 marks the slot restricted. PreserveSig stops a failing HRESULT from
        /// becoming an exception, and with a void return that HRESULT is dropped, so a failed call
        /// returns silently; Missing8 to Missing18 repeat this with consecutive dispatch IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        [TypeLibFunc(((short)(0x1)))]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020001)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        [TypeLibFunc(((short)(0x1)))]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020003)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020004)]
        [TypeLibFunc(((short)(0x1)))]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        [TypeLibFunc(((short)(0x1)))]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020006)]
        public virtual extern void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020007)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020008)]
        public virtual extern void Missing15();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020009)]
        [TypeLibFunc(((short)(0x1)))]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002000A)]
        [TypeLibFunc(((short)(0x1)))]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x6002000B)]
        public virtual extern void Missing18();

        /// <summary>
        /// From here on there is no PreserveSig, so a failing HRESULT is raised as a managed
        /// exception. Count is a method here, not a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6003000E)]
        public virtual extern int Count();

        [DispId(0x6003000F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CConstitAddressPhone Add();

        /// <summary>
        /// The argument is marshaled as a VARIANT, so an object, number or string can be passed;
        /// which kinds are accepted is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030010)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vAddressPhoneOrKey);

        /// <summary>
        /// The bool return uses COM interop's default VARIANT_BOOL marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030016)]
        public virtual extern bool IsMember([In()] int lConstitAddressPhoneID);

        /// <summary>
        /// Dispatch ID 0 makes Item the default member, so late-bound clients can index the
        /// collection directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x00000000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CConstitAddressPhone Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The VARIANT result arrives as a plain object whose type is set by the COM object, so
        /// callers must check it before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030017)]
        public virtual extern object Keys();

        /// <summary>
        /// DispId -4 is the standard new-enum ID and TypeLibFunc 0x40 hides the member; the custom
        /// marshaler wraps the COM IEnumVARIANT as an IEnumerator, and each element comes back as
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(((short)(0x40)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The explicit IBBPhonesAPI members are reachable only after casting to IBBPhonesAPI, and
        /// they call that interface's own slots, not the public methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBPhonesAPI.Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBPhonesAPI.Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vPhoneOrID);

        extern IBBMetaField IBBPhonesAPI.MetaField {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBPhone IBBPhonesAPI.Add();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern bool IBBPhonesAPI.IsMember([In()] int lPhoneId);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBPhone IBBPhonesAPI.Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x40)))]
        extern System.Collections.IEnumerator IBBPhonesAPI.GetEnumerator();

        /// <summary>
        /// Begin, Commit and Rollback keep no managed state; any rule about their order is enforced
        /// by the COM object, if at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackCollectionTransaction();

        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(((short)(0x40)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();

        /// <summary>
        /// DefaultParameterValue(false) lets callers omit the flag, but since a one-argument Remove
        /// also exists, Remove(x) binds to that overload and this one runs only when the flag is
        /// written out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vPhoneOrID, [In()] [Optional()] [DefaultParameterValue(false)] bool bRemoveFromAllSharedAddresses);
    }
}
