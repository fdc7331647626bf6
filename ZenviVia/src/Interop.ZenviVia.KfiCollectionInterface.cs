/*
 * Declares a COM interface through which managed code drives an unmanaged, name-keyed collection
 * of KFI_Class objects, where each call crosses into COM with strings marshalled as BSTRs and
 * objects as interface pointers. Every parameter is passed by reference in both directions, so the
 * callee may overwrite the caller's variables. Properties appear as get_/set_ method pairs that
 * share one dispatch id, and enumeration is bridged to IEnumerable through a custom marshaler.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identity the runtime requests from the COM object, so changing it
    /// stops the cast from binding.
    /// </summary>
    [TypeLibType(4304), Guid("AA4DBC79-7216-4B98-940A-3655D9AC099F")]
    [ComImport]
    public interface _KFI_Collection : IEnumerable
    {
        /// <summary>
        /// Because kfi_new is In/Out by reference, the variable passed in may refer to a different
        /// object after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Class kfi_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        void Clear();
        /// <summary>
        /// DefaultParameterValue(true) supplies add_missing_default when a caller omits the
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)]
        bool Load([In, Out, Optional, DefaultParameterValue(true)] ref bool add_missing_default);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        bool Save([In, Out, Optional, DefaultParameterValue(true)] ref bool save_kfis);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000F)]
        void Remove([In, Out, MarshalAs(UnmanagedType.BStr)] ref string kfi_name, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        /// <summary>
        /// The getter and setter share DispId 0x68030006, so late-bound callers see them as a
        /// single AutoLoad property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
        bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
        void set_AutoLoad([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005), SpecialName]
        bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005), SpecialName]
        void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// SettingsStore follows the same pattern as AutoLoad, with one dispatch id for both
        /// accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003), SpecialName]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// Item is an indexed property that takes the item name as its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Class get_Item([In, Out, MarshalAs(UnmanagedType.BStr)] ref string kfi_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        void set_Item([In, Out, MarshalAs(UnmanagedType.BStr)] ref string kfi_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Class p1);
        /// <summary>
        /// DispId -4 is the standard new-enum id, TypeLibFunc 0x40 marks the member hidden, and the
        /// custom marshaler wraps the returned IEnumVARIANT as an IEnumerator so foreach works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// If copy_from_name is omitted, its declared default is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        bool AddNew([In, Out, MarshalAs(UnmanagedType.BStr)] ref string new_item_name, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string copy_from_name);
        /// <summary>
        /// Both the target collection and the names array are passed by reference and may be
        /// replaced by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Collection target_kfis, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void RaiseKFITransfering([In, Out, MarshalAs(UnmanagedType.BStr)] ref string item_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void RaiseKFITransfered([In, Out, MarshalAs(UnmanagedType.BStr)] ref string item_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        bool CompleteLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        bool Contains([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        /// <summary>
        /// Parent links the collection back to a UserSettings_Class through the paired dispatch id
        /// 0x68030000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserSettings_Class get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000), SpecialName]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref UserSettings_Class p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        void Unload();
    }
}
