/*
 * Declares a managed view of a COM dual interface for a collection of route rules, so .NET code
 * can call a COM object that implements it. Every member is an InternalCall stub with no managed
 * body: the runtime turns each call into a COM call and marshals strings as BSTRs, objects as
 * interface pointers and arrays as SAFEARRAYs. Most parameters are in/out by reference, so the COM
 * side can write back into the caller's variables. Rules are addressed by name through Item,
 * Contains, Remove and the name arrays. A failing HRESULT from any member is raised as a managed
 * exception, apart from the bool results.
 */
namespace ZenviVia
{
    /// <summary>
    /// ComImport ties this interface to the GUID below: a cast of a COM object to it succeeds only
    /// when the object answers QueryInterface for that GUID, so the GUID must not change.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("5CE26D4B-B099-4E06-BF75-03E662751AFD")]
    public interface _RouteRules_Collection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The rule object is passed by reference, so the variable given to Add may hold a
        /// different object after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.RouteRule_Class rule_new);
        
        /// <summary>
        /// AddNew takes the new rule's name and, optionally, the name of a rule to copy from. If
        /// copy_from_name is left out, the declared default is passed. The meaning of the returned
        /// bool is set by the COM object, so callers must test it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AddNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string new_item_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string copy_from_name);
        
        /// <summary>
        /// Clear takes no arguments and returns nothing, so it can report failure only through an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// The interface sets no order between Load and CompleteLoad. Any sequence they need is set
        /// by the COM object, so keep whatever order existing callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Load();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CompleteLoad();
        
        /// <summary>
        /// save_rules defaults to true when omitted. Because this is a COM interface, C# callers
        /// may drop the ref keyword here, or leave the argument out entirely.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_rules);
        
        /// <summary>
        /// Remove finds the rule by its name. purge defaults to false when left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string rule_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// RemoveAll takes the same purge flag as Remove, with the same false default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// AutoLoad is exposed as a pair of accessor methods rather than a C# property, so callers
        /// call get_AutoLoad and set_AutoLoad directly. Both accessors share one DispId, and COM
        /// tells them apart as property get and property put.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_AutoLoad();
        
        /// <summary>
        /// The new value is passed by reference, so a variable is needed unless the caller relies
        /// on C#'s ref omission for COM calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoLoad([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// AutoSave follows the same get/put pattern as AutoLoad, under its own shared DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_AutoSave();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Parent and SettingsStore carry object references as COM interface pointers. On the
        /// managed side each is wrapped in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenviVia.Route_Class get_Parent();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Route_Class p0);
        
        /// <summary>
        /// SettingsStore uses the same get/put pair and DispId sharing as Parent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenviVia.SettingsStore_Class get_SettingsStore();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.SettingsStore_Class p0);
        
        /// <summary>
        /// get_Item is the by-name indexer: the rule name goes in as a BSTR and the matching rule
        /// comes back as an interface. The COM object decides what an unknown name does, and
        /// Contains can test a name first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenviVia.RouteRule_Class get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string rule_name);
        
        /// <summary>
        /// set_Item shares get_Item's DispId, which makes Item a parameterized property. It passes
        /// the name and the rule object together, both by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string rule_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.RouteRule_Class p1);
        
        /// <summary>
        /// DispId -4 is the standard COM identifier for the enumerator member. The custom marshaler
        /// turns the IEnumVARIANT returned by the COM object into an IEnumerator. The new modifier
        /// hides IEnumerable.GetEnumerator, so foreach over this interface uses this marshaled
        /// version. The marshaler's assembly-qualified name is split over concatenated literals
        /// that must join into one exact name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// CopyItemsTo takes a target route, an array of rule names marshaled as a SAFEARRAY, and
        /// an overwrite flag, all by reference. It reports its outcome as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CopyItemsTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Route_Class target_route, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        /// <summary>
        /// Contains takes a rule name, despite the parameter's name Index, and returns the COM
        /// object's bool answer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Contains([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// Reorder takes the rule names as an array in the wanted order, marshaled as a SAFEARRAY.
        /// Because the array is passed by reference, the COM side may replace it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Reorder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array ordered_rule_names);
        
        /// <summary>
        /// Unload takes no arguments and returns nothing, so a failure arrives only as a COM error,
        /// which the runtime raises as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unload();
    }
}
