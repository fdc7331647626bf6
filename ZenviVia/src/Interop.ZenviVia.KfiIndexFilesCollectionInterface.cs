/*
 * Declares the managed view of a COM dual interface over a collection of KfiIndexFile_Class
 * objects, so .NET code can drive an object implemented outside the runtime through its runtime
 * callable wrapper. No member has a body. Each call is forwarded to the COM object, either through
 * the vtable slot that matches the member's position or, for late binding, through its dispatch
 * ID. Items are reached by index or by name and enumerated through the standard new-enum member.
 * The collection is linked to a parent KFI_Class and a SettingsStore_Class through get/set
 * accessor pairs.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport means the runtime never expects a managed implementation. With no InterfaceType
    /// attribute the interface is treated as dual, so the members must stay in this exact order:
    /// inserting, removing or reordering one shifts every later vtable slot, and calls then land on
    /// the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("DEFD8CCD-2299-41FC-9047-169D02D3426F")]
    public interface _KfiIndexFiles_Collection : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The item travels as a COM interface pointer passed by reference, so the caller must
        /// supply a variable, and the callee may replace what that variable refers to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KfiIndexFile_Class index_file_new);
        
        /// <summary>
        /// Both arguments are optional and arrive as -1 when omitted; the second is in/out, so the
        /// call may change it. The bool comes back as the COM return value, and a failing HRESULT
        /// surfaces as an exception rather than as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        bool AddNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int new_item_index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] ref int copy_from_item_index);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        void Delete([System.Runtime.InteropServices.InAttribute()] int delete_at_index);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        bool Load();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        bool CompleteLoad();
        
        /// <summary>
        /// The flag is optional and arrives as true when the caller omits it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        bool Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_index_files);
        
        /// <summary>
        /// Only the index is required; purge defaults to false and save_count to true. Being
        /// optional, those two can be left off from the end.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int index_file_index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_count);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        void RemoveAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_count);
        
        /// <summary>
        /// Properties are exposed as get_/set_ method pairs rather than C# properties. Each pair
        /// shares one dispatch ID, and late-bound callers tell the halves apart by invoke kind, so
        /// both must keep the same ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        bool get_AutoLoad();
        
        /// <summary>
        /// The setter takes its value by reference, so callers need a local variable even to pass a
        /// constant such as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        void set_AutoLoad([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool value);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        bool get_AutoSave();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        void set_AutoSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool value);
        
        /// <summary>
        /// The returned KFI_Class is a runtime callable wrapper around the parent's interface
        /// pointer, not a managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        KFI_Class get_Parent();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Class value);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class value);
        
        /// <summary>
        /// The name key is passed as a BSTR by reference. In the matching setter the key comes
        /// first and the value second, the layout COM uses for parameterized property puts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        KfiIndexFile_Class get_ItemByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string index_file_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        void set_ItemByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string index_file_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KfiIndexFile_Class value);
        
        /// <summary>
        /// The integer key is passed by reference like every other argument here, so a literal
        /// index must first be placed in a variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        KfiIndexFile_Class get_ItemByIndex([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int index_file);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        void set_ItemByIndex([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int index_file, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KfiIndexFile_Class value);
        
        /// <summary>
        /// Dispatch ID -4 is the standard new-enumerator ID. The custom marshaler turns the
        /// returned IEnumVARIANT into a managed IEnumerator so foreach works over the collection,
        /// and redeclaring the method with new gives it a slot here in this interface's own layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// System.Array parameters travel as safe arrays, and item_names is in/out, so the callee
        /// may hand back a changed array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        bool CopyItemsTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Class target_kfi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        bool Contains([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        bool Reorder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array ordered_index_file_names);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        void Resize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int new_size);
        
        /// <summary>
        /// Any member added to this interface belongs after Unload, so that every existing slot
        /// keeps its position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        void Unload();
    }
}
