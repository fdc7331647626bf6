/*
 * Declares the dual COM interface of a designation collection, shaped like the credit-card
 * collection. Add creates a CDesignation, Item and IsMember look entries up, Remove deletes one,
 * and GetEnumerator supports foreach. It also adds Validate. The leading restricted entries fix
 * the vtable offsets that the real members depend on.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using BBDomainObjects;

    [ComImport, Guid("53526271-D1D3-47CC-A5BC-7B6520F939D1"), TypeLibType((short) 4304), DefaultMember("Item")]
    public interface _CDesignations : IEnumerable
    {
        /// <summary>
        /// These six restricted entries reserve slots after IDispatch, and removing any of them
        /// would misalign every later call.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short) 1)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020005)]
        void Missing12();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        CDesignation Add();
        /// <summary>
        /// Count must be called as a method, and it returns a 32-bit integer.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool IsMember([In] int lDesignationID);
        /// <summary>
        /// DispId 0 makes Item the default member named by DefaultMember, and the VARIANT index
        /// accepts a number or a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        CDesignation Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard enumerator ID, and the marshaler turns the IEnumVARIANT into
        /// an IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Validate returns nothing and is not PreserveSig, so a failure it reports reaches the
        /// caller only as a failing HRESULT, which the runtime raises as a COMException.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vDesignationOrKey);
        /// <summary>
        /// The transaction calls pass no handle, so any state between them lives in the component
        /// object.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void RollbackCollectionTransaction();
    }
}
