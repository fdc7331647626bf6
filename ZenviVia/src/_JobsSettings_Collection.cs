/*
 * Declares the COM interface through which managed code drives an external object that holds job
 * settings objects addressed by string name. Each call goes through the COM object behind the
 * interface, so what the members do lives outside this code. The declarations only fix how
 * arguments and results cross the boundary: strings as BSTRs, objects as interface pointers, and
 * enumeration through IEnumerable. Most arguments are passed by reference in both directions, so
 * callers pass variables, and the callee may change them.
 */
namespace ZenviVia {
    using System;

    /// <summary>
    /// ComImport with no InterfaceType attribute makes the runtime treat this as a dual COM
    /// interface identified by the Guid below. The order of members is part of the early-bound
    /// layout, so reordering, removing or inserting members breaks calls into the COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [global::System.Runtime.InteropServices.GuidAttribute("39041E1D-737C-446D-877F-9027FBA34FD0")]
    public interface _JobsSettings_Collection : System.Collections.IEnumerable {
        
        /// <summary>
        /// The job object is passed by reference as an interface pointer, so after the call the
        /// caller's variable may refer to whatever the COM side wrote back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        void Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref JobSettings_Class job_new);
        
        /// <summary>
        /// copy_from_name is optional; a C# caller who leaves it out sends an empty string.
        /// new_item_name must still be a variable, because it is passed by reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        bool AddNew([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string new_item_name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string copy_from_name);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        void Clear();
        
        /// <summary>
        /// add_missing_default defaults to true when omitted. Since it is passed by reference, a
        /// caller who supplies it must pass a variable, not a literal.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        bool Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool add_missing_default);
        
        /// <summary>
        /// Unlike the other load and save calls, this one takes no arguments and only returns a
        /// bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        bool CompleteLoad();
        
        /// <summary>
        /// save_jobs defaults to true when the caller omits it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        bool Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_jobs);
        
        /// <summary>
        /// purge defaults to false, so a call with only a job name passes false for the second
        /// argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        void Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string job_name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// The getter and setter share one DispId, which is how COM exposes a single read-write
        /// property. C# sees them as two methods because they are declared as methods rather than
        /// as a property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        bool get_AutoLoad();
        
        /// <summary>
        /// Even though this is a setter, the value goes by reference, so a caller passes a local
        /// variable that the COM side may overwrite.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        void set_AutoLoad([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        bool get_AutoSave();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        void set_AutoSave([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// The store comes back as a COM interface pointer wrapped in a runtime-callable wrapper;
        /// the setter below shares this DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        void set_SettingsStore([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// The indexed property is keyed by a job name sent as a BSTR. The name is passed by
        /// reference, so a caller cannot pass a string literal directly.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        JobSettings_Class get_Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string job_name);
        
        /// <summary>
        /// Setting an item takes both the name and the new object by reference; the two together
        /// form the put side of the Item property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        void set_Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string job_name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref JobSettings_Class p1);

        /// <summary>
        /// DispId -4 is the standard COM identifier for the new-enumerator member. The custom
        /// marshaler wraps the IEnumVARIANT the object returns as a managed IEnumerator. Its
        /// strong-named assembly must load at run time, or enumeration fails.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// target_jobs is typed as JobsSettings_Collection rather than this interface. item_names
        /// is a System.Array with no MarshalAs, so it crosses as a COM safe array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        bool CopyItemsTo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref JobsSettings_Collection target_jobs, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        /// <summary>
        /// This call and the next take only an item name as a BSTR by reference and return nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        void RaiseJobTransfering([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string item_name);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        void RaiseJobTransfered([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string item_name);

        /// <summary>
        /// The lookup key is a string named Index, passed by reference like the other names.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        bool Contains([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// file_path crosses as a BSTR. item_names and overwrite follow the same by-reference
        /// pattern as in CopyItemsTo.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        bool ExportItemsTo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string file_path, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        /// <summary>
        /// The parent comes back as a UserSettings_Class interface pointer; its setter below uses
        /// the same DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        UserSettings_Class get_Parent();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void set_Parent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref UserSettings_Class p0);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        void Unload();
    }
}
