/*
 * Declares a COM interface through which managed code drives an index-file object of an external
 * COM component. The object can be loaded, saved, cloned and copied, and it exposes a flat set of
 * settings: output naming and folder, file type, CSV layout and XML formatting. Each setting is a
 * get_/set_ method pair that shares one DispId. The runtime uses the DispId to dispatch late-bound
 * calls. For early-bound calls, the order of declaration fixes each member's slot.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime creates no implementation here. A COM object is cast to this
    /// interface by matching the Guid, so the Guid must stay unchanged. Members must also stay in
    /// their current order, because moving, inserting or removing one shifts the slots of every
    /// member after it.
    /// </summary>
    [TypeLibType((short)4304), Guid("F5714A9F-BBD9-4F59-933A-0FACB4123F9F"), ComImport]
    public interface _KfiIndexFile_Class
    {
        /// <summary>
        /// Plain methods use DispIds in the 0x6003 range, while property accessors use the 0x6803
        /// range. Each value must match the one the COM component publishes, or late-bound calls
        /// reach the wrong member.
        /// </summary>
        [DispId(0x60030032)]
        void Delete();
        [DispId(0x60030033)]
        bool Load();
        [DispId(0x60030034)]
        bool Save();
        /// <summary>
        /// get_isLoaded and set_isLoaded share DispId 0x6803002f, which makes them the read and
        /// write halves of one COM property. The same pairing repeats for every get_/set_ pair
        /// below.
        /// </summary>
        [SpecialName, DispId(0x6803002f)]
        bool get_isLoaded();
        /// <summary>
        /// Like every setter here, the value is passed by ref with In and Out. The caller must
        /// supply a variable rather than a literal, and the COM side may write a value back into
        /// that variable.
        /// </summary>
        [SpecialName, DispId(0x6803002f)]
        void set_isLoaded([In, Out] ref bool p0);
        /// <summary>
        /// Both objects are passed by ref as interface pointers, so the callee could replace either
        /// caller variable. The bool result is returned to the caller unchanged.
        /// </summary>
        [DispId(0x60030036)]
        bool CopySettings([In, Out, MarshalAs(UnmanagedType.Interface)] ref KfiIndexFile_Class source_item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref KfiIndexFile_Class target);
        /// <summary>
        /// Clone returns a new interface reference of the class type, not of this interface type.
        /// </summary>
        [DispId(0x60030037)]
        KfiIndexFile_Class Clone();
        [SpecialName, DispId(0x6803002e)]
        bool get_AutoLoad();
        [SpecialName, DispId(0x6803002e)]
        void set_AutoLoad([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803002d)]
        bool get_AutoSave();
        [SpecialName, DispId(0x6803002d)]
        void set_AutoSave([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803002c)]
        int get_Index();
        [SpecialName, DispId(0x6803002c)]
        void set_Index([In, Out] ref int p0);
        /// <summary>
        /// The parent is the KfiIndexFiles_Collection that holds this item. Its setter takes the
        /// collection by ref as an interface pointer, like the other object-valued setters.
        /// </summary>
        [SpecialName, DispId(0x6803002b)]
        KfiIndexFiles_Collection get_Parent();
        [SpecialName, DispId(0x6803002b)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref KfiIndexFiles_Collection p0);
        /// <summary>
        /// The settings store is exchanged as an interface pointer of type SettingsStore_Class
        /// through this getter and setter pair.
        /// </summary>
        [SpecialName, DispId(0x68030029)]
        SettingsStore_Class get_SettingsStore();
        [SpecialName, DispId(0x68030029)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// The second parameter is optional and carries IDispatchConstant, so a caller that omits
        /// it gets the default that attribute supplies instead of a collection of its own.
        /// </summary>
        [DispId(0x60030038)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref KfiIndexFile_Class target_document, [In, Out, Optional, MarshalAs(UnmanagedType.Interface), IDispatchConstant] ref KfiIndexFiles_Collection target_document_collection);
        /// <summary>
        /// Unload is a separate call from Delete, and the interface shows no link between the two.
        /// Whether the object is loaded can be read through get_isLoaded.
        /// </summary>
        [DispId(0x60030039)]
        void Unload();
        [SpecialName, DispId(0x68030027)]
        bool get_Enabled();
        [SpecialName, DispId(0x68030027)]
        void set_Enabled([In, Out] ref bool p0);
        /// <summary>
        /// Name, Notes and the other string properties cross as BSTRs. Because the setters pass by
        /// ref, the caller's string variable may be replaced with the value the COM side writes
        /// back.
        /// </summary>
        [SpecialName, DispId(0x68030026)]
        string get_Name();
        [SpecialName, DispId(0x68030026)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030025)]
        string get_Notes();
        [SpecialName, DispId(0x68030025)]
        void set_Notes([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The file type crosses as the IndexFileTypes enum, and its setter also passes by ref.
        /// </summary>
        [SpecialName, DispId(0x68030024)]
        IndexFileTypes get_FileType();
        [SpecialName, DispId(0x68030024)]
        void set_FileType([In, Out] ref IndexFileTypes p0);
        [SpecialName, DispId(0x68030023)]
        bool get_UseCustomFormat();
        [SpecialName, DispId(0x68030023)]
        void set_UseCustomFormat([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030022)]
        bool get_CombinedOutput();
        [SpecialName, DispId(0x68030022)]
        void set_CombinedOutput([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030021)]
        bool get_UseCustomName();
        [SpecialName, DispId(0x68030021)]
        void set_UseCustomName([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030020)]
        string get_CustomName();
        [SpecialName, DispId(0x68030020)]
        void set_CustomName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x6803001f)]
        bool get_IgnoreSubFolders();
        [SpecialName, DispId(0x6803001f)]
        void set_IgnoreSubFolders([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803001e)]
        bool get_SaveBackup();
        [SpecialName, DispId(0x6803001e)]
        void set_SaveBackup([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803001d)]
        string get_OutputFolder();
        [SpecialName, DispId(0x6803001d)]
        void set_OutputFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x6803001c)]
        string get_FileExtension();
        [SpecialName, DispId(0x6803001c)]
        void set_FileExtension([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The Csv-prefixed members from here through CsvShowColumns each read or write one flag or
        /// format string. Each pair follows the same getter and by-ref setter pattern with its own
        /// DispId.
        /// </summary>
        [SpecialName, DispId(0x6803001b)]
        bool get_CsvFixedWidth();
        [SpecialName, DispId(0x6803001b)]
        void set_CsvFixedWidth([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803001a)]
        bool get_CsvOutputHeader();
        [SpecialName, DispId(0x6803001a)]
        void set_CsvOutputHeader([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030019)]
        bool get_CsvOutputData();
        [SpecialName, DispId(0x68030019)]
        void set_CsvOutputData([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030018)]
        bool get_CsvOutputFooter();
        [SpecialName, DispId(0x68030018)]
        void set_CsvOutputFooter([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030017)]
        string get_CsvHeaderFormat();
        [SpecialName, DispId(0x68030017)]
        void set_CsvHeaderFormat([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030016)]
        string get_CsvDataFormat();
        [SpecialName, DispId(0x68030016)]
        void set_CsvDataFormat([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030015)]
        string get_CsvFooterFormat();
        [SpecialName, DispId(0x68030015)]
        void set_CsvFooterFormat([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030014)]
        string get_CsvSeparator();
        [SpecialName, DispId(0x68030014)]
        void set_CsvSeparator([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030013)]
        string get_CsvGroupSeparator();
        [SpecialName, DispId(0x68030013)]
        void set_CsvGroupSeparator([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, DispId(0x68030012)]
        bool get_CsvApplyQuotes();
        [SpecialName, DispId(0x68030012)]
        void set_CsvApplyQuotes([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030011)]
        bool get_CsvLegacyRuntimeFixes();
        [SpecialName, DispId(0x68030011)]
        void set_CsvLegacyRuntimeFixes([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030010)]
        bool get_CsvUseHeaderAsUploadFieldNames();
        [SpecialName, DispId(0x68030010)]
        void set_CsvUseHeaderAsUploadFieldNames([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803000f)]
        bool get_CsvLinkHeader();
        [SpecialName, DispId(0x6803000f)]
        void set_CsvLinkHeader([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803000e)]
        bool get_CsvLinkFooter();
        [SpecialName, DispId(0x6803000e)]
        void set_CsvLinkFooter([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803000d)]
        bool get_CsvShowColumns();
        [SpecialName, DispId(0x6803000d)]
        void set_CsvShowColumns([In, Out] ref bool p0);
        /// <summary>
        /// XmlFormat is the only setting exchanged as a System.Array rather than a scalar or a
        /// string.
        /// </summary>
        [SpecialName, DispId(0x6803000c)]
        Array get_XmlFormat();
        [SpecialName, DispId(0x6803000c)]
        void set_XmlFormat([In, Out] ref Array p0);
        /// <summary>
        /// Last member, DispId 0x6803000b. A new member must be added after it so that earlier
        /// slots keep their positions.
        /// </summary>
        [SpecialName, DispId(0x6803000b)]
        bool get_XmlExcludeBlankFields();
        [SpecialName, DispId(0x6803000b)]
        void set_XmlExcludeBlankFields([In, Out] ref bool p0);
    }
}
