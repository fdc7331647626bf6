/*
 * Exposes a COM routing collection to .NET. The class has no managed code, and each call on it
 * goes to the COM object registered under the class Guid. Routes are added, looked up by name,
 * removed, loaded and saved through these methods. The AutoLoad, AutoSave, SettingsStore, Item and
 * Parent properties appear as get_/set_ method pairs. Events come through the source interface
 * named on the class, and enumeration uses a COM enumerator wrapped for foreach.
 */
namespace ZenviVia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    /// <summary>
    /// The attribute string names the event source interface, and the trailing null characters end
    /// the list of names.
    /// </summary>
    [ComSourceInterfaces("ZenviVia.__Routing_Collection\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("491A296C-991C-4C60-9E77-F6542FF0750A")]
    [ComImport()]
    public class Routing_CollectionClass : _Routing_Collection, Routing_Collection, __Routing_Collection_Event, System.Collections.IEnumerable {
        /// <summary>
        /// With extern, InternalCall and ComImport, the runtime sends the call to the COM object's
        /// matching member. Ref parameters marked In and Out travel both ways, so the callee may
        /// change the caller's variable, and a literal cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        public virtual extern void Add(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Route_Class route_new);
        
        /// <summary>
        /// copy_from_name is optional with an empty-string default, and the bool result comes from
        /// the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern bool AddNew(
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string new_item_name, 
                    [In()] [Out()] 
                    [Optional()] 
                    [DefaultParameterValue("")]
                    [MarshalAs(UnmanagedType.BStr)] ref string copy_from_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public virtual extern void Clear();
        
        /// <summary>
        /// add_missing_default here and save_routes on Save default to true, and purge on Remove
        /// defaults to false, so leaving them out picks those values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        public virtual extern bool Load(
                    [In()] [Out()] 
                    [Optional()] 
                    [DefaultParameterValue(true)] ref bool add_missing_default);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern bool CompleteLoad();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        public virtual extern bool Save(
                    [In()] [Out()] 
                    [Optional()] 
                    [DefaultParameterValue(true)] ref bool save_routes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern void Remove(
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string route_name, 
                    [In()] [Out()] 
                    [Optional()] 
                    [DefaultParameterValue(false)] ref bool purge);
        
        /// <summary>
        /// Each property's getter and setter share one DispId, which is how late-bound COM callers
        /// see them as one property. AutoSave, SettingsStore, Item and Parent pair the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        public virtual extern bool get_AutoLoad();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        public virtual extern void set_AutoLoad([In()] [Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        public virtual extern bool get_AutoSave();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        public virtual extern void set_AutoSave([In()] [Out()] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        public virtual extern void set_SettingsStore(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// Item is an indexed property keyed by route_name, so both get_Item and set_Item take the
        /// name first. In the setter, p1 is the Route_Class passed for that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Route_Class get_Item([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string route_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        public virtual extern void set_Item(
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string route_name, 
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Route_Class p1);
        
        /// <summary>
        /// DispId -4 is the standard COM slot for a collection's new-enumerator member, and
        /// TypeLibFunc 64 is the hidden flag. The custom marshaler wraps the COM enumerator as an
        /// IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// item_names is an untyped Array passed by reference, and overwrite has no default, so
        /// callers must supply all three arguments as variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern bool CopyItemsTo(
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref Routing_Collection target_routes, 
                    [In()] [Out()] ref Array item_names, 
                    [In()] [Out()] ref bool overwrite);
        
        /// <summary>
        /// Both Raise methods take a single item name, marshalled as a BSTR in both directions like
        /// every string parameter in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        public virtual extern void RaiseRouteTransfering([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string item_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        public virtual extern void RaiseRouteTransfered([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string item_name);
        
        /// <summary>
        /// The route name arrives through a parameter called Index, and the result is a bool from
        /// the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern bool Contains([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UserSettings_Class get_Parent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027072)]
        public virtual extern void set_Parent([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref UserSettings_Class p0);

        /// <summary>
        /// Unload takes no arguments and returns nothing, like Clear.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        public virtual extern void Unload();
    }
}
