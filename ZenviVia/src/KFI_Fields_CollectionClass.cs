/*
 * Declares a managed wrapper through which .NET code reaches a COM class identified by its GUID;
 * every member is an extern runtime call forwarded to the COM object, so no logic of its own runs
 * here. It offers an integer-keyed default member with dispatch ID 0, a string-keyed Item
 * accessor, and a COM enumerator adapted to IEnumerator. The rest are plain methods plus get/set
 * accessor pairs, each pair sharing one dispatch ID. Most parameters are by reference with In and
 * Out, so the COM side can write back into the caller's variables, and class-typed arguments
 * travel as COM interface pointers.
 */
namespace ZenviVia {
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// ComImport with this GUID makes constructing the class ask COM for the object registered
    /// under that CLSID, so creation fails if none is registered. ClassInterfaceType.None generates
    /// no extra class interface, leaving the implemented interfaces as the route for late-bound
    /// calls. DefaultMember names item_index as the member reflection uses when given an empty
    /// name, and it matches the accessors carrying dispatch ID 0.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("E961E6A8-B8A6-4856-B135-E7F298B87222")]
    [global::System.Reflection.DefaultMemberAttribute("item_index")]
    public class KFI_Fields_CollectionClass : _KFI_Fields_Collection, KFI_Fields_Collection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Getter for the default member. The position goes in and out by reference, so callers
        /// must pass a variable rather than a literal, and the COM side may rewrite it. The result
        /// comes back as an interface pointer wrapped as KFI_Field_Class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern KFI_Field_Class get_item_index([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int kfi_index) ;
        
        /// <summary>
        /// Forms one COM property with get_item_index because both carry dispatch ID 0. Both the
        /// position and the KFI_Field_Class are by reference, so after the call the caller's
        /// variables hold whatever the COM side wrote back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_item_index([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int kfi_index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Field_Class p1) ;
        
        /// <summary>
        /// Dispatch ID -4 is the COM standard ID for the new-enum member, and TypeLibFunc 64 is the
        /// hidden flag. The custom marshaler turns the returned IEnumVARIANT into an IEnumerator,
        /// which is what lets foreach walk the collection. Elements arrive typed as object and need
        /// a cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator() ;
        
        /// <summary>
        /// None of these methods set PreserveSig, so a failing HRESULT surfaces as an exception,
        /// and a void method like this reports failure no other way. Only the KFI_Field_Class goes
        /// by reference; allow_resorting is a C# default, so Add(ref f) sends true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern void Add([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Field_Class kfi_index_new, [global::System.Runtime.InteropServices.In()] bool allow_resorting=true) ;
        
        /// <summary>
        /// new_item_index is in/out, so the COM side can write a position into it.
        /// copy_from_item_index is optional only through interop attributes, with default -1,
        /// because a ref parameter cannot carry a C# default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        public virtual extern bool AddNew([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int new_item_index, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(-1)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int copy_from_item_index) ;
        
        /// <summary>
        /// The single index goes in and out by reference; the method returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        public virtual extern void ClearField([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int field_index) ;
        
        /// <summary>
        /// insert_before_index is passed by reference, so callers need a variable and should not
        /// rely on it keeping its value after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        public virtual extern void Insert([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int insert_before_index) ;
        
        /// <summary>
        /// All three arguments are by value with C# defaults, so Delete(3) sends 3, -1 and false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        public virtual extern void Delete([global::System.Runtime.InteropServices.In()] int delete_at_index, [global::System.Runtime.InteropServices.In()] int replace_with_field= -1, [global::System.Runtime.InteropServices.In()] bool ignore_partner=false) ;
        
        /// <summary>
        /// Both arguments go by value, and position_offset is a signed int passed through
        /// unchanged. MoveWillBreakReferences takes the same pair, so the same two values can be
        /// handed to it before calling this.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        public virtual extern void MoveField([global::System.Runtime.InteropServices.In()] int current_index, [global::System.Runtime.InteropServices.In()] int position_offset) ;
        
        /// <summary>
        /// The array carries no MarshalAs, so it travels as a SAFEARRAY. Because it is by
        /// reference, the COM side can replace the array the caller's variable points to. The bool
        /// result is the only outcome besides an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        public virtual extern bool ReorderFields([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref System.Array new_order) ;
        
        /// <summary>
        /// Takes no arguments and returns the COM object's bool answer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        public virtual extern bool HasInvalidFieldName() ;
        
        /// <summary>
        /// No arguments; the bool result is returned alongside exceptions for failing HRESULTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        public virtual extern bool Load() ;
        
        /// <summary>
        /// Like Load, it takes nothing and returns a bool under its own dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        public virtual extern bool CompleteLoad() ;
        
        /// <summary>
        /// Both flags are optional ref parameters whose defaults, true for save_kfi_fields and
        /// false for postpone_save, live in interop attributes. Either can be rewritten by the COM
        /// side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        public virtual extern bool Save([global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool save_kfi_fields, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(false)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool postpone_save) ;
        
        /// <summary>
        /// No arguments and no result; failure shows only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        public virtual extern void SaveConfigSections() ;
        
        /// <summary>
        /// kfi_index_index is in/out, and purge is an optional ref bool defaulting to false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int kfi_index_index, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(false)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool purge) ;
        
        /// <summary>
        /// purge is the only argument, optional and by reference with default false, matching
        /// Remove.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        public virtual extern void RemoveAll([global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(false)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool purge) ;
        
        /// <summary>
        /// Shares dispatch ID 1745027080 with set_AutoLoad, making the two the accessors of one COM
        /// property. No C# property is declared over them, so C# callers call the accessor methods
        /// by name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_AutoLoad() ;
        
        /// <summary>
        /// The new value is taken by reference, unlike a C# property setter, so a variable must be
        /// passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_AutoLoad([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool p0) ;
        
        /// <summary>
        /// Pairs with set_AutoSave through dispatch ID 1745027079 as one COM property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_AutoSave() ;
        
        /// <summary>
        /// Takes its value by reference like set_AutoLoad, so a literal cannot be passed directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_AutoSave([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool p0) ;
        
        /// <summary>
        /// Returns a KFI_Class marshaled from a COM interface pointer; it pairs with set_Parent
        /// through dispatch ID 1745027077.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern KFI_Class get_Parent() ;
        
        /// <summary>
        /// The KFI_Class goes by reference as an interface pointer, so the caller's variable can be
        /// replaced by the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Parent([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Class p0) ;
        
        /// <summary>
        /// Pairs with set_SettingsStore through dispatch ID 1745027075 and returns the object
        /// wrapped as SettingsStore_Class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern SettingsStore_Class get_SettingsStore() ;
        
        /// <summary>
        /// Takes the SettingsStore_Class by reference as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_SettingsStore([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0) ;
        
        /// <summary>
        /// String-keyed accessor under a different dispatch ID from the integer-keyed default
        /// member. The name travels as a BSTR in both directions, so the caller's string may be
        /// replaced after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern KFI_Field_Class get_Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kfi_index_name) ;
        
        /// <summary>
        /// Pairs with get_Item through dispatch ID 1745027074, with both the name and the
        /// KFI_Field_Class by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kfi_index_name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Field_Class p1) ;
        
        /// <summary>
        /// The first three arguments are required and all four are by reference. item_names travels
        /// as a SAFEARRAY, and postpone_save is optional with default false, like the same flag on
        /// Save.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        public virtual extern bool CopyItemsTo([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Class target_kfi, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref System.Array item_names, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool overwrite, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(false)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref bool postpone_save) ;
        
        /// <summary>
        /// The key travels as a BSTR by reference, so a variable must be passed even though only a
        /// bool comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        public virtual extern bool Contains([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index) ;
        
        /// <summary>
        /// Like ReorderFields it takes a by-reference array returned as a bool, but under a
        /// separate dispatch ID with its own parameter name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        public virtual extern bool Reorder([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref System.Array ordered_kfi_index_names) ;
        
        /// <summary>
        /// new_size is by reference, so the caller's variable may hold a different value after the
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        public virtual extern void Resize([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int new_size) ;
        
        /// <summary>
        /// Takes the same two by-value ints as MoveField and returns a bool from the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        public virtual extern bool MoveWillBreakReferences([global::System.Runtime.InteropServices.In()] int current_index, [global::System.Runtime.InteropServices.In()] int position_offset) ;
        
        /// <summary>
        /// current_field goes by value, while partner_name is an in/out BSTR the COM side can
        /// replace.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        public virtual extern void CreatePartner([global::System.Runtime.InteropServices.In()] int current_field, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string partner_name) ;
        
        /// <summary>
        /// Takes nothing and returns nothing; any failure arrives as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        public virtual extern void Unload() ;
    }
}
