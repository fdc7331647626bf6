/*
 * Declares a COM collection of IBBPhone objects. It supports counting, adding, removing,
 * membership tests, indexed lookup and foreach enumeration, plus three transaction calls. The
 * IEnumerable base works through the custom-marshalled GetEnumerator. Lookups and removals take a
 * VARIANT, so one parameter can carry values of different types.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("ACCD1931-E6F3-11D2-BD31-00E0290E1347")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IBBPhonesAPI : IEnumerable
    {
        /// <summary>
        /// A method, not a property, so C# callers must write Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        int Count();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The argument's
        /// runtime type decides what the COM side receives.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vPhoneOrID);
        /// <summary>
        /// Read-only: only a getter is declared.
        /// </summary>
        [DispId(0x68030001)]
        IBBMetaField MetaField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Takes no arguments and returns the new IBBPhone as an interface reference.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        IBBPhone Add();
        /// <summary>
        /// Takes an int ID, unlike Item and Remove, which take a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        bool IsMember([In] int lPhoneId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)] [return: MarshalAs(UnmanagedType.Interface)]
        IBBPhone Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// Dispatch ID -4 is the standard COM ID for a new enumerator. The custom marshaler wraps
        /// the returned COM enumerator as an IEnumerator, which is what lets foreach work over this
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(0x40)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Begin, Commit and Rollback take no arguments and return nothing. A caller cannot learn
        /// from these calls whether a transaction is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        void RollbackCollectionTransaction();
    }
}
