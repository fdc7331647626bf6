/*
 * Declares the COM dual interface through which .NET code drives a report collection object,
 * covering adding, removing, loading, saving, copying and exporting named reports, plus auto-load,
 * auto-save, settings store, indexed item and parent properties. Each call is forwarded by the
 * runtime to the COM object, so no logic lives here. Strings cross as BSTRs, objects as interface
 * pointers, and every parameter is passed by reference in both directions, so the COM side may
 * overwrite the caller's variable.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VBA;

    /// <summary>
    /// Because the interface is dual and imported, the Guid must equal the COM interface's IID and
    /// the member order must match its vtable order; reordering or inserting members makes calls
    /// land on the wrong slot.
    /// </summary>
    [ComImport, Guid("94A67064-0A96-4BC4-B2BF-C4ADDFF94A47"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _Report_Collection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809354)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref Report_Class report_new);
        /// <summary>
        /// The optional copy_from_name defaults to an empty string, so callers may omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809355)]
        bool AddNew([In, Out, MarshalAs(UnmanagedType.BStr)] ref string new_item_name, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string copy_from_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809356)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809357)]
        bool Load([In, Out, Optional, DefaultParameterValue(true)] ref bool add_missing_default);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809358)]
        bool CompleteLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809360)]
        bool Save([In, Out, Optional, DefaultParameterValue(true)] ref bool save_reports);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809362)]
        void Remove([In, Out, MarshalAs(UnmanagedType.BStr)] ref string report_name, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        /// <summary>
        /// A getter and setter sharing one DispId form a single read/write COM property for
        /// late-bound callers, while C# callers must invoke the get_/set_ methods directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)]
        bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)]
        void set_AutoLoad([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
        bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)]
        void set_AutoSave([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// The Item property is indexed by report name, so both accessors take the name first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Report_Class get_Item([In, Out, MarshalAs(UnmanagedType.BStr)] ref string report_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)]
        void set_Item([In, Out, MarshalAs(UnmanagedType.BStr)] ref string report_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Report_Class p1);
        /// <summary>
        /// DispId -4 is the standard COM new-enum slot; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and "new" replaces IEnumerable.GetEnumerator so foreach
        /// uses this marshaled version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike the flags on Load, Save and Remove, overwrite has no default here or in
        /// ExportItemsTo, so callers must always supply it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809363)]
        bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref Report_Collection target_reports, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809364)]
        void RaiseReportTransfering([In, Out, MarshalAs(UnmanagedType.BStr)] ref string item_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809365)]
        void RaiseReportTransfered([In, Out, MarshalAs(UnmanagedType.BStr)] ref string item_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809366)]
        bool Contains([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809367)]
        bool ExportItemsTo([In, Out, MarshalAs(UnmanagedType.BStr)] ref string file_path, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserSettings_Class get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref UserSettings_Class p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809368)]
        void Unload();
    }
}
