/*
 * Gives .NET code the _CJobMedDetails collection interface of a COM object. CJobMedDetail entries
 * are created with Add, counted with Count, checked by ID with IsMember, fetched with Item,
 * removed with Remove, and enumerated with foreach. A failing HRESULT from any method except the
 * Missing ones surfaces as an exception. The member order mirrors the native vtable and must be
 * kept.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("196DC9BA-4B9C-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType(0x10d0)]
    public interface _CJobMedDetails : IEnumerable
    {
        /// <summary>
        /// These three restricted, PreserveSig methods reserve the slots before Add, so that Add
        /// and the later methods line up with the native vtable.
        /// </summary>
        [TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        /// <summary>
        /// The returned interface pointer is wrapped as a CJobMedDetail runtime callable wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CJobMedDetail Add();
        /// <summary>
        /// Count is not PreserveSig, so the native out value becomes the int return, and a failure
        /// HRESULT is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        int Count();
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int JobMedDetailID);
        /// <summary>
        /// Item is the default member (DispId 0). Its argument is marshaled as a VARIANT, so any
        /// boxed value can be passed.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CJobMedDetail Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 with the enumerator marshaler turns the native IEnumVARIANT into an
        /// IEnumerator for foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vJobMedDetailOrKey);
    }
}
