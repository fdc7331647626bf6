/*
 * Declares the .NET view of a COM collection of KFI_OMRGroup_Class objects, so managed code can
 * drive the native object through runtime interop; no member here has a managed body. Members are
 * reached by their position in the interface layout and by dispatch ID. Property accessors are
 * written as explicit get_/set_ pairs that share one ID. Groups are looked up by name through Item
 * or by integer through the default member item_index, and enumeration crosses the boundary
 * through a custom marshaler.
 */
namespace ZenviVia;

/// <summary>
/// ComImport means instances come from casting an existing COM object, and the Guid is the
/// interface ID requested from it. Because calls are bound by slot, the members must stay in their
/// declared order: inserting, removing or moving one shifts every later slot and sends calls to the
/// wrong native method.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.Guid("80249E75-6442-4931-892E-95719AE03FB6")]
[System.Reflection.DefaultMember("item_index")]
public interface _KFI_OMRGroup_Collection : System.Collections.IEnumerable
{
  /// <summary>
  /// The group is passed by reference in both directions, so the native side may hand back a
  /// different reference in the caller's variable after the call.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809355)]
  void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref KFI_OMRGroup_Class kfi_omr_group_new);

  /// <summary>
  /// Because this is a ComImport interface, C# lets callers omit ref and pass plain values, using
  /// temporaries. copy_from_item_index becomes -1 when left out, and new_item_index is written back
  /// to the caller.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809356)]
  bool AddNew([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int new_item_index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] ref int copy_from_item_index);

  /// <summary>
  /// Takes the index by value and has no purge flag, unlike Remove below, which passes the index by
  /// reference.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809358)]
  void Delete([System.Runtime.InteropServices.In] int delete_at_index);

  /// <summary>
  /// Returns the native result as a bool, and so does CompleteLoad. The declaration itself enforces
  /// no order between the two calls.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809360)]
  bool Load();

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809362)]
  bool CompleteLoad();

  /// <summary>
  /// When omitted, save_kfi_omr_groups is true and postpone_save is false. Both are passed by
  /// reference, so the caller's variables can come back changed.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809364)]
  bool Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_kfi_omr_groups, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool postpone_save);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809365)]
  void SaveConfigSection();

  /// <summary>
  /// purge is false when omitted. The index is in/out, so a caller passing its own variable should
  /// not assume it is unchanged afterwards.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809367)]
  void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int kfi_omr_group_index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);

  /// <summary>
  /// Shares Remove's purge default of false.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809368)]
  void RemoveAll([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);

  /// <summary>
  /// Exposed as plain methods rather than a C# property, so callers invoke get_AutoLoad() and
  /// set_AutoLoad(ref value). The shared dispatch ID is what pairs the two accessors on the COM
  /// side.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1745027080)]
  [System.Runtime.CompilerServices.SpecialName]
  bool get_AutoLoad();

  /// <summary>
  /// The new value goes by reference, so a literal can only be passed through the ComImport
  /// ref-omission rule.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1745027080)]
  [System.Runtime.CompilerServices.SpecialName]
  void set_AutoLoad([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

  /// <summary>
  /// Same accessor pattern as AutoLoad, under its own dispatch ID.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1745027079)]
  [System.Runtime.CompilerServices.SpecialName]
  bool get_AutoSave();

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1745027079)]
  [System.Runtime.CompilerServices.SpecialName]
  void set_AutoSave([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

  /// <summary>
  /// The parent comes back as a COM interface pointer wrapped in a runtime-callable wrapper, not as
  /// a managed object.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  [System.Runtime.InteropServices.DispId(1745027077)]
  [System.Runtime.CompilerServices.SpecialName]
  KFI_Class get_Parent();

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1745027077)]
  [System.Runtime.CompilerServices.SpecialName]
  void set_Parent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref KFI_Class p0);

  /// <summary>
  /// Marshaled as an interface in the same way as Parent, with a matching setter below.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  [System.Runtime.InteropServices.DispId(1745027075)]
  [System.Runtime.CompilerServices.SpecialName]
  SettingsStore_Class get_SettingsStore();

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1745027075)]
  [System.Runtime.CompilerServices.SpecialName]
  void set_SettingsStore([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref SettingsStore_Class p0);

  /// <summary>
  /// The name key is converted to a BSTR on the way in and, being in/out, back to a string on
  /// return.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  [System.Runtime.InteropServices.DispId(1745027074)]
  [System.Runtime.CompilerServices.SpecialName]
  KFI_OMRGroup_Class get_Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref string kfi_omr_group_name);

  /// <summary>
  /// Assigns by name. Both the key and the group are in/out references.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1745027074)]
  [System.Runtime.CompilerServices.SpecialName]
  void set_Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref string kfi_omr_group_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref KFI_OMRGroup_Class p1);

  /// <summary>
  /// Dispatch ID 0 marks this as the COM default value. That is why DefaultMember above names
  /// item_index, so integer indexing resolves here.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  [System.Runtime.InteropServices.DispId(0)]
  [System.Runtime.CompilerServices.SpecialName]
  KFI_OMRGroup_Class get_item_index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int kfi_omr_group);

  /// <summary>
  /// The integer-keyed setter, sharing dispatch ID 0 with the getter.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(0)]
  [System.Runtime.CompilerServices.SpecialName]
  void set_item_index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int kfi_omr_group, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref KFI_OMRGroup_Class p1);

  /// <summary>
  /// Dispatch ID -4 is the standard COM new-enumerator ID, and the custom marshaler wraps the
  /// returned native enumerator as an IEnumerator, so foreach works. new redeclares
  /// IEnumerable.GetEnumerator so that it takes this interface's own slot and carries these
  /// attributes.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  [System.Runtime.InteropServices.DispId(-4)]
  [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
  new System.Collections.IEnumerator GetEnumerator();

  /// <summary>
  /// target_kfi, item_names and overwrite are required, and only postpone_save defaults, to false.
  /// The bool return carries the native result.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809369)]
  bool CopyItemsTo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref KFI_Class target_kfi, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.Array item_names, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool overwrite, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool postpone_save);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809370)]
  bool Contains([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref string Index);

  /// <summary>
  /// Takes an array of group names, while ReorderGroups below takes an array named new_order. Both
  /// report their result as a bool.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809371)]
  bool Reorder([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.Array ordered_kfi_omr_group_names);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809372)]
  bool ReorderGroups([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.Array new_order);

  /// <summary>
  /// new_size is in/out, so the native side may write a value back.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809373)]
  void Resize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int new_size);

  /// <summary>
  /// field_map is an array passed by reference in both directions.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809374)]
  void RemapFields([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.Array field_map);

  /// <summary>
  /// Returns an int index for the given field_index. The next method returns a BSTR name for the
  /// same query.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809375)]
  int IndexOfFirstGroupToReferenceField([System.Runtime.InteropServices.In] int field_index);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  [System.Runtime.InteropServices.DispId(1610809376)]
  string NameOfFirstGroupToReferenceField([System.Runtime.InteropServices.In] int field_index);

  /// <summary>
  /// Takes field_index by value, whereas FieldIsFirst below takes it by reference, so only that
  /// call can change the caller's variable.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809377)]
  bool FieldIsReferenced([System.Runtime.InteropServices.In] int field_index);

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809378)]
  bool FieldIsFirst([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int field_index);

  /// <summary>
  /// Takes no arguments and returns nothing, so the caller gets no status from this call.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  [System.Runtime.InteropServices.DispId(1610809379)]
  void Unload();
}
