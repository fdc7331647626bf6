/*
 * Wraps a COM coclass for managed code. Every member is an extern InternalCall stub, so the
 * runtime forwards each call to the COM object registered under the class GUID and no C# body
 * runs. Creating a KFI_CollectionClass with new makes the runtime create that COM object. Its
 * members then reach the object through the interfaces the class lists, and events arrive through
 * the source interface named in ComSourceInterfaces. Properties appear as get_/set_ method pairs
 * that share one DispId, and GetEnumerator lets foreach walk the collection. Every parameter is a
 * ref marked In and Out, so the COM side can read the caller's variable and also overwrite it.
 */
namespace ZenviVia {
    
    
    /// <summary>
    /// The class KFI_CollectionClass is defined with following coClass identifier: CB76B333-1211-4E97-B106-526032BD1A09
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ZenviVia.__KFI_Collection\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("CB76B333-1211-4E97-B106-526032BD1A09")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class KFI_CollectionClass : _KFI_Collection, ZenviVia.KFI_Collection, ZenviVia.__KFI_Collection_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// Passes the KFI_Class to the COM object as an interface pointer. Because the parameter is
        /// ref In/Out, the caller's variable may refer to a different object when the call returns,
        /// so re-read it instead of assuming it is unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.KFI_Class kfi_new);
        
        /// <summary>
        /// Takes no arguments and returns nothing. As with every member here, a failing HRESULT
        /// from the COM object reaches managed callers only as an exception thrown by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        public virtual extern void Clear();
        
        /// <summary>
        /// If the caller omits the flag, the declared default of true is passed. Both the flag and
        /// the bool result cross the boundary as COM booleans, and because the flag is ref, the COM
        /// side may change the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern bool Load(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
                    ref bool add_missing_default);
        
        /// <summary>
        /// Same shape as Load: the optional flag defaults to true when omitted, and the bool result
        /// comes from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        public virtual extern bool Save(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]
                    ref bool save_kfis);
        
        /// <summary>
        /// The name travels as a BSTR and is keyed as text. The optional second flag defaults to
        /// false, unlike the true defaults on Load and Save, so leaving it out does not request the
        /// same behaviour as passing true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        public virtual extern void Remove(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string kfi_name, [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)]
                    ref bool purge);
        
        /// <summary>
        /// Getter half of the AutoLoad dispatch property. It shares DispId 1745027078 with
        /// set_AutoLoad, which is how the COM type joins the two into one property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern bool get_AutoLoad();
        
        /// <summary>
        /// Setter half of AutoLoad. The value is taken by ref, so pass a variable, which may hold
        /// whatever the COM side left in it after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern void set_AutoLoad([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool value);
        
        /// <summary>
        /// Getter half of AutoSave. It shares DispId 1745027077 with set_AutoSave, the same pairing
        /// used for AutoLoad.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern bool get_AutoSave();
        
        /// <summary>
        /// Setter half of AutoSave, taking the value by ref like set_AutoLoad.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern void set_AutoSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool value);
        
        /// <summary>
        /// Returns the SettingsStore property as an interface pointer that the runtime wraps. It
        /// pairs with set_SettingsStore through DispId 1745027075.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// Assigns the SettingsStore property by passing an interface pointer by ref, so the
        /// caller's reference may be replaced on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.SettingsStore_Class value);
        
        /// <summary>
        /// Indexed property getter keyed by a name sent as a BSTR. It pairs with set_Item through
        /// DispId 1745027074, so items are read and written by name rather than by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.KFI_Class get_Item(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string kfi_name);
        
        /// <summary>
        /// Indexed property setter. It takes the same name key as get_Item plus the KFI_Class to
        /// store, and both arguments are ref and may come back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern void set_Item(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string kfi_name, [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref ZenviVia.KFI_Class kfi_new);
        
        /// <summary>
        /// DispId -4 is the standard COM slot for a collection enumerator, and TypeLibFunc flag 64
        /// marks the function hidden. The custom marshaler wraps the returned COM enumerator as an
        /// IEnumerator, which is what lets foreach work through IEnumerable. Items arrive typed as
        /// object and must be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes a new item name and an optional source name, both as BSTRs. If the second argument
        /// is omitted, its declared default value is passed. The bool result is whatever the COM
        /// object reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        public virtual extern bool AddNew(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string new_item_name, [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute("")]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string copy_from_name);
        
        /// <summary>
        /// Copies into another collection given by its KFI_Collection interface. item_names is a
        /// plain System.Array with no MarshalAs setting, so the runtime's default array marshaling
        /// applies. Here the overwrite flag has no default and must always be supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        public virtual extern bool CopyItemsTo(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref ZenviVia.KFI_Collection target_kfis, [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    ref System.Array item_names, [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    ref bool overwrite);
        
        /// <summary>
        /// Takes only an item name as a BSTR and returns nothing, so a caller learns of failure
        /// only through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        public virtual extern void RaiseKFITransfering(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string item_name);
        
        /// <summary>
        /// Same signature as RaiseKFITransfering but on the next DispId, 1610809363, so the two are
        /// separate dispatch members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        public virtual extern void RaiseKFITransfered(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string item_name);
        
        /// <summary>
        /// Takes no arguments and reports its outcome as a bool from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        public virtual extern bool CompleteLoad();
        
        /// <summary>
        /// Although the parameter is named Index, it is marshalled as a BSTR, so only string keys
        /// can be passed, not numeric positions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        public virtual extern bool Contains(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    ref string Index);
        
        /// <summary>
        /// Getter half of the Parent property, returning a UserSettings_Class interface. It shares
        /// DispId 1745027072 with set_Parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.UserSettings_Class get_Parent();
        
        /// <summary>
        /// Setter half of Parent. The reference is passed by ref, so the caller's variable may be
        /// changed on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.UserSettings_Class value);
        
        /// <summary>
        /// Takes no arguments and returns nothing; its effect happens entirely inside the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        public virtual extern void Unload();
    }
}
