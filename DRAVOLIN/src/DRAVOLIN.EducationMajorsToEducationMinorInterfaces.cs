/*
 * Declares four COM-imported dual interfaces through which managed code calls an unmanaged
 * component: two collections (_CEducationMajors, _CEducationMinors) and two item interfaces
 * (_CEducationMajor, _CEducationMinor). The runtime builds each call from these declarations.
 * Member order fixes the vtable slot each call uses, and each Guid is the interface ID requested
 * when a COM object is cast to the interface. The collections return item objects through Add,
 * Item, the primary accessor and enumeration. The item interfaces expose only Validate beyond
 * their restricted slots. The interfaces declare no fields, so all data stays in the COM objects.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;

    /// <summary>
    /// The TypeLibType flags mark the interface as dual, dispatchable, non-extensible and hidden.
    /// Because no InterfaceType attribute is given, the runtime treats it as dual and reserves the
    /// IUnknown and IDispatch slots ahead of the first declared method. Inheriting IEnumerable lets
    /// callers use foreach over the collection.
    /// </summary>
    [TypeLibType((short)0x10d0), DefaultMember("Item"), Guid("9D8694C4-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public interface _CEducationMajors : IEnumerable
    {
        /// <summary>
        /// The six restricted methods here only hold vtable positions so that Count and the later
        /// members land on the slots the component expects. With PreserveSig on a void method, any
        /// HRESULT they return is dropped rather than thrown. Removing or reordering them would
        /// shift every later call onto the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short)1)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [TypeLibFunc((short)1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing12();
        /// <summary>
        /// Declared as a method rather than a property, but it still goes through the same vtable
        /// slot. Without PreserveSig, a failing HRESULT from this call, and from every later
        /// member, is raised as a managed exception.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper typed as
        /// CEducationMajor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        CEducationMajor Add();
        /// <summary>
        /// The object argument is passed as a VARIANT, so callers may pass any value the component
        /// accepts for this parameter.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vMajorOrKey);
        /// <summary>
        /// Takes a plain 32-bit integer ID and returns a COM boolean converted to bool.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lMajorID);
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember("Item"), so late-bound
        /// callers can index the collection directly. vIndex is sent as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        CEducationMajor Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The result comes back as a VARIANT and is converted to whatever managed object fits its
        /// contents, so callers must cast or inspect it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// DispId -4 and the hidden flag mark the standard COM enumerator member. The custom
        /// marshaler wraps the returned IEnumVARIANT as a managed IEnumerator, which is what
        /// foreach uses through IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Its slot follows GetEnumerator, so it must stay last among the declared members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
        CEducationMajor PrimaryMajor();
    }

    /// <summary>
    /// Mirrors _CEducationMajors slot for slot, with its own interface ID and CEducationMinor as
    /// the item type. The two interfaces must be kept in step with their respective COM
    /// definitions, not with each other.
    /// </summary>
    [DefaultMember("Item"), TypeLibType((short)0x10d0), Guid("9D8694C7-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public interface _CEducationMinors : IEnumerable
    {
        /// <summary>
        /// Restricted slot holders, as in the majors collection. They keep Count at the same vtable
        /// offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short)1)]
        void Missing8();
        [TypeLibFunc((short)1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        /// <summary>
        /// Failing HRESULTs surface as exceptions for this and later members because PreserveSig is
        /// absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        int Count();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        CEducationMinor Add();
        /// <summary>
        /// vMinorOrKey is marshaled as a VARIANT, just as in the majors collection.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vMinorOrKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        bool IsMember([In] int lMinorID);
        /// <summary>
        /// The default member by DispId 0, so late-bound indexing resolves here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEducationMinor Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// Exposes the COM enumerator as a managed IEnumerator through the same custom marshaler.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// This is the last slot. Any member added after it must match the component's vtable
        /// order.
        /// </summary>
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEducationMinor PrimaryMinor();
    }

    /// <summary>
    /// This interface has no DefaultMember and no IEnumerable, so it is a single item rather than a
    /// collection. Eighteen restricted slots precede Validate.
    /// </summary>
    [ComImport, Guid("9D8694C2-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short)0x10d0)]
    public interface _CEducationMajor
    {
        /// <summary>
        /// The eighteen void restricted methods keep Validate at its slot. The count and order must
        /// match the component exactly, or Validate will call a different function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short)1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short)1)]
        void Missing9();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc((short)1)]
        void Missing11();
        [TypeLibFunc((short)1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [TypeLibFunc((short)1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing14();
        [TypeLibFunc((short)1), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [TypeLibFunc((short)1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a), TypeLibFunc((short)1)]
        void Missing17();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void Missing18();
        [TypeLibFunc((short)1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [TypeLibFunc((short)1), DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing21();
        [DispId(0x6002000f), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing22();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011), TypeLibFunc((short)1)]
        void Missing24();
        /// <summary>
        /// Validate is the only non-restricted member. Its result is reported only through the
        /// HRESULT, which the runtime turns into an exception on failure.
        /// </summary>
        [DispId(0x60030036), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }

    /// <summary>
    /// Same slot layout as _CEducationMajor under its own interface ID. A change in either COM
    /// definition must be mirrored here on its own.
    /// </summary>
    [TypeLibType((short)0x10d0), Guid("9D8694C5-4B9B-11D4-80B5-00B0D0119B1C"), ComImport]
    public interface _CEducationMinor
    {
        /// <summary>
        /// Eighteen restricted slots hold Validate's vtable position, as in the major interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020000)]
        void Missing7();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short)1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020003)]
        void Missing10();
        [TypeLibFunc((short)1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005)]
        void Missing12();
        [TypeLibFunc((short)1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc((short)1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x6002000a)]
        void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing18();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing20();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing21();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void Missing22();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010)]
        void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011), TypeLibFunc((short)1)]
        void Missing24();
        /// <summary>
        /// Any failure is raised as a managed exception, since PreserveSig is not set.
        /// </summary>
        [DispId(0x60030036), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }
}
