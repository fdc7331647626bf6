/*
 * Exposes to .NET a COM-implemented collection of Report_Class objects keyed by name, along with
 * its persistence, copy, export and event-raising operations. Every member is an extern
 * InternalCall stub, so the runtime forwards each call to the COM object through the interface
 * that carries the matching DispId, and no logic runs in managed code. Property accessors come in
 * get_/set_ pairs that share one DispId. Most parameters are passed by ref with In and Out, so the
 * COM side may overwrite the caller's variables, including strings marshaled as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event interface names ending in a double
    /// null; here it names only __Report_Collection, so .NET handlers can subscribe to that
    /// interface's events.
    /// </summary>
    [ComImport]
    [Guid("6C27ECF5-92D3-4F85-88FC-175C8A1B9F0B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ZenviVia.__Report_Collection\0\0")]
    public class Report_CollectionClass : _Report_Collection, Report_Collection, __Report_Collection_Event, System.Collections.IEnumerable
    {
        /// <summary>
        /// The report goes in by ref as a COM interface pointer, so after the call the caller's
        /// variable may refer to a different object than the one it passed.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In][Out][MarshalAs(UnmanagedType.Interface)] ref Report_Class report_new);

        /// <summary>
        /// copy_from_name is optional with an empty-string default, so C# callers may leave it out.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddNew([In][Out][MarshalAs(UnmanagedType.BStr)] ref string new_item_name, [Out][In][MarshalAs(UnmanagedType.BStr)][DefaultParameterValue("")][Optional] ref string copy_from_name);

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// add_missing_default is passed as true when the caller leaves it out.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load([Out][In][DefaultParameterValue(true)][Optional] ref bool add_missing_default);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompleteLoad();

        /// <summary>
        /// save_reports is passed as true when the caller leaves it out.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save([Out][In][DefaultParameterValue(true)][Optional] ref bool save_reports);

        /// <summary>
        /// purge is passed as false when the caller leaves it out, while report_name is required.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([Out][In][MarshalAs(UnmanagedType.BStr)] ref string report_name, [Out][In][DefaultParameterValue(false)][Optional] ref bool purge);

        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_AutoLoad();

        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_AutoLoad([Out][In] ref bool p0);

        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_AutoSave();

        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_AutoSave([Out][In] ref bool p0);

        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern SettingsStore_Class get_SettingsStore();

        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_SettingsStore([Out][In][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// Indexed property keyed by report name; because the name is a by-ref BSTR, the callee may
        /// rewrite it.
        /// </summary>
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern Report_Class get_Item([Out][In][MarshalAs(UnmanagedType.BStr)] ref string report_name);

        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Item([Out][In][MarshalAs(UnmanagedType.BStr)] ref string report_name, [Out][In][MarshalAs(UnmanagedType.Interface)] ref Report_Class p1);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and the custom marshaler turns the returned
        /// IEnumVARIANT into a managed IEnumerator so foreach can walk the collection; FHidden
        /// keeps the member out of type-library browsers.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Both item_names and overwrite are required here, unlike the optional flags on Load, Save
        /// and Remove.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyItemsTo([Out][In][MarshalAs(UnmanagedType.Interface)] ref Report_Collection target_reports, [Out][In] ref Array item_names, [Out][In] ref bool overwrite);

        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseReportTransfering([Out][In][MarshalAs(UnmanagedType.BStr)] ref string item_name);

        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RaiseReportTransfered([Out][In][MarshalAs(UnmanagedType.BStr)] ref string item_name);

        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([Out][In][MarshalAs(UnmanagedType.BStr)] ref string Index);

        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExportItemsTo([Out][In][MarshalAs(UnmanagedType.BStr)] ref string file_path, [Out][In] ref Array item_names, [Out][In] ref bool overwrite);

        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern UserSettings_Class get_Parent();

        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Parent([Out][In][MarshalAs(UnmanagedType.Interface)] ref UserSettings_Class p0);

        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
    }
}
