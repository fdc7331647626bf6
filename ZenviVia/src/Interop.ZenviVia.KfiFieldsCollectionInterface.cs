/*
 * Declares the managed view of a COM dual interface for an indexed collection of field objects, so
 * .NET code can call into an existing COM implementation. The interface has no managed code: every
 * method is an InternalCall whose call the runtime forwards to the COM object by its DISPID or
 * vtable slot. Properties are written as get_/set_ method pairs that share one DISPID, so COM sees
 * one property per pair. Items can be reached by integer position through the default member, by
 * name through get_Item, or by enumeration through GetEnumerator.
 */
namespace ZenviVia
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    /// <summary>
    /// The Guid is the interface ID used in QueryInterface, so it must match the COM type library
    /// exactly or the cast to this interface fails at run time. The flags mark it as dual (vtable
    /// and IDispatch), non-extensible and hidden in type browsers. Because the runtime binds by
    /// vtable slot as well as by DISPID, members must stay in their declared order.
    /// </summary>
    [Guid("B02112BB-B14C-4B74-B36A-0FB0871D5D5B"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    [DefaultMember("item_index")]
    public interface _KFI_Fields_Collection : IEnumerable
    {
        [DispId(0x6003000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class kfi_index_new, [In, Optional, DefaultParameterValue(true)] bool allow_resorting);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        bool AddNew([In, Out] ref int new_item_index, [Out, Optional, In, DefaultParameterValue(-1)] ref int copy_from_item_index);
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearField([In, Out] ref int field_index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        void Insert([In, Out] ref int insert_before_index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        void Delete([In] int delete_at_index, [In] int replace_with_field=-1, [In] bool ignore_partner=false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void MoveField([In] int current_index, [In] int position_offset);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        bool ReorderFields([In, Out] ref Array new_order);
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasInvalidFieldName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)]
        bool Load();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001c)]
        bool CompleteLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001e)]
        bool Save([In, Out, Optional, DefaultParameterValue(true)] ref bool save_kfi_fields, [In, Out, Optional, DefaultParameterValue(false)] ref bool postpone_save);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001f)]
        void SaveConfigSections();
        [DispId(0x60030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, Out] ref int kfi_index_index, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030022)]
        void RemoveAll([In, Out, Optional, DefaultParameterValue(false)] ref bool purge);

        /// <summary>
        /// These accessors share DISPID 0x68030008 with set_AutoLoad. C# sees them as plain
        /// methods, not as a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030008)]
        bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030008)]
        void set_AutoLoad([In, Out] ref bool rhs);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030007)]
        bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030007)]
        void set_AutoSave([In, Out] ref bool rhs);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Class get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030005)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Class rhs);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030003)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class rhs);
        /// <summary>
        /// Name-based lookup. The BStr name is marshalled by reference, so callers must pass a
        /// string variable, not a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Field_Class get_Item([In, Out, MarshalAs(UnmanagedType.BStr)] ref string kfi_index_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
        void set_Item([In, Out, MarshalAs(UnmanagedType.BStr)] ref string kfi_index_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class rhs);
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Field_Class get_item_index([In, Out] ref int kfi_index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0)]
        void set_item_index([In, Out] ref int kfi_index, [Out, In, MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class rhs);

        /// <summary>
        /// DISPID -4 is the standard enumerator ID. TypeLibFunc 0x40 hides it. The custom marshaler
        /// wraps the returned COM IEnumVARIANT as an IEnumerator, so foreach works over the
        /// collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0x60030023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CopyItemsTo([Out, In, MarshalAs(UnmanagedType.Interface)] ref KFI_Class target_kfi, [In, Out] ref Array item_names, [In, Out] ref bool overwrite, [In, Out, Optional, DefaultParameterValue(false)] ref bool postpone_save);
        [DispId(0x60030024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains([MarshalAs(UnmanagedType.BStr), Out, In] ref string Index);
        [DispId(0x60030025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Reorder([In, Out] ref Array ordered_kfi_index_names);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030026)]
        void Resize([In, Out] ref int new_size);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        bool MoveWillBreakReferences([In] int current_index, [In] int position_offset);
        [DispId(0x60030029)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreatePartner([In] int current_field, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string partner_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002a)]
        void Unload();
    }
}
