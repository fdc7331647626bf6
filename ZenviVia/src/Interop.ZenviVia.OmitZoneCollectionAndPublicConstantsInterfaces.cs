/*
 * Declares two COM interfaces that the runtime binds to an existing type library through runtime
 * callable wrappers, so every member body runs on the COM side and is reached by the dispatch IDs
 * shown. The first describes a collection of OmitZone_Class items that can be read by name or by
 * index, enumerated, edited, reordered, loaded, saved and unloaded, and tied to a parent page and
 * a settings store. The second converts between enumerations such as ICR engines, document
 * sources, target file types and barcode kinds and their text names or extensions.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names item_index, whose accessors carry DispId 0, so late-bound callers that
    /// index the collection directly reach the integer accessor.
    /// </summary>
    [ComImport, Guid("2B8C5421-B110-4FBC-9284-60A6D1557E00"), TypeLibType((short) 0x10d0), DefaultMember("item_index")]
    public interface _OmitZone_Collection : IEnumerable
    {
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref OmitZone_Class omit_zone_new);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool AddNew([In, Optional, DefaultParameterValue(-1)] int new_item_index, [In, Out, Optional, DefaultParameterValue(-1)] ref int copy_from_item_index);
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int delete_at_index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        bool Load();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        bool CompleteLoad();
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        bool Save([In, Out, Optional, DefaultParameterValue(true)] ref bool save_omit_zones);
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, Out] ref int omit_zone_index, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll([In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        /// <summary>
        /// Each get_/set_ pair shares one DispId and is marked SpecialName, so together they form a
        /// single COM property; the setter takes its value by reference, so callers pass a variable
        /// rather than a literal.
        /// </summary>
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007), SpecialName]
        void set_AutoLoad([In, Out] ref bool p0);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_AutoSave();
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// Parent and SettingsStore are properties that return and accept interface references; the
        /// setters take them by reference.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_TemplatePage_Class get_Parent();
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_TemplatePage_Class p0);
        [SpecialName, DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// This accessor looks items up by a string key sent as a BSTR, while item_index below
        /// looks them up by integer position.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        OmitZone_Class get_Item([In, Out, MarshalAs(UnmanagedType.BStr)] ref string omit_zone);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        void set_Item([MarshalAs(UnmanagedType.BStr), In, Out] ref string omit_zone, [In, Out, MarshalAs(UnmanagedType.Interface)] ref OmitZone_Class p1);
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        OmitZone_Class get_item_index([In, Out] ref int omit_zone);
        [SpecialName, DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        void set_item_index([In, Out] ref int omit_zone, [In, Out, MarshalAs(UnmanagedType.Interface)] ref OmitZone_Class p1);
        /// <summary>
        /// DispId -4 is the standard COM slot for the enumerator; the custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which lets foreach walk the collection, and new
        /// hides the inherited IEnumerable member.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// With default marshaling, the Array arguments cross as SAFEARRAYs. Every argument here is
        /// by reference, so the callee may rewrite them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        bool CopyItemsTo([MarshalAs(UnmanagedType.Interface), In, Out] ref KFI_TemplatePage_Class target_page, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains([MarshalAs(UnmanagedType.BStr), In, Out] ref string Index);
        /// <summary>
        /// The new order is supplied as an array of names rather than indexes.
        /// </summary>
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall)]
        bool Reorder([In, Out] ref Array ordered_omit_zone_names);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        void Resize([In, Out] ref int new_size);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
        void Unload();
    }

    /// <summary>
    /// Unlike the collection interface, every parameter here is input only and passed by value, so
    /// literals can be used directly.
    /// </summary>
    [ComImport, Guid("BE6865E4-1592-4873-86AF-02AF6A220A4B"), TypeLibType((short) 0x10d0)]
    public interface _PublicConstants_Class
    {
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IcrEngineName([In] IcrEngines icr_engine);
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall)]
        IcrEngines IcrEngineFromName([MarshalAs(UnmanagedType.BStr), In] string icr_engine_name);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DocumentSourceName([In] DocumentSources document_source);
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
        PriraTorTargetFileTypes ParseTargetFileType([MarshalAs(UnmanagedType.BStr), In] string text_file_type);
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TargetFileTypeToExtension([In] PriraTorTargetFileTypes target_file_type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001c)]
        BarcodeTypeFlags BarcodeTypeFromStyle([In] BarcodeStyles barcode_style);
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall)]
        BarcodeTypeFlags BarcodeTypeFromName([MarshalAs(UnmanagedType.BStr), In] string barcode_name);
        /// <summary>
        /// The names are passed as an array by reference, and a single flags value is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001e)]
        BarcodeTypeFlags BarcodeTypeFromNames([In, Out] ref Array barcode_names);
        [DispId(0x6003001f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BarcodeNameFromType([In] BarcodeTypeFlags barcode_type);
        /// <summary>
        /// The returned Array comes back from COM as a SAFEARRAY under default marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030020)]
        Array BarcodeNamesFromTypes([In] BarcodeTypeFlags barcode_types);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030023)]
        bool BarcodeTypeIsRealBarcode([In] BarcodeTypeFlags barcode_type);
    }
}
