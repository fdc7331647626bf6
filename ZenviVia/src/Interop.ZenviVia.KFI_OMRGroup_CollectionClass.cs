/*
 * Exposes a COM object to managed code as a collection of KFI_OMRGroup_Class items. Constructing
 * the class with new asks COM to create the object registered under its GUID. Each member is an
 * extern call that the runtime forwards to that object, so none of the collection's logic runs in
 * managed code. Items are reached by integer position through the default member or by name
 * through get_Item, and foreach works through GetEnumerator. The collection also holds a parent
 * KFI_Class and a settings store, offers load, save and unload operations, and answers which
 * groups reference a given field index.
 */
using System;
using System.Runtime.InteropServices;
using CydaRix;
using System.Collections;

namespace ZenviVia
{
    /// <summary>
    /// ComImport with a GUID makes new create the COM object under that class ID.
    /// ClassInterfaceType.None means no class interface is exposed, so COM clients reach the
    /// members only through the implemented interfaces. DefaultMemberAttribute names item_index,
    /// whose accessors carry DispId 0, so late-bound callers use that integer lookup as the
    /// indexer.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("DD1BFBC8-BC25-4810-B6A5-DF85AFD2483D")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("item_index")]
    public class KFI_OMRGroup_CollectionClass : _KFI_OMRGroup_Collection, KFI_OMRGroup_Collection, IEnumerable
    {
        /// <summary>
        /// The group object is passed by reference with In and Out, so the caller must supply a
        /// variable, and any interface pointer the server writes back replaces the caller's
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern void Add([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_OMRGroup_Class kfi_omr_group_new);

        /// <summary>
        /// Returns a bool and reports the new item's position through new_item_index, which must be
        /// a variable. copy_from_item_index is marked optional with a default of -1, so an omitted
        /// argument is seen by the server as -1 rather than as a real position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        public virtual extern bool AddNew([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref int new_item_index, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref int copy_from_item_index);

        /// <summary>
        /// Takes the index by value with In only, so unlike Remove nothing is written back to the
        /// caller. Any range checking happens in the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        public virtual extern void Delete([global::System.Runtime.InteropServices.InAttribute()] int delete_at_index);

        /// <summary>
        /// Takes no arguments and reports its outcome only through the returned bool. Callers that
        /// ignore the result cannot tell a failed load from a successful one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        public virtual extern bool Load();

        /// <summary>
        /// Like Load, it is parameterless and returns a bool. How it relates to Load is decided by
        /// the COM object, not by this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        public virtual extern bool CompleteLoad();

        /// <summary>
        /// Both flags are optional. save_kfi_omr_groups defaults to true and postpone_save defaults
        /// to false, so a call without arguments passes true and false. Both are In and Out, so
        /// values changed by the server are copied back into the caller's variables.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        public virtual extern bool Save([global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref bool save_kfi_omr_groups, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref bool postpone_save);

        /// <summary>
        /// Parameterless and void, so any failure can reach the caller only as a COM exception
        /// raised from the returned HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        public virtual extern void SaveConfigSection();

        /// <summary>
        /// Unlike Delete, the index is passed by reference and may be updated by the server. purge
        /// is optional and defaults to false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref int kfi_omr_group_index, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref bool purge);

        /// <summary>
        /// purge is optional and defaults to false, the same default as Remove.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        public virtual extern void RemoveAll([global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref bool purge);

        /// <summary>
        /// SpecialName together with the matching DispId on set_AutoLoad pairs these two accessors
        /// as one COM property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        public virtual extern bool get_AutoLoad();
        
        /// <summary>
        /// The new value goes by reference with In and Out, so the caller has to pass a bool
        /// variable rather than a literal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        public virtual extern void set_AutoLoad([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        /// <summary>
        /// Pairs with set_AutoSave through the shared DispId, forming one COM property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern bool get_AutoSave();
        
        /// <summary>
        /// Like set_AutoLoad, it needs a bool variable because the value is passed by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern void set_AutoSave([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        /// <summary>
        /// Returns the parent as a COM interface pointer wrapped in a KFI_Class runtime callable
        /// wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_Class get_Parent();
        
        /// <summary>
        /// Passing the parent by reference lets the server replace the caller's reference on
        /// return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern void set_Parent([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Class p0);

        /// <summary>
        /// Shares its DispId with set_SettingsStore, so the two form one property on the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// The store object is marshaled as an interface pointer in both directions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern void set_SettingsStore([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// Looks an item up by name. The string is sent as a BSTR, and because it is passed by
        /// reference any text the server writes back is copied into the caller's string. This is a
        /// separate lookup from the integer default member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_OMRGroup_Class get_Item([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kfi_omr_group_name);
        
        /// <summary>
        /// Assigns the item stored under a name. Both the name and the object are passed by
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern void set_Item([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kfi_omr_group_name, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_OMRGroup_Class p1);

        /// <summary>
        /// DispId 0 makes this the default value, the accessor a late-bound client reaches when it
        /// indexes the collection with an integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_OMRGroup_Class get_item_index([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref int kfi_omr_group);

        /// <summary>
        /// Setter for the default integer-indexed property. It shares DispId 0 with get_item_index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern void set_item_index([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref int kfi_omr_group, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_OMRGroup_Class p1);
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum slot, and FHidden keeps it out of type-library
        /// browsing. EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, which makes foreach over this collection work.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// item_names is a System.Array passed by reference, so the server receives a SAFEARRAY and
        /// may return a different array. overwrite must be supplied, while postpone_save is
        /// optional and defaults to false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        public virtual extern bool CopyItemsTo([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Class target_kfi, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array item_names, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref bool overwrite, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref bool postpone_save);

        /// <summary>
        /// Despite its name, the Index parameter is a string, so membership is tested by name, not
        /// by position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        public virtual extern bool Contains([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);

        /// <summary>
        /// Receives the desired order as an array of group names, passed by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        public virtual extern bool Reorder([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ordered_kfi_omr_group_names);

        /// <summary>
        /// Takes an array called new_order. What its elements contain is defined by the COM object,
        /// unlike Reorder, whose parameter names the groups.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        public virtual extern bool ReorderGroups([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array new_order);

        /// <summary>
        /// The new size is passed by reference, so a value the server adjusts comes back in the
        /// caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        public virtual extern void Resize([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref int new_size);

        /// <summary>
        /// field_map travels as a SAFEARRAY in both directions. What its entries mean is
        /// interpreted by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        public virtual extern void RemapFields([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array field_map);

        /// <summary>
        /// Takes the field index by value and returns an integer position. The value used when no
        /// group references the field is set by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        public virtual extern int IndexOfFirstGroupToReferenceField([global::System.Runtime.InteropServices.InAttribute()] int field_index);

        /// <summary>
        /// Companion to IndexOfFirstGroupToReferenceField that returns a name. The string comes
        /// back as a BSTR converted to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string NameOfFirstGroupToReferenceField([global::System.Runtime.InteropServices.InAttribute()] int field_index);

        /// <summary>
        /// Takes the field index by value and returns a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        public virtual extern bool FieldIsReferenced([global::System.Runtime.InteropServices.InAttribute()] int field_index);

        /// <summary>
        /// Unlike the other field queries, the index is passed by reference with In and Out, so the
        /// caller needs an int variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        public virtual extern bool FieldIsFirst([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OutAttribute()] ref int field_index);

        /// <summary>
        /// Parameterless and void. Errors can surface only as COM exceptions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        public virtual extern void Unload();
    }
}
