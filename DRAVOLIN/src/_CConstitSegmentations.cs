/*
 * Declares the COM-imported collection interface for DRAVOLIN.CConstitSegmentation objects. After
 * three restricted slots it declares Count, a membership test by integer ID, indexed access
 * through Item and enumeration through GetEnumerator. Calls are dispatched by vtable position, so
 * the declaration order here fixes which server function each call reaches.
 */
namespace DRAVOLIN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 4304), DefaultMember("Item"), Guid("0E04526A-B0D4-4033-AA77-EBA7F6AB3759"), ComImport]
    public interface _CConstitSegmentations : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Missing9();
        /// <summary>
        /// Declared as a method, so callers write Count(). A failing HRESULT is thrown rather than
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        int Count();
        /// <summary>
        /// The bool result uses the default COM interop marshaling for interface methods, a
        /// VARIANT_BOOL. The server decides which IDs count as members.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lID);
        /// <summary>
        /// Item is the default member with DispId 0. It takes its key as a VARIANT and returns the
        /// server's object wrapped as DRAVOLIN.CConstitSegmentation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CConstitSegmentation Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Collections.IEnumerator GetEnumerator();
    }
}
