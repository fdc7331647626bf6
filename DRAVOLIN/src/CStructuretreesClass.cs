/*
 * Exposes a COM collection object as a .NET class, so managed code can create it and call its
 * members directly or through the BBUtilities collection interfaces. Every member is an extern
 * with no managed body; the runtime sends each call to the underlying COM object, which owns all
 * state. The IBBDataCollection members are explicit implementations, so they are reached only
 * through that interface and work in terms of IBBDataObject rather than CStructuretree.
 * Enumeration and indexing arguments move across the boundary as VARIANTs and IEnumVARIANT
 * enumerators.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using BBUtilities;


namespace DRAVOLIN
{
    using System.Collections;

    /// <summary>
    /// ComImport with this Guid makes `new CStructuretreesClass()` create the COM class with that
    /// CLSID instead of a managed object, and ClassInterfaceType.None means no extra class
    /// interface is generated for it.
    /// </summary>
    [
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.ComImport,
    System.Runtime.InteropServices.Guid("50895C1A-66B6-42BF-B87F-1C15F9F959F3")]
    public class CStructuretreesClass : DRAVOLIN._CStructuretrees, DRAVOLIN.CStructuretrees,
        BBUtilities.IBBUICollection ,BBUtilities.IBBDataCollection ,BBUtilities.IBBUIConfirmed ,BBUtilities.IBBPermissionInfo ,
        System.Collections.IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing18 take no arguments and return nothing; each has its own DispId
        /// in the 0x60020000 to 0x6002000b run and the Restricted type-library flag (value 1),
        /// which keeps them off the surface that late-bound scripting clients see.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing7();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020001),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing8();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020002),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing9();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020003),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing10();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020004),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing11();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020005),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing12();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020006),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing13();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020007),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing14();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020008),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing15();

        [System.Runtime.InteropServices.DispIdAttribute(0x60020009),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing16();

        [System.Runtime.InteropServices.DispIdAttribute(0x6002000a),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing17();

        [System.Runtime.InteropServices.DispIdAttribute(0x6002000b),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1))),
        MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Missing18();

        /// <summary>
        /// Returns the new element as a CStructuretree interface pointer; what the native side
        /// initialises in it is not visible here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000c),
        MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual DRAVOLIN.CStructuretree Add();

        /// <summary>
        /// Exposed as a method, while IBBDataCollection exposes the same name as a read-only
        /// property; both are externs resolved by the runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000d),
        MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual System.Int32 Count();

        /// <summary>
        /// The Int32 identifier is passed by value, and the Boolean result is converted from the
        /// COM return value by the interop layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030010),
        MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual System.Boolean IsMember([System.Runtime.InteropServices.In] System.Int32 lID);

        /// <summary>
        /// DispId 0 marks this as the default member, so late-bound callers can write `coll(x)`
        /// instead of `coll.Item(x)`. vIndex is marshalled as a VARIANT, so any boxed value can be
        /// passed and the native object decides how to read it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000000),
        MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual DRAVOLIN.CStructuretree Item([System.Runtime.InteropServices.In,
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object vIndex);

        /// <summary>
        /// The result arrives as a VARIANT unpacked into a plain object; callers must cast it to
        /// the type they expect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030012),
        MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual System.Object Keys();

        /// <summary>
        /// DispId -4 is the standard new-enum slot that lets `foreach` and `For Each` work. The
        /// custom marshaler wraps the returned COM IEnumVARIANT as a .NET IEnumerator, and flag 64
        /// hides the member from type browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4),
        MethodImpl(MethodImplOptions.InternalCall),
        System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(64)))]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public extern virtual System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Takes a single VARIANT, so the same call accepts either an element or some other key
        /// value; the native object decides which it received.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030017),
        MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([System.Runtime.InteropServices.In,
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object vObjectOrKey);

        #region IBBUICollection Members

        /// <summary>
        /// An explicit implementation with the same hidden flag and marshaler as the public
        /// GetEnumerator, so enumeration through IBBUICollection also yields items from the COM
        /// enumerator.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)64)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();

        #endregion

        #region IBBDataCollection Members

        /// <summary>
        /// The generic form of Add, returning the new element as IBBDataObject for code that
        /// handles any BBUtilities data collection.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IBBDataObject IBBDataCollection.Add();

        /// <summary>
        /// A property getter here, unlike the public Count method, because IBBDataCollection
        /// declares Count as a property.
        /// </summary>
        extern int IBBDataCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)]
get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Boolean IBBDataCollection.IsMember([In] int lRecordID);

        /// <summary>
        /// An indexer over a VARIANT argument, so callers using the interface write
        /// `collection[index]` and get an IBBDataObject back.
        /// </summary>
        extern IBBDataObject IBBDataCollection.this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
[MethodImpl(MethodImplOptions.InternalCall)]
get; }

        /// <summary>
        /// A third entry point to the same kind of enumeration, required because IBBDataCollection
        /// declares its own GetEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)64)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBDataCollection.GetEnumerator();

        /// <summary>
        /// The interface spelling of Remove; the argument is again marshalled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataCollection.Remove(
                [In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Read-only; the IBBMetaField comes back as an interface pointer, and what it describes is
        /// not visible here.
        /// </summary>
        extern IBBMetaField IBBDataCollection.MetaField { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
[MethodImpl(MethodImplOptions.InternalCall)]
get; }

        #endregion

        #region IBBUIConfirmed Members

        /// <summary>
        /// Both parameters are optional ref values marshalled in and out, so the native side can
        /// write a bbCantSaveReasons value and a BSTR message back into the caller's variables when
        /// it returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanBeSaved(
                [In, Out, Optional] ref bbCantSaveReasons lDeniedReason,
              [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        #endregion

        #region IBBPermissionInfo Members

        /// <summary>
        /// Same parameter shape as CanBeSaved and also reports denial through bbCantSaveReasons, so
        /// one reason/message pair of variables can be reused for both checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanBeDeleted(
                [In, Out, Optional] ref bbCantSaveReasons lDeniedReason,
                [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        #endregion
    }
}
