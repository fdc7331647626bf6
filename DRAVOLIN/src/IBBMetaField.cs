/*
 * Answers metadata queries about the fields of one COM object type. Most members take an integer
 * field constant and return one fact about that field: its name, table, length, numeric range,
 * format, default value, or its required, read-only or foreign-key flags. FieldNumberFromName
 * turns a name into that constant, and Count is declared alongside. UserRequired, UserHidden,
 * UserLookup and DisplayText can also be written, and Save is a separate call.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The vtable slots follow the declaration order, not the DispIds. The first getters run from
    /// 0x68030008 down to 0x68030000, so new members belong at the end and existing ones must keep
    /// their places.
    /// </summary>
    [ComImport, Guid("9C06FD0D-0D04-11D2-BC7D-00E0290E1347"), TypeLibType(0x10c0)]
    public interface IBBMetaField
    {
        [DispId(0x68030008), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DefaultValue([In] int lFieldConstant);
        [DispId(0x68030007), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_FieldIsForeignKey([In] int lFieldConstant);
        [DispId(0x68030006), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [DispId(0x68030005), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value instead of a
        /// field constant, and it returns an int field number.
        /// </summary>
        [DispId(0x68030004), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [DispId(0x68030003), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_TableNumber([In] int lFieldConstant);
        [DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name([In] int lFieldConstant);
        [DispId(0x6803000a)]
        int Count { get; }
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_Required([In] int lFieldConstant);
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Maps a field name string to the integer constant the getters take. What happens for an
        /// unknown name is decided by the COM object.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [DispId(0x6803001a), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// Each writable setting is a get_/set_ pair on one DispId, the C# form of an indexed COM
        /// property. By default, bool values on COM interfaces marshal as VARIANT_BOOL.
        /// </summary>
        [DispId(0x6803001d), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UserRequired([In] int lFieldConstant);
        [DispId(0x6803001d), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [DispId(0x6803001e), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UserHidden([In] int lFieldConstant);
        [DispId(0x6803001e), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [DispId(0x6803001f), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UserLookup([In] int lFieldConstant);
        [DispId(0x6803001f), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [DispId(0x68030021), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DisplayText([In] int lFieldConstant);
        [DispId(0x68030021), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Save takes no arguments and returns nothing, so a failure shows up only as an exception
        /// from the failing HRESULT.
        /// </summary>
        [DispId(0x60030020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save();
        [DispId(0x68030022), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_UserTableNumber([In] int lFieldConstant);
        [DispId(0x68030023), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UserCanEdit([In] int lFieldConstant);
        [DispId(0x68030025), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ReadOnly([In] int lFieldConstant);
        [DispId(0x68030027), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_MinNumericValue([In] int lFieldConstant);
        [DispId(0x68030028), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes a second key, an EBBFieldProperties value, so editability is answered per field
        /// and per property.
        /// </summary>
        [DispId(0x68030029), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [DispId(0x68030030), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ValidForSystem([In] int lFieldConstant);
        [DispId(0x68030031), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ValidForObjectState([In] int lFieldConstant);
    }
}
