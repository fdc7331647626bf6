/*
 * Declares two COM collection interfaces that managed code calls through runtime-callable
 * wrappers. One holds KFI_Point_Class items under a KFI_TemplatePage_Class parent, and the other
 * holds KFI_TemplatePage_Class items under a KFI_Class parent, so the two form a parent-to-child
 * chain. Both are dual interfaces, so the order in which methods are declared fixes the vtable
 * slots the runtime calls and has to match the COM type, while the DispId values serve late-bound
 * callers. Items are reached by name through Item, by position through the default item_index
 * member, or by foreach through GetEnumerator, and each collection also exposes Load,
 * CompleteLoad, Save and Unload, AutoLoad and AutoSave flags and a SettingsStore_Class reference.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace ZenviVia
{
    /// <summary>
    /// DefaultMember names item_index, matching the DispId 0 accessor pair further down, which COM
    /// late binding treats as the default value member of the collection.
    /// </summary>
    [DefaultMember("item_index")]
    [Guid("725C7A52-BE29-4584-958F-7DC869357851")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _KFI_Point_Collection : IEnumerable
    {
        /// <summary>
        /// Add passes the new point by ref with both In and Out, so the wrapper marshals the
        /// reference back and the caller's variable can end up holding whatever object the COM side
        /// writes into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_000F)]
        void Add([In][MarshalAs(UnmanagedType.Interface)][Out] ref KFI_Point_Class kfi_point_new);

        /// <summary>
        /// Both arguments default to -1 when a caller omits them; only copy_from_item_index is by
        /// ref, so only that one can be written back into the caller's variable.
        /// </summary>
        [DispId(0x6003_0010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddNew([In][Optional][DefaultParameterValue(-1)] int new_item_index, [In][Out][Optional][DefaultParameterValue(-1)] ref int copy_from_item_index);

        /// <summary>
        /// Delete takes its position by value, unlike Remove below, whose index is by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_0012)]
        void Delete([In] int delete_at_index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_0013)]
        bool Load();

        [DispId(0x6003_0014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CompleteLoad();

        /// <summary>
        /// A bare Save() passes true for save_page_points; the flag is by ref, so a value the
        /// callee writes flows back to the caller.
        /// </summary>
        [DispId(0x6003_0016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Save([In][Out][Optional][DefaultParameterValue(true)] ref bool save_page_points);

        /// <summary>
        /// Remove takes a position by ref while purge defaults to false when omitted; both
        /// arguments are by ref, so the callee may alter the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_0018)]
        void Remove([In][Out] ref int kfi_point_index, [In][Optional][DefaultParameterValue(false)][Out] ref bool purge);

        [DispId(0x6003_0019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll([In][Optional][DefaultParameterValue(false)][Out] ref bool purge);

        /// <summary>
        /// get_AutoLoad and set_AutoLoad share one DispId so late-bound callers see a single
        /// AutoLoad property; SpecialName marks them as accessors, and the setter receives its
        /// value through a ref RHS argument, a pattern every setter here follows.
        /// </summary>
        [DispId(0x6803_000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_AutoLoad();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_000C)]
        void set_AutoLoad([In][Out] ref bool RHS);

        [DispId(0x6803_000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_AutoSave();

        [DispId(0x6803_000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_AutoSave([In][Out] ref bool RHS);

        /// <summary>
        /// Parent links this point collection to its owning KFI_TemplatePage_Class, which is the
        /// item type of the template page collection declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_TemplatePage_Class get_Parent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0009)]
        void set_Parent([In][MarshalAs(UnmanagedType.Interface)][Out] ref KFI_TemplatePage_Class RHS);

        /// <summary>
        /// SettingsStore is a read-write reference to a SettingsStore_Class object, exchanged as a
        /// COM interface pointer in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();

        [DispId(0x6803_0007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_SettingsStore([In][MarshalAs(UnmanagedType.Interface)][Out] ref SettingsStore_Class RHS);

        /// <summary>
        /// get_Item looks up a point by a BStr string key, while get_item_index looks one up by int
        /// position; in both the key is passed by ref.
        /// </summary>
        [DispId(0x6803_0006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Point_Class get_Item([In][Out][MarshalAs(UnmanagedType.BStr)] ref string kfi_point);

        [DispId(0x6803_0006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Item([In][MarshalAs(UnmanagedType.BStr)][Out] ref string kfi_point, [In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_Point_Class RHS);

        /// <summary>
        /// DispId 0 makes this accessor pair the COM default member, so late-bound callers can
        /// index the collection directly with an int.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Point_Class get_item_index([In][Out] ref int kfi_point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        void set_item_index([In][Out] ref int kfi_point, [In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_Point_Class RHS);

        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id; the custom marshaler turns the object's
        /// IEnumVARIANT into a managed IEnumerator, which is what lets foreach walk the collection
        /// through the inherited IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// CopyItemsTo takes a target page, an Array of item names and an overwrite flag, all by
        /// ref, and returns a bool from the COM side.
        /// </summary>
        [DispId(0x6003_001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CopyItemsTo([In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_TemplatePage_Class target_page, [In][Out] ref Array item_names, [In][Out] ref bool overwrite);

        /// <summary>
        /// Contains tests by BStr name; this interface has no int-based ContainsIndex, unlike the
        /// template page collection.
        /// </summary>
        [DispId(0x6003_001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Index);

        /// <summary>
        /// Reorder receives an Array of point names by ref and returns a bool from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_001C)]
        bool Reorder([In][Out] ref Array ordered_kfi_point_names);

        /// <summary>
        /// Resize takes the new size by ref, so the callee can write a value back into the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_001D)]
        void Resize([In][Out] ref int new_size);

        [DispId(0x6003_001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unload();
    }

    /// <summary>
    /// Mirrors the point collection for KFI_TemplatePage_Class items with its own Guid and DispId
    /// numbering, adds InsertNew and ContainsIndex, and its Delete returns a bool where the point
    /// version returns void.
    /// </summary>
    [Guid("2D6EE1D3-A02D-4653-8040-1CB8BB12DF76")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("item_index")]
    public interface _KFI_TempPage_Collection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_000A)]
        void Add([In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_TemplatePage_Class kfi_template_page_new);

        /// <summary>
        /// As in the point collection, both AddNew arguments default to -1 and only
        /// copy_from_item_index is by ref.
        /// </summary>
        [DispId(0x6003_000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddNew([In][Optional][DefaultParameterValue(-1)] int new_item_index, [Out][Optional][DefaultParameterValue(-1)][In] ref int copy_from_item_index);

        /// <summary>
        /// InsertNew takes only a position, by ref, and returns a bool from the COM side.
        /// </summary>
        [DispId(0x6003_000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool InsertNew([In][Out] ref int new_item_index);

        [DispId(0x6003_000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In] int delete_at_index);

        [DispId(0x6003_0010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Load();

        [DispId(0x6003_0011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CompleteLoad();

        [DispId(0x6003_0013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Save([In][Out][Optional][DefaultParameterValue(true)] ref bool save_template_pages);

        [DispId(0x6003_0015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In][Out] ref int kfi_template_page_index, [In][Optional][DefaultParameterValue(false)][Out] ref bool purge);

        [DispId(0x6003_0016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll([In][Out][Optional][DefaultParameterValue(false)] ref bool purge);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0007)]
        bool get_AutoLoad();

        [DispId(0x6803_0007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_AutoLoad([In][Out] ref bool RHS);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0006)]
        bool get_AutoSave();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0006)]
        void set_AutoSave([In][Out] ref bool RHS);

        /// <summary>
        /// Parent here is a KFI_Class, one level above the template pages, whereas the point
        /// collection's Parent is a KFI_TemplatePage_Class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Class get_Parent();

        [DispId(0x6803_0004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Parent([In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_Class RHS);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803_0002)]
        void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class RHS);

        [DispId(0x6803_0001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_TemplatePage_Class get_Item([In][Out][MarshalAs(UnmanagedType.BStr)] ref string kfi_template_page);

        [DispId(0x6803_0001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Item([In][Out][MarshalAs(UnmanagedType.BStr)] ref string kfi_template_page, [In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_TemplatePage_Class RHS);

        /// <summary>
        /// DispId 0 makes this pair the default member for int-position access, matching the
        /// DefaultMember attribute on the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_TemplatePage_Class get_item_index([In][Out] ref int kfi_template_page);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        void set_item_index([In][Out] ref int kfi_template_page, [Out][MarshalAs(UnmanagedType.Interface)][In] ref KFI_TemplatePage_Class RHS);

        /// <summary>
        /// Same new-enumerator pattern as the point collection: DispId -4 plus the custom marshaler
        /// supply the IEnumerator behind foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// CopyItemsTo here targets a KFI_Class rather than a template page, matching this
        /// collection's parent type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_0017)]
        bool CopyItemsTo([In][MarshalAs(UnmanagedType.Interface)][Out] ref KFI_Class target_kfi, [In][Out] ref Array item_names, [In][Out] ref bool overwrite);

        [DispId(0x6003_0018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Index);

        /// <summary>
        /// ContainsIndex tests by int position, complementing Contains, which takes a BStr name.
        /// </summary>
        [DispId(0x6003_0019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsIndex([In][Out] ref int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_001A)]
        bool Reorder([In][Out] ref Array ordered_kfi_template_page_names);

        /// <summary>
        /// Resize passes the new size by ref, as in the point collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003_001B)]
        void Resize([In][Out] ref int new_size);

        [DispId(0x6003_001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unload();
    }
}
