/*
 * Declares a managed wrapper over a COM object that holds job settings looked up by name. No
 * method has a managed body, so the runtime forwards each call to the COM object through the
 * interfaces the class implements. Properties appear as get_ and set_ method pairs that share one
 * dispatch ID. Enumeration goes through a marshaler that adapts the COM enumerator so the
 * collection can be used with foreach.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so callers reach members
    /// through the implemented interfaces. ComSourceInterfaces names the event interface that
    /// managed handlers can subscribe to.
    /// </summary>
    [ComSourceInterfaces("ZenviVia.__JobsSettings_Collection\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("48808151-41CF-4668-92C1-9009A0E4DD14")]
    [ComImport]
    public class JobsSettings_CollectionClass : _JobsSettings_Collection, JobsSettings_Collection, __JobsSettings_Collection_Event, IEnumerable
    {

        /// <summary>
        /// Parameters are passed by ref and marked In and Out, so the COM method's changes are
        /// copied back into the caller's variable. Pass a variable whose later value does not
        /// matter.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In][Out][MarshalAs(UnmanagedType.Interface)] ref JobSettings_Class job_new);

        /// <summary>
        /// Both names are marshaled as BSTR strings. Because this member is COM-imported, C# lets
        /// callers omit the optional ref argument copy_from_name.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddNew([In][Out][MarshalAs(UnmanagedType.BStr)] ref string new_item_name, [In][Out][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string copy_from_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        public virtual extern void Clear();

        /// <summary>
        /// If the argument is omitted, add_missing_default is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern bool Load([In][Out][Optional][DefaultParameterValue(true)] ref bool add_missing_default);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompleteLoad();

        /// <summary>
        /// If the argument is omitted, save_jobs is true.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save([In][Out][Optional][DefaultParameterValue(true)] ref bool save_jobs);

        /// <summary>
        /// If the argument is omitted, purge is false. job_name is marshaled as a BSTR like every
        /// other name argument here.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In][Out][MarshalAs(UnmanagedType.BStr)] ref string job_name, [In][Out][Optional][DefaultParameterValue(false)] ref bool purge);

        /// <summary>
        /// The getter and setter share DispId 1745027079, which is how COM dispatch pairs a
        /// property's get and put. AutoSave, SettingsStore, Item and Parent follow the same
        /// pattern.
        /// </summary>
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_AutoLoad();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        public virtual extern void set_AutoLoad([In][Out] ref bool p0);

        [DispId(1745027078)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        public virtual extern void set_AutoSave([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        public virtual extern void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// Item is an indexed property keyed by job name. Its setter takes the name first and the
        /// new value second.
        /// </summary>
        [DispId(1745027075)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JobSettings_Class get_Item([In][Out][MarshalAs(UnmanagedType.BStr)] ref string job_name);

        [SpecialName]
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Item([In][Out][MarshalAs(UnmanagedType.BStr)] ref string job_name, [In][Out][MarshalAs(UnmanagedType.Interface)] ref JobSettings_Class p1);

        /// <summary>
        /// DispId -4 is the standard dispatch ID for a COM collection's enumerator. The custom
        /// marshaler wraps the returned COM enumerator as an IEnumerator so foreach works. FHidden
        /// keeps this member out of type library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// item_names is an untyped Array, so the managed side does not check its element type.
        /// target_jobs is passed as the collection interface, so any implementation of it can
        /// receive the copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        public virtual extern bool CopyItemsTo([In][Out][MarshalAs(UnmanagedType.Interface)] ref JobsSettings_Collection target_jobs, [In][Out] ref Array item_names, [In][Out] ref bool overwrite);

        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseJobTransfering([In][Out][MarshalAs(UnmanagedType.BStr)] ref string item_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern void RaiseJobTransfered([In][Out][MarshalAs(UnmanagedType.BStr)] ref string item_name);

        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Index);

        /// <summary>
        /// item_names and overwrite take the same by-ref, in-and-out form as in CopyItemsTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        public virtual extern bool ExportItemsTo([In][Out][MarshalAs(UnmanagedType.BStr)] ref string file_path, [In][Out] ref Array item_names, [In][Out] ref bool overwrite);

        [DispId(1745027072)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UserSettings_Class get_Parent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027072)]
        [SpecialName]
        public virtual extern void set_Parent([In][Out][MarshalAs(UnmanagedType.Interface)] ref UserSettings_Class p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        public virtual extern void Unload();
    }
}
