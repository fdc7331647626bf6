namespace ZenviVia {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;


    /// <summary>
    /// Interface _Routing_Collection
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("03E19CD8-6939-40D7-9A0F-2F4D4163639D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _Routing_Collection : System.Collections.IEnumerable {
        
        /// <summary>
        /// Add
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809353)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ref ZenviVia.Route_Class route_new);
        
        /// <summary>
        /// AddNew
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809354)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddNew(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        ref string new_item_name, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        ref string copy_from_name);
        
        /// <summary>
        /// Clear
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809355)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Load
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809356)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Load(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] 
                        ref bool add_missing_default);
        
        /// <summary>
        /// CompleteLoad
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809357)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CompleteLoad();
        
        /// <summary>
        /// Save
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809359)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Save(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] 
                        ref bool save_routes);
        
        /// <summary>
        /// Remove
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809361)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        ref string route_name, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.OptionalAttribute()] 
                        [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] 
                        ref bool purge);
        
        /// <summary>
        /// get_AutoLoad
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027078)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_AutoLoad();

        /// <summary>
        /// set_AutoLoad
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027078)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_AutoLoad(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref bool p0);
        
        /// <summary>
        /// get_AutoSave
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027077)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_AutoSave();

        /// <summary>
        /// set_AutoSave
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027077)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_AutoSave(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref bool p0);
        
        /// <summary>
        /// get_SettingsStore
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027075)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ZenviVia.SettingsStore_Class get_SettingsStore();

        /// <summary>
        /// set_SettingsStore
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027075)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_SettingsStore(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ref ZenviVia.SettingsStore_Class p0);
        
        /// <summary>
        /// get_Item
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027074)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ZenviVia.Route_Class get_Item(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        ref string route_name);

        /// <summary>
        /// set_Item
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027074)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Item(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        ref string route_name, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ref ZenviVia.Route_Class p1);
        
        /// <summary>
        /// GetEnumerator
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// CopyItemsTo
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809362)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CopyItemsTo(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ref ZenviVia.Routing_Collection target_routes, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref Array item_names, 
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        ref bool overwrite);
        
        /// <summary>
        /// RaiseRouteTransfering
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809363)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RaiseRouteTransfering(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        ref string item_name);
        
        /// <summary>
        /// RaiseRouteTransfered
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809364)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RaiseRouteTransfered(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        ref string item_name);

        /// <summary>
        /// Contains
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809365)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                        ref string Index);

        /// <summary>
        /// get_Parent
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027072)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ZenviVia.UserSettings_Class get_Parent();

        /// <summary>
        /// set_Parent
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1745027072)))]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Parent(
                        [System.Runtime.InteropServices.InAttribute()] 
                        [System.Runtime.InteropServices.OutAttribute()] 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] 
                        ref ZenviVia.UserSettings_Class p0);
        
        /// <summary>
        /// Unload
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809366)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unload();
    }
}
