/*
 * Declares the COM interface through which .NET code drives a collection of grid input documents:
 * adding, deleting, loading, saving, reordering and looking up items by index or name. Instances
 * are never built in .NET; they come from casting a COM object, and each call is forwarded by the
 * runtime to that object. Items are GridInputDocument_Class objects, and the collection links to a
 * KFI_Field_Class parent and a SettingsStore_Class.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ZenviVia
{
    /// <summary>
    /// ComImport interfaces without an InterfaceType attribute are treated as dual, so calls
    /// through the vtable follow declaration order. Adding, removing or reordering members would
    /// send calls to the wrong COM slot.
    /// </summary>
    [DefaultMember("ItemByIndex")]
    [Guid("D51B3E62-1375-4383-B3A9-045B53E357F8")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _GridInputDocs_Collection : IEnumerable
    {
        /// <summary>
        /// InternalCall members have no body; the runtime marshals each call to the COM object.
        /// Because the item goes in by ref with In and Out, the callee may replace the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        void Add([MarshalAs(UnmanagedType.Interface)][In][Out] ref GridInputDocument_Class input_document_new);

        /// <summary>
        /// Both indices default to -1 when omitted, which C# permits for ref parameters only on COM
        /// interfaces like this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        bool AddNew([Optional][DefaultParameterValue(-1)][In] int new_item_index, [In][Out][Optional][DefaultParameterValue(-1)] ref int copy_from_item_index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        void Delete([In] int delete_at_index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        bool Load();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        bool CompleteLoad();

        /// <summary>
        /// When omitted, save_input_documents is passed as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        bool Save([Optional][DefaultParameterValue(true)][In][Out] ref bool save_input_documents);

        /// <summary>
        /// When omitted, purge is false and save_count is true. The index and both flags are passed
        /// by ref, so the COM side can write back into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        void Remove([Out][In] ref int input_document_index, [Out][In][Optional][DefaultParameterValue(false)] ref bool purge, [Optional][DefaultParameterValue(true)][Out][In] ref bool save_count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        void RemoveAll([Optional][DefaultParameterValue(false)][In][Out] ref bool purge, [Out][In][Optional][DefaultParameterValue(true)] ref bool save_count);

        /// <summary>
        /// Each get/set pair shares one DispId, which makes it a single COM property. No C#
        /// property is declared, so callers use these accessor methods by name. Setters receive the
        /// new value by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027082)]
        [SpecialName]
        bool get_AutoLoad();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027082)]
        [SpecialName]
        void set_AutoLoad([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        [SpecialName]
        bool get_AutoSave();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        [SpecialName]
        void set_AutoSave([Out][In] ref bool p0);

        /// <summary>
        /// Parent and SettingsStore cross as COM interface pointers rather than .NET objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Field_Class get_Parent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        [SpecialName]
        void set_Parent([Out][In][MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        [SpecialName]
        void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// The name is marshalled as a BSTR by ref, so the caller's string variable could be
        /// changed by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridInputDocument_Class get_ItemByName([Out][MarshalAs(UnmanagedType.BStr)][In] ref string input_document_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        [SpecialName]
        void set_ItemByName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string input_document_name, [Out][MarshalAs(UnmanagedType.Interface)][In] ref GridInputDocument_Class p1);

        /// <summary>
        /// DispId 0 is the COM default value, matching DefaultMember, so late-bound callers reach
        /// this accessor through the object's indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridInputDocument_Class get_ItemByIndex([Out][In] ref int input_document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [SpecialName]
        void set_ItemByIndex([Out][In] ref int input_document, [Out][In][MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class p1);

        /// <summary>
        /// DispId -4 is the standard COM enumerator id, and the custom marshaler wraps the returned
        /// COM enumerator so foreach over the collection works. The marshaler is named by an
        /// assembly-qualified string, so the CustomMarshalers assembly must load at call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        [SpecialName]
        int get_MatchedDocumentIndex();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        [SpecialName]
        void set_MatchedDocumentIndex([In][Out] ref int p0);

        /// <summary>
        /// Unlike the other flags, overwrite has no default and must always be supplied. item_names
        /// crosses as a by-ref Array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        bool CopyItemsTo([Out][In][MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class target_field, [Out][In] ref Array item_names, [Out][In] ref bool overwrite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        bool Contains([Out][MarshalAs(UnmanagedType.BStr)][In] ref string Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        bool Reorder([Out][In] ref Array ordered_input_document_names);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        void Resize([Out][In] ref int new_size);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        void Unload();
    }
}
