/*
 * Declares COM interop interfaces through which managed code calls into an external COM library's
 * job objects: a read-only assignments view, checklist item and course collections, a job form,
 * and item types for checklist items, courses and interests. Each interface is marked ComImport,
 * so the runtime builds a runtime-callable wrapper and dispatches calls by vtable slot in
 * declaration order rather than by name. TypeLibType 0x10d0 combines the Hidden, Dual,
 * NonExtensible and Dispatchable flags, so every interface here is dual and callers may bind early
 * or late. The collections share one layout: Count, IsMember, a default Item indexer, an
 * IEnumVARIANT-backed enumerator, and Add/Remove where the collection can be edited.
 */
namespace DRAVOLIN
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Read-only collection view: it exposes Count, IsMember, Item, enumeration and Refresh, but no
    /// Add or Remove, unlike the two editable collections below.
    /// </summary>
    [DefaultMember("Item"), Guid("196DCA0B-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0), ComImport]
    public interface _CJobAssignmentsView : IEnumerable
    {
        /// <summary>
        /// Methods marked TypeLibFunc(1) are restricted and PreserveSig. They exist to fill vtable
        /// slots so that the members after them land on the right offsets. For a dual interface the
        /// first declared member sits after the three IUnknown and four IDispatch slots. Deleting
        /// or reordering any of these entries shifts every later call onto the wrong native
        /// function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        /// <summary>
        /// This member lacks PreserveSig, so a failing HRESULT from the server is thrown as a
        /// COMException, and the int is the method's out-retval value rather than the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        int Count();
        /// <summary>
        /// Takes the numeric ID of an assignment, not a collection position, and returns the
        /// server's answer on whether the view contains it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        bool IsMember([In] int JobAssignmentID);
        /// <summary>
        /// DispId 0 makes Item the COM default member, matching DefaultMember("Item") on the
        /// interface. The index is passed as a VARIANT (UnmanagedType.Struct on object), so the
        /// server decides which index kinds it accepts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        CJobAssignment Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach work through the inherited
        /// IEnumerable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(0x40)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Takes no arguments and returns nothing. Any change it makes is visible only through
        /// later Count, Item or enumeration calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        void Refresh();
    }

    /// <summary>
    /// Declares nothing but twelve restricted slots, DispIds 0x60020000 to 0x6002000b in order.
    /// Managed code gets no early-bound members from it beyond the interface identity and the
    /// IDispatch surface implied by the dual flag.
    /// </summary>
    [Guid("196DC9C3-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0), ComImport]
    public interface _CJobChecklistItem
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(1)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(1)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020009)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000a)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000b)]
        void Missing18();
    }

    /// <summary>
    /// Editable collection of checklist items. It adds Add and Remove to the view pattern above,
    /// and its DispIds for Add, Count, IsMember and Remove match those of the course collection.
    /// </summary>
    [DefaultMember("Item"), Guid("196DC9C6-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0), ComImport]
    public interface _CJobChecklistItems : IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        /// <summary>
        /// Returns the newly created item as an interface pointer. The caller gets a
        /// runtime-callable wrapper and sets any fields through the item's own interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        CJobChecklistItem Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        bool IsMember([In] int JobChecklistItemID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        CJobChecklistItem Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(0x40)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Accepts either an item or a key, packed into one VARIANT. The server, not this
        /// declaration, decides how each kind is matched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vJobChecklistItemOrKey);
    }

    /// <summary>
    /// Same twelve restricted slots and DispIds as the checklist item interface. Its vtable layout
    /// must stay identical in length for the server's pointers to line up.
    /// </summary>
    [Guid("196DC9B5-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0), ComImport]
    public interface _CJobCourse
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(1)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(1)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(1)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009), TypeLibFunc(1)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000a)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b), TypeLibFunc(1)]
        void Missing18();
    }

    /// <summary>
    /// Course collection, laid out slot for slot like the checklist item collection. Adding a
    /// member in the middle of either would break only the interface it is added to, because each
    /// maps to its own GUID.
    /// </summary>
    [TypeLibType(0x10d0), DefaultMember("Item"), Guid("196DC9B7-4B9C-11D4-80B5-00B0D0119B1C"), ComImport]
    public interface _CJobCourses : IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        /// <summary>
        /// Add creates a course and returns its interface. A failure HRESULT surfaces as a
        /// COMException because PreserveSig is absent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        CJobCourse Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        bool IsMember([In] int JobCourseID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        CJobCourse Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(0x40)]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vJobCourseOrKey);
    }

    /// <summary>
    /// Form wrapper: six restricted slots, then a JobObject property, a lifecycle pair of Init and
    /// CloseDown, and ShowForm. Vtable order puts the property accessors before the lifecycle
    /// methods, so they must stay in this order.
    /// </summary>
    [TypeLibType(0x10d0), Guid("1177971B-4D16-11D4-80B5-00B0D0119B1C"), ComImport]
    public interface _CJobForm
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// The getter and setter share DispId 0x68030001 and carry SpecialName, which together mark
        /// them as the two halves of one COM property.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        IBBDataObject get_JobObject();
        /// <summary>
        /// The value is passed by reference as an in/out interface pointer, so the caller must
        /// supply a variable, and the server may replace what it holds.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_JobObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_5153);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// Takes the session context as an input-only interface pointer. Init precedes ShowForm in
        /// the vtable; calling order is up to the server.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// Every parameter is optional. bModal defaults to false, and the form to center on travels
        /// as an IDispatch by reference. For the bool without a DefaultParameterValue, an omitted
        /// argument becomes false through C#'s default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Optional, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    }

    /// <summary>
    /// Interest item interface with the same twelve-slot restricted layout as the course and
    /// checklist item interfaces, under its own GUID.
    /// </summary>
    [Guid("196DC9BE-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0), ComImport]
    public interface _CJobInterest
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(1)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020007)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(1)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009), TypeLibFunc(1)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a), TypeLibFunc(1)]
        void Missing17();
        /// <summary>
        /// Last of the sequence 0x60020000 to 0x6002000b. Any member added after it takes the next
        /// vtable slot and must exist at that position in the native interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b), TypeLibFunc(1)]
        void Missing18();
    }
}
