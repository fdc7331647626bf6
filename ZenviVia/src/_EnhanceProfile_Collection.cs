/*
 * Declares the managed view of a COM interface for a collection of EnhanceProfile_Class items, so
 * .NET code can call a native component through interop. Items are reached by string name through
 * get_Item/set_Item, by integer position through get_item_index/set_item_index, or by foreach
 * through the marshaled enumerator. Property-style members appear as explicit get_/set_ method
 * pairs that share one DispId. Every setter's value argument and many method arguments are ref
 * with In and Out, so values can flow back to the caller. The collection also exposes a
 * SettingsStore_Class and a parent JobSettings_Class through the same accessor pattern.
 */
namespace ZenviVia {
    /// <summary>
    /// ComImport means nothing in managed code implements this interface, and casting a COM object
    /// to it asks that object for the interface by this GUID, so the GUID must match the native one
    /// exactly. With no InterfaceType attribute the interface is treated as dual, so members bind
    /// to vtable slots in declaration order; reordering, inserting or removing a member shifts
    /// every call after that point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B7919A24-2AC2-4840-8F14-221AF39AB159")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _EnhanceProfile_Collection : System.Collections.IEnumerable {
        
        /// <summary>
        /// The profile is passed by reference with In and Out, so the callee may replace the
        /// caller's variable. C# lets the ref keyword be dropped for COM calls, in which case a
        /// temporary is passed and any replacement is lost.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        void Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref EnhanceProfile_Class profile_new);
        
        /// <summary>
        /// new_item_name is In/Out, so the callee may write a changed name back into the caller's
        /// string; copy_from_item_name is passed by value and can be omitted, in which case C#
        /// supplies the default declared here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        bool AddNew([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string new_item_name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string copy_from_item_name = "");
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        void Clear();
        
        /// <summary>
        /// Optional with DefaultParameterValue records a default of true, so callers that omit
        /// add_missing_default get true; because the argument is ref, the callee can also change
        /// it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        bool Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool add_missing_default);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        bool CompleteLoad();
        
        /// <summary>
        /// Same optional ref pattern as Load: save_profiles defaults to true when omitted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        bool Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_profiles);
        
        /// <summary>
        /// Both arguments are In/Out; purge is optional and defaults to false when omitted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        void Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string profile_name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// Unlike most members here, both names are passed by value as BStr, so nothing is copied
        /// back to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        bool Rename([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string old_profile_name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string new_profile_name);
        
        /// <summary>
        /// get_AutoLoad and set_AutoLoad share DispId 1745027081, so late-bound callers see them as
        /// a single read/write property rather than two methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        bool get_AutoLoad();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        void set_AutoLoad([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Accessor pair for AutoSave under DispId 1745027080, built the same way as AutoLoad.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        bool get_AutoSave();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        void set_AutoSave([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Accessor pair for the settings store under DispId 1745027078; the object crosses as a
        /// COM interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        void set_SettingsStore([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// get_Item and set_Item share DispId 1745027076, forming one property indexed by a profile
        /// name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnhanceProfile_Class get_Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string profile_name);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        void set_Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string profile_name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref EnhanceProfile_Class p1);
        
        /// <summary>
        /// Positional counterpart of Item under DispId 1745027075, indexed by an int instead of a
        /// name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnhanceProfile_Class get_item_index([global::System.Runtime.InteropServices.InAttribute()] int profile_index);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        void set_item_index([global::System.Runtime.InteropServices.InAttribute()] int profile_index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref EnhanceProfile_Class p1);
        
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// wraps the native enumerator as an IEnumerator. Redeclaring with new places the method in
        /// this interface's own slot order while still satisfying IEnumerable, so foreach works on
        /// a typed reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(global::System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// All three arguments are In/Out, so the target collection, the name array and the
        /// overwrite flag may each be changed by the callee; the target is typed as the
        /// EnhanceProfile_Collection class, not this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        bool CopyItemsTo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref EnhanceProfile_Collection target_profiles, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        /// <summary>
        /// Takes the item name by reference, so the callee can write a different name back to the
        /// caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        void RaiseEnhancementProfileTransfering([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string item_name);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        void RaiseEnhancementProfileTransfered([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string item_name);
        
        /// <summary>
        /// The name to look up is passed by reference under the parameter name Index; the bool
        /// result is the answer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        bool Contains([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// Accessor pair for the parent JobSettings_Class under DispId 1745027072.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        JobSettings_Class get_Parent();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void set_Parent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref JobSettings_Class p0);
        
        /// <summary>
        /// Declared last, so it holds the final vtable slot; any member added here must come after
        /// it and must exist at the same position in the native interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        void Unload();
    }
}
