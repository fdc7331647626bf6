/*
 * Exposes a COM collection of grid output documents to .NET code. Every member is an extern stub
 * with runtime-supplied bodies, so each call is forwarded through COM interop to the unmanaged
 * object identified by the class GUID. Paired get_ and set_ methods that share a DispId form one
 * COM property. The default member and the enumerator let callers index the collection and iterate
 * it with foreach.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the class has no managed implementation and instances wrap the registered
    /// COM class with this GUID. TypeLibType 2 is the type library's creatable flag, and
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach members through the listed interfaces.
    /// </summary>
    [TypeLibType((short) 2), Guid("0238B56D-0E83-4E43-8EFC-BF9DAF4EA3BE")]
    [ComImport]
    [DefaultMember("ItemByIndex")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GridOutputDocs_CollectionClass : GridOutputDocs_Collection, _GridOutputDocs_Collection, IEnumerable
    {
        /// <summary>
        /// The argument is passed by reference in both directions, so after the call the caller's
        /// variable holds whatever reference the COM side leaves in it.
        /// </summary>
        [DispId(0x6003000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class output_document_new);
        /// <summary>
        /// DispId 0 is the COM default member, matching DefaultMember above, so late-bound callers
        /// can index the object directly and reach this getter. The index is also passed by
        /// reference and may come back changed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern GridOutputDocument_Class get_ItemByIndex([In, Out] ref int output_document);
        /// <summary>
        /// This setter shares DispId 0 with the getter, making ItemByIndex an indexed property with
        /// a put accessor.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ItemByIndex([In, Out] ref int output_document, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class RHS);
        /// <summary>
        /// When C# callers omit the arguments, the compiler supplies -1 for each. The first index
        /// is input only, while copy_from_item_index is copied back to the caller after the call.
        /// </summary>
        [DispId(0x6003000E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddNew([Optional, DefaultParameterValue(-1), In] int new_item_index, [In, Out, Optional, DefaultParameterValue(-1)] ref int copy_from_item_index);
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CompleteLoad();
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Contains([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        /// <summary>
        /// Array parameters are marshalled as COM SAFEARRAYs by default. With In and Out, the
        /// caller's Array reference can be replaced by the one returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030018)]
        public virtual extern bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class target_field, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete([In] int delete_at_index);
        /// <summary>
        /// This setter shares DispId 0x6803000A with get_AutoLoad further down, so the two form one
        /// read-write COM property.
        /// </summary>
        [DispId(0x6803000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_AutoLoad([In, Out] ref bool RHS);
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_AutoSave([In, Out] ref bool RHS);
        [DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class RHS);
        /// <summary>
        /// The name is marshalled as a BSTR in both directions. This getter and set_ItemByName
        /// share a DispId, forming one indexed property keyed by name.
        /// </summary>
        [DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern GridOutputDocument_Class get_ItemByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string output_document_name);
        [DispId(0x68030004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ItemByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string output_document_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class RHS);
        /// <summary>
        /// When callers omit them, purge defaults to false and save_count to true. Both are still
        /// passed by reference, so locals given for them can be changed by the call.
        /// </summary>
        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, Out] ref int output_document_index, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge, [In, Out, Optional, DefaultParameterValue(true)] ref bool save_count);
        /// <summary>
        /// RemoveAll takes the same two flags with the same defaults as Remove, but no index.
        /// </summary>
        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll([In, Out, Optional, DefaultParameterValue(false)] ref bool purge, [Optional, DefaultParameterValue(true), In, Out] ref bool save_count);
        [DispId(0x6003001A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Reorder([In, Out] ref Array ordered_output_document_names);
        [DispId(0x6003001B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Resize([In, Out] ref int new_size);
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Save([Optional, DefaultParameterValue(true), In, Out] ref bool save_output_documents);
        [DispId(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unload();
        /// <summary>
        /// DispId -4 is the standard COM id for the new-enumerator member, and TypeLibFunc 0x40
        /// hides it in type library browsers. The custom marshaler wraps the returned COM
        /// IEnumVARIANT as a .NET IEnumerator, which is how foreach over this class works.
        /// </summary>
        [TypeLibFunc(0x40)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Load();
        [DispId(0x6803000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_AutoLoad();
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_AutoSave();
        /// <summary>
        /// Parent is a read-write property of type KFI_Field_Class, the same type CopyItemsTo
        /// accepts as its target.
        /// </summary>
        [DispId(0x68030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern KFI_Field_Class get_Parent();
        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Field_Class RHS);
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// MatchedDocumentIndex is an int property whose getter and setter share DispId 0x68030003.
        /// The setter takes its value by reference, like the other setters here.
        /// </summary>
        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MatchedDocumentIndex();
        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MatchedDocumentIndex([In, Out] ref int RHS);
    }
}
