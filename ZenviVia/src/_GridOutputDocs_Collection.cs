/*
 * Declares a COM interface through which managed code reaches a collection of
 * GridOutputDocument_Class objects held by an unmanaged component, and every call is forwarded to
 * that COM object. Properties appear as get_/set_ method pairs sharing one DispId. Items are
 * reached by name or by integer index, and COM enumeration is bridged to IEnumerable. Most
 * parameters are ref with In and Out, so the callee may write back into the caller's variables.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// ComImport with this Guid binds the type to an existing COM interface instead of defining a
    /// new one. FDual allows calls through either the vtable or IDispatch, so method order and
    /// DispIds must stay matched to the COM definition.
    /// </summary>
    [ComImport, Guid("212F0ACB-EE68-4C53-850C-90E013E86EC2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), DefaultMember("ItemByIndex")]
    public interface _GridOutputDocs_Collection : IEnumerable
    {
        [DispId(0x6003000d)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class output_document_new);
        /// <summary>
        /// Both indexes default to -1 when omitted. copy_from_item_index is passed by reference, so
        /// the caller's variable may be changed by the call.
        /// </summary>
        [DispId(0x6003000e)]
        bool AddNew([In, Optional, DefaultParameterValue(-1)] int new_item_index, [In, Out, Optional, DefaultParameterValue(-1)] ref int copy_from_item_index);
        [DispId(0x60030010)]
        void Delete([In] int delete_at_index);
        [DispId(0x60030011)]
        bool Load();
        [DispId(0x60030012)]
        bool CompleteLoad();
        [DispId(0x60030014)]
        bool Save([In, Out, Optional, DefaultParameterValue(true)] ref bool save_output_documents);
        [DispId(0x60030016)]
        void Remove([In, Out] ref int output_document_index, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge, [In, Out, Optional, DefaultParameterValue(true)] ref bool save_count);
        [DispId(0x60030017)]
        void RemoveAll([In, Out, Optional, DefaultParameterValue(false)] ref bool purge, [In, Out, Optional, DefaultParameterValue(true)] ref bool save_count);
        /// <summary>
        /// Each getter and setter with the same DispId form one COM property, and every setter
        /// takes its value by ref as p0.
        /// </summary>
        [DispId(0x6803000a)]
        bool get_AutoLoad();
        [DispId(0x6803000a)]
        void set_AutoLoad([In, Out] ref bool p0);
        [DispId(0x68030009)]
        bool get_AutoSave();
        [DispId(0x68030009)]
        void set_AutoSave([In, Out] ref bool p0);
        [DispId(0x68030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Field_Class get_Parent();
        [DispId(0x68030007)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class p0);
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [DispId(0x68030005)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridOutputDocument_Class get_ItemByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string output_document_name);
        [DispId(0x68030004)]
        void set_ItemByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string output_document_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class p1);
        /// <summary>
        /// DispId 0 marks the default member named in DefaultMember, so late-bound indexing on the
        /// collection resolves to ItemByIndex.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridOutputDocument_Class get_ItemByIndex([In, Out] ref int output_document);
        [DispId(0)]
        void set_ItemByIndex([In, Out] ref int output_document, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class p1);
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator so foreach works, and flag 0x40 hides the method in
        /// type-library browsers.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
        [DispId(0x68030003)]
        int get_MatchedDocumentIndex();
        [DispId(0x68030003)]
        void set_MatchedDocumentIndex([In, Out] ref int p0);
        [DispId(0x60030018)]
        bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class target_field, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        [DispId(0x60030019)]
        bool Contains([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        [DispId(0x6003001a)]
        bool Reorder([In, Out] ref Array ordered_output_document_names);
        [DispId(0x6003001b)]
        void Resize([In, Out] ref int new_size);
        [DispId(0x6003001c)]
        void Unload();
    }
}
