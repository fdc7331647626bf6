/*
 * Declares the dual COM interface of a credit-card collection so managed code can call into the
 * component through its vtable. Add returns a new CCreditCard, Item and Keys read entries, Remove
 * deletes one, and GetEnumerator lets a foreach loop walk the members. The runtime maps each call
 * to a vtable slot by declaration order, so the restricted entries at the top must stay where they
 * are. The three transaction calls take no handle, so whatever state they track lives inside the
 * component object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using BBDomainObjects;

    [Guid("9D8694DE-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    [TypeLibType((short) 4304)]
    [DefaultMember("Item")]
    public interface _CCreditCards : IEnumerable
    {
        /// <summary>
        /// These six restricted entries reserve the vtable slots that follow the IUnknown and
        /// IDispatch methods; deleting or reordering them would send every later call to the wrong
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020005)]
        void Missing12();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CCreditCard Add();
        /// <summary>
        /// Count is a method rather than a property, so C# callers must write Count(); the COM side
        /// returns a 32-bit integer.
        /// </summary>
        [DispId(0x6003000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lCreditCardID);
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember on the interface; the
        /// index travels as a VARIANT, so a number or a string can be passed to it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CCreditCard Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        object Keys();
        /// <summary>
        /// DispId -4 is the standard enumerator ID, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Like Item, Remove takes its argument as a VARIANT, so the compiler accepts any object
        /// and only the component checks its type.
        /// </summary>
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vCreditCardOrKey);
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        void CommitCollectionTransaction();
        [DispId(0x6003001a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }
}
