/*
 * Exposes a COM route-rule collection to .NET code. The RouteRules_Collection interface names
 * RouteRules_CollectionClass as its coclass, so creating the interface in C# activates the COM
 * class registered under the GUID that both declare. Every class member is an extern InternalCall
 * stub, so each call crosses into the COM object, with arguments and results converted as the
 * attributes on each member specify. Properties appear as get_/set_ method pairs sharing one
 * dispatch id, and a separate enum fixes the integer values 0 to 2 under its own GUID.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// The primary coclass for the RouteRules_Collection interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RouteRules_CollectionClass))]
    [System.Runtime.InteropServices.GuidAttribute("1A890D6F-995C-47BE-BFE1-E22E3F9F7621")]
    public interface RouteRules_Collection : _RouteRules_Collection {
    }
    
    /// <summary>
    /// RouteRules_Collection co-class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1A890D6F-995C-47BE-BFE1-E22E3F9F7621")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RouteRules_CollectionClass : _RouteRules_Collection, RouteRules_Collection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Hands a rule object to the COM collection. The parameter is ref with In and Out, so the
        /// interface pointer is marshaled both ways and the caller's variable may refer to a
        /// different object after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RouteRule_Class rule_new);
        
        /// <summary>
        /// Both names cross as BSTRs in both directions. The second parameter is marked optional
        /// with a declared default. The bool is the COM method's own result, not an HRESULT,
        /// because these methods are not marked PreserveSig; a failing HRESULT is raised as an
        /// exception instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string new_item_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string copy_from_name);
        
        /// <summary>
        /// Takes and returns nothing, so any change to the collection is visible only through the
        /// other members, such as Contains or enumeration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Load and CompleteLoad have separate dispatch ids and their own bool results. This
        /// declaration imposes no order between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        
        /// <summary>
        /// Returns a bool like Load; read the result rather than assuming success, since only a
        /// failing HRESULT throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CompleteLoad();

        
        /// <summary>
        /// save_rules is optional and defaults to true. It is In/Out, so the caller's flag may hold
        /// a different value after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_rules);
        
        /// <summary>
        /// The rule is named by string, not by object or position. purge is optional and defaults
        /// to false, so omitting it is the same as passing false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string rule_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// Takes the same optional purge flag as Remove, with the same false default, but no name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// get_AutoLoad and set_AutoLoad share dispatch id 1745027079, marking them as the read and
        /// write halves of one COM property. The same pairing holds for AutoSave (1745027078),
        /// Parent (1745027076), SettingsStore (1745027074) and Item (1745027073).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        
        /// <summary>
        /// The new value is passed by ref In/Out, so it must come from a variable, and that
        /// variable may change after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Reads the AutoSave property through its shared dispatch id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        
        /// <summary>
        /// Writes AutoSave; like set_AutoLoad, the value goes by ref and may be marshaled back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// The Route_Class comes back as a COM interface pointer, which the runtime wraps in a
        /// managed wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Route_Class get_Parent();
        
        /// <summary>
        /// Assigns the parent route. Because the argument is In/Out, the caller's reference may be
        /// replaced on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Route_Class p0);
        
        /// <summary>
        /// Returns the settings store as a marshaled interface pointer, in the same way as
        /// get_Parent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// Sets the settings store. The object is passed by ref as an interface pointer, in both
        /// directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// Looks items up by rule name rather than by position. The key is a BSTR string, and there
        /// is no integer-indexed overload here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RouteRule_Class get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string rule_name);
        
        /// <summary>
        /// Takes the name key and the replacement rule object, both by ref. This pairs with
        /// get_Item as the write half of the Item property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string rule_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref RouteRule_Class p1);
        
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// turns the COM enumerator into an IEnumerator, which is what lets foreach work through
        /// this class's IEnumerable. Elements arrive typed as object and must be cast by the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// item_names is a System.Array, which COM interop passes as a safe array. Unlike Remove's
        /// purge, the overwrite flag has no default and must always be supplied. The bool result is
        /// returned separately from any HRESULT failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CopyItemsTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Route_Class target_route, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref Array item_names, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        /// <summary>
        /// Despite the parameter name Index, the key is a BSTR string. It therefore matches by
        /// name, like get_Item, not by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// Takes the names as a safe array, passed In/Out like CopyItemsTo's list, and reports its
        /// outcome as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Reorder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref Array ordered_rule_names);
        
        /// <summary>
        /// Has no arguments or result. Like Clear, its effect shows only through the other members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
    }

    /// <summary>
    /// The GUID ties this enum to its COM type-library counterpart. The explicit values are what
    /// cross the COM boundary, so renumbering them would change what the COM side receives.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("01159194-96AF-4C54-ACB9-1C316A512F8B")]
    public enum RouteSchedule_Enum {
        
        /// <summary>
        /// Members are numbered from zero without gaps: 0, 1 and 2.
        /// </summary>
        Schedule_Anytime = 0,

        Schedule_WithinTime = 1,
        
        Schedule_OutsideTime = 2,
    }
}
