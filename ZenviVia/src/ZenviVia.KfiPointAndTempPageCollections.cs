/*
 * Declares two COM-imported collection classes whose methods have no managed body. Each call is
 * handed by the runtime to the underlying COM object, which does the work and holds the
 * collection's state; the arguments are marshaled as the attributes direct.
 * KFI_Point_CollectionClass holds KFI_Point_Class items and reports a KFI_TemplatePage_Class as
 * its Parent. KFI_TempPage_CollectionClass holds KFI_TemplatePage_Class items and reports a
 * KFI_Class as its Parent, so the two sit at consecutive levels of one object tree. Both offer
 * lookup by name or by integer index, enumeration, add, delete and remove operations, load and
 * save calls, AutoLoad and AutoSave flags and a SettingsStore_Class.
 */
namespace ZenviVia
{
    /// <summary>
    /// Creating this class with new makes the runtime create the COM class named by the Guid
    /// attribute. ClassInterfaceType.None means no class interface is generated, so callers reach
    /// the members through the implemented interfaces or through this type. DefaultMember names
    /// item_index, so languages that honour it treat integer indexing as the collection's default
    /// property. Any change to an attribute or signature changes how calls cross the COM boundary,
    /// so it must still match the COM type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("item_index")]
    [System.Runtime.InteropServices.GuidAttribute("FE246113-DA64-4FDD-B842-CC8CA891B5AC")]
    public class KFI_Point_CollectionClass : _KFI_Point_Collection, KFI_Point_Collection, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Passes a KFI_Point_Class as a COM interface pointer. The parameter is ref and marked In
        /// and Out, so the COM side may write back a different reference. After the call, the
        /// caller's variable may point to another object than the one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Point_Class kfi_point_new);
        
        /// <summary>
        /// Both index arguments are optional and default to -1, so a caller that omits them sends
        /// -1 for each. new_item_index goes by value, while copy_from_item_index goes by ref and
        /// can be overwritten by the callee. The bool return is the status this call reports. A
        /// failing HRESULT comes back as an exception instead, since PreserveSig is not set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int new_item_index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] ref int copy_from_item_index);
        
        /// <summary>
        /// delete_at_index is passed by value, so the caller's variable is never changed. Unlike
        /// Remove, there is no purge flag, and in this class the call returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int delete_at_index);
        
        /// <summary>
        /// Returns a bool status. Load and CompleteLoad are separate entry points with separate
        /// DispIds. Code that uses one should not assume the other has run unless the COM side is
        /// known to chain them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CompleteLoad();
        
        /// <summary>
        /// save_page_points is optional with a default of true, so Save() with no argument sends
        /// true. It is passed by ref, so the value may be written back to the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_page_points);
        
        /// <summary>
        /// Both arguments are ref. The caller must pass assignable variables, not literals,
        /// whenever it supplies them, and either may be changed by the call. purge is optional and
        /// defaults to false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int kfi_point_index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// purge is optional with a default of false, passed by ref like the purge flag of Remove.
        /// RemoveAll takes no index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// A get_ and set_ method that share one DispId are the two accessors of a single COM
        /// property; this pair is AutoLoad. Both entry points must keep the same DispId, or
        /// late-bound callers will treat them as different members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        
        /// <summary>
        /// The new value is passed by ref. A caller must store it in a variable first, and the
        /// variable may hold a different value afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter of the AutoSave property; its DispId is shared with set_AutoSave below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        
        /// <summary>
        /// The value goes by ref, in and out, as with set_AutoLoad.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Returns the owning KFI_TemplatePage_Class as a COM interface pointer. This ties each
        /// point collection to one template page.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_TemplatePage_Class get_Parent();
        
        /// <summary>
        /// Sets the owning page by ref. The COM side may write a different reference back into the
        /// caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_TemplatePage_Class p0);
        
        /// <summary>
        /// Returns the SettingsStore_Class attached to this collection, marshaled as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// Setter paired with get_SettingsStore through the shared DispId. The store reference is
        /// passed by ref, in and out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// Looks up a point by a string key, marshaled as a BSTR. The key is by ref, so a literal
        /// must be copied to a variable first, and the callee may rewrite it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_Point_Class get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kfi_point);
        
        /// <summary>
        /// Replaces the item stored under a string key. Both the key and the new KFI_Point_Class
        /// are ref, in and out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kfi_point, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Point_Class p1);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the COM default member. Together with
        /// DefaultMember("item_index") on the class, this makes integer indexing the default way
        /// late-bound callers reach an item. The index is by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_Point_Class get_item_index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int kfi_point);
        
        /// <summary>
        /// Setter of the default integer-indexed property. The index and the new point both travel
        /// by ref and may be written back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_item_index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int kfi_point, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Point_Class p1);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the standard COM enumerator member. The custom marshaler
        /// wraps the IEnumVARIANT returned by COM as a managed IEnumerator, and that is what lets
        /// foreach work through the class's IEnumerable. FHidden only hides the member from type
        /// library browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, V" +
            "ersion=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// None of the three arguments is optional, so every call must supply a target page, an
        /// array of item names and an overwrite flag, each held in a variable. The names travel as
        /// a System.Array by ref, so the callee may replace the array itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CopyItemsTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_TemplatePage_Class target_page, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        /// <summary>
        /// Checks for an item by string key and returns the answer as a bool. This point collection
        /// has no index-based check; the template-page collection adds ContainsIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// Takes the new order as an array of point names, by ref, and returns a bool status. The
        /// shape of the array must suit what the COM side expects, since it is marshaled as a
        /// SAFEARRAY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Reorder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array ordered_kfi_point_names);
        
        /// <summary>
        /// new_size is by ref, so the caller needs a variable, and the value may come back changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int new_size);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure shows only as an exception from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
    }
    
    /// <summary>
    /// This class has the same COM wrapping as KFI_Point_CollectionClass: creation through its
    /// Guid, no class interface, and item_index as the default member. Its items are
    /// KFI_TemplatePage_Class objects and its parent is a KFI_Class. It adds InsertNew and
    /// ContainsIndex, and its Delete returns a bool. Its DispIds are its own, so numbers cannot be
    /// copied between the two classes.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("29CE923B-F634-41D7-AB46-D572C9195796")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("item_index")]
    public class KFI_TempPage_CollectionClass : _KFI_TempPage_Collection, KFI_TempPage_Collection, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Passes a template page as an interface pointer, by ref, in and out. The caller's
        /// variable may refer to another object after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_TemplatePage_Class kfi_template_page_new);
        
        /// <summary>
        /// The same optional pair as the point collection's AddNew: new_item_index by value and
        /// copy_from_item_index by ref, each defaulting to -1 when omitted. Returns a bool status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int new_item_index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] ref int copy_from_item_index);
        
        /// <summary>
        /// Takes its index by ref and without a default, unlike AddNew, so every call must pass a
        /// variable. Returns a bool status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool InsertNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int new_item_index);
        
        /// <summary>
        /// The index is by value, as in the point collection. This Delete returns a bool, so
        /// callers here can test the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int delete_at_index);
        
        /// <summary>
        /// Returns a bool status. Load and CompleteLoad are distinct COM members, as in the point
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CompleteLoad();
        
        /// <summary>
        /// save_template_pages is optional with a default of true and is passed by ref, in and out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_template_pages);
        
        /// <summary>
        /// The index and the optional purge flag, default false, are both ref. Supplied arguments
        /// must be variables and may be changed by the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int kfi_template_page_index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// purge is optional, defaults to false, and is passed by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// AutoLoad property getter; it shares its DispId with set_AutoLoad.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        
        /// <summary>
        /// The new AutoLoad value goes by ref, in and out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// AutoSave property getter; it shares its DispId with set_AutoSave.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        
        /// <summary>
        /// The new AutoSave value goes by ref, in and out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Returns the owning KFI_Class, one level above the template pages, as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_Class get_Parent();
        
        /// <summary>
        /// Sets the owning KFI_Class by ref. The COM side may write back a different reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Class p0);
        
        /// <summary>
        /// Returns the SettingsStore_Class attached to this collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// The store is passed by ref, in and out, paired with the getter by the shared DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// Looks up a template page by a BSTR key passed by ref, so literals need a temporary
        /// variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_TemplatePage_Class get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kfi_template_page);
        
        /// <summary>
        /// Replaces the template page stored under a string key. Both arguments are ref and may be
        /// written back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string kfi_template_page, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_TemplatePage_Class p1);
        
        /// <summary>
        /// DISPID_VALUE (0) makes this integer lookup the collection's default member, matching
        /// DefaultMember("item_index") on the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_TemplatePage_Class get_item_index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int kfi_template_page);
        
        /// <summary>
        /// Setter of the default integer-indexed property. The index and the page both go by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_item_index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int kfi_template_page, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_TemplatePage_Class p1);
        
        /// <summary>
        /// DISPID_NEWENUM (-4) with the enumerator custom marshaler turns the COM IEnumVARIANT into
        /// a managed IEnumerator, so foreach over this collection works through IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, V" +
            "ersion=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The target here is a KFI_Class rather than a page, matching this collection's parent
        /// type. All three arguments are required and passed by ref, and the names array may be
        /// replaced by the callee.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CopyItemsTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_Class target_kfi, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        /// <summary>
        /// Checks for a template page by string key and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// The integer counterpart of Contains, found only in this collection. The index is by ref,
        /// so a variable is required.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsIndex([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Index);
        
        /// <summary>
        /// Takes an array of template page names as the new order, by ref, and returns a bool
        /// status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Reorder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array ordered_kfi_template_page_names);
        
        /// <summary>
        /// new_size goes by ref and may come back changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int new_size);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so only a failing HRESULT, raised as an
        /// exception, shows that it did not succeed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
    }
}
