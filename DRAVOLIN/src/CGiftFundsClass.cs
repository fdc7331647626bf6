/*
 * Wraps a COM collection of gift fund objects. Count gives its size, Item fetches one CGiftFund by
 * a VARIANT index, and GetEnumerator lets foreach walk the collection. The runtime forwards each
 * call to the COM object with the Guid's class ID.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("EFE45273-4B9B-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CGiftFundsClass : _CGiftFunds, CGiftFunds, IBBUICollection, IEnumerable
    {
        [DispId(0x60010000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60010002)]
        public virtual extern void Missing9();
        /// <summary>
        /// Count is a method here rather than a property, so callers write Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern int Count();
        /// <summary>
        /// DispId 0 makes Item the default member. vIndex is passed as a VARIANT, so the COM object
        /// decides which kinds of index it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftFund Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum ID. The custom marshaler wraps the COM IEnumVARIANT
        /// it returns as an IEnumerator, and TypeLibFunc 0x40 hides the member from type library
        /// browsers.
        /// </summary>
        [TypeLibFunc((short) 0x40)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
