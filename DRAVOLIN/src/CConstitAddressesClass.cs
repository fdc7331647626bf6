/*
 * Wraps a COM collection object of CConstitAddress items, forwarding every call to the COM object
 * activated from the class Guid and holding no managed state. Public members are typed with
 * CConstitAddress, while explicit IBBConstitAddresses members offer matching operations typed with
 * IBBDataObject, plus Dirty, InTransaction and MetaField getters that exist only on that
 * interface. The class also carries a reciprocation check taking an address ID and an indicator
 * string, and two Remove overloads whose extra flags default to false.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport makes new activate the COM class with this CLSID; with ClassInterfaceType.None COM
    /// clients see only the listed interfaces, and IEnumerable lets foreach use the public
    /// GetEnumerator.
    /// </summary>
    [Guid("C9197B15-5EFC-11D2-BCEB-00E0290E133D")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CConstitAddressesClass : _CConstitAddresses, CConstitAddresses, IBBUICollection, IBBUIConfirmed, IBBConstitAddresses, System.Collections.IEnumerable {

#pragma warning disable CS1591

        /// <summary>
        /// TypeLibFunc 0x1 marks these slots restricted, and PreserveSig with a void return
        /// discards the HRESULT, so a failure in Missing7 to Missing15 gives no exception and no
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020000)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020001)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020002)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        [TypeLibFunc(((short)(0x1)))]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020004)]
        public virtual extern void Missing11();

        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(0x1)))]
        [DispId(0x60020006)]
        public virtual extern void Missing13();

        [TypeLibFunc(((short)(0x1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        [TypeLibFunc(((short)(0x1)))]
        public virtual extern void Missing15();

        /// <summary>
        /// Without PreserveSig a failing HRESULT becomes an exception; the new item comes back as a
        /// COM interface wrapped as CConstitAddress.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6003000B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CConstitAddress Add();

        /// <summary>
        /// Count is a method, not a property, on both the public surface and IBBConstitAddresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6003000E)]
        public virtual extern int Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030011)]
        public virtual extern bool IsMember([In()] int lConstitAddressID);

        /// <summary>
        /// sIndicator is marshaled as a BSTR, and a null string goes as a null BSTR; how the
        /// indicator is read is up to the COM object.
        /// </summary>
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool AddressIsReciprocated([In()] int lAddressID, [In()] [MarshalAs(UnmanagedType.BStr)] string sIndicator);

        /// <summary>
        /// Dispatch ID 0 makes Item the default member; vIndex travels as a VARIANT, so what kinds
        /// of index work is set by the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x00000000)]
        public virtual extern CConstitAddress Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The VARIANT result arrives as a plain object, so callers must check its runtime type
        /// before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030014)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();

        /// <summary>
        /// DispId -4 is the standard new-enum ID and 0x40 hides the member; the marshaler turns the
        /// COM IEnumVARIANT into an IEnumerator yielding object elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(((short)(0x40)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Both Remove overloads have optional flags; a call with exactly two arguments binds here,
        /// because the three-parameter form would need a default substituted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030018)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vConstitAddressOrKey, [In()] [Optional()] [DefaultParameterValue(false)] bool bBreakAllLinks);

        /// <summary>
        /// The public transaction methods have their own dispatch IDs and keep no managed state;
        /// ordering is up to the COM object.
        /// </summary>
        [DispId(0x6003001F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030020)]
        public virtual extern void CommitCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030021)]
        public virtual extern void RollbackCollectionTransaction();

        /// <summary>
        /// IBBUICollection has its own hidden enumerator slot, marshaled the same way as the public
        /// GetEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(((short)(0x40)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();

        /// <summary>
        /// The explicit IBBConstitAddresses members below are reachable only through a reference of
        /// that interface type, and return items typed as IBBDataObject rather than
        /// CConstitAddress.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBDataObject IBBConstitAddresses.Add();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBConstitAddresses.Count();

        /// <summary>
        /// Only a getter is declared, so Dirty can be read but not set through this wrapper.
        /// </summary>
        extern bool IBBConstitAddresses.Dirty {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern bool IBBConstitAddresses.IsMember([In()] int lConstitAddressID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBDataObject IBBConstitAddresses.Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IBBConstitAddresses.Keys();

        /// <summary>
        /// To pass bDeleteUnderlyingAddress the caller must give all three arguments, since any
        /// shorter call resolves to the two-parameter Remove; omitted flags here default to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vConstitAddressOrKey, [In()] [Optional()] [DefaultParameterValue(false)] bool bRemoveAllLinksPossible, [In()] [Optional()] [DefaultParameterValue(false)] bool bDeleteUnderlyingAddress);

        /// <summary>
        /// MetaField has no public counterpart, so reading it needs a cast to IBBConstitAddresses.
        /// </summary>
        extern IBBMetaField IBBConstitAddresses.MetaField {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// These transaction calls use the IBBConstitAddresses slots, distinct from the public ones
        /// at dispatch IDs 0x6003001F to 0x60030021; which runs depends on the reference type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBConstitAddresses.BeginCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBConstitAddresses.CommitCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBConstitAddresses.RollbackCollectionTransaction();

        /// <summary>
        /// InTransaction is a read-only bool available only through IBBConstitAddresses, so the
        /// public class gives no way to query it without a cast.
        /// </summary>
        extern bool IBBConstitAddresses.InTransaction {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }
}
