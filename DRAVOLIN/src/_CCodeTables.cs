/*
 * Declares the dual COM interface for a collection of code table objects, which managed code can
 * count, index through Item and enumerate with foreach. Six restricted placeholders, Missing7 to
 * Missing12, fix the vtable slots of the members after them.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// DefaultMember Item, together with DispId 0 on Item, makes Item the default member, so
    /// late-bound callers can index the collection directly.
    /// </summary>
    [Guid("E5437704-4B9A-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _CCodeTables : IEnumerable
    {
        #region Missing Members
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020000)]
        [TypeLibFunc(1)]
        void Missing7();

        [TypeLibFunc(1)]
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing8();

        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(1)]
        void Missing9();

        [TypeLibFunc(1)]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing10();

        [TypeLibFunc(1)]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing11();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x60020005)]
        [TypeLibFunc(1)]
        void Missing12();
        #endregion

        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the object's IEnumVARIANT as an
        /// IEnumerator, and TypeLibFunc 64 hides the method from type library browsers.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// vIndex is passed as a VARIANT, so its interpretation rests with the object; the result
        /// comes back as a CCodeTable interface reference.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCodeTable Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);


    }
}
