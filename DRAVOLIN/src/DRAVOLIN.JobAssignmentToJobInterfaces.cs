/*
 * Declares three COM interfaces through which managed code calls an external COM object: one for a
 * single job assignment, one for a collection of job assignments, and one for a job. The
 * interfaces have no managed bodies, so every call crosses into the COM object. That means the
 * order of members, the GUIDs and the marshaling attributes must all match the server's type
 * library exactly. The collection hands out elements typed as CJobAssignment, and C# foreach can
 * walk it through its enumerator. The job and the assignment share a pair of permission checks
 * with identical parameter shapes, and the job adds members taking an IBBSessionContext, an ID or
 * a bbJOBUniqueFields value.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// ComImport together with the Guid makes the runtime treat this as an existing COM interface
    /// with that IID, so casting a COM object to it performs a QueryInterface for that GUID.
    /// Changing the GUID makes those casts fail. The TypeLibType flags 0x10D0 mark the interface as
    /// hidden, dual, nonextensible and dispatchable. No InterfaceType attribute is given, so the
    /// runtime treats it as dual, and the IUnknown and IDispatch slots come before the first
    /// declared method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport,
     System.Runtime.InteropServices.Guid("196DCA07-4B9C-11D4-80B5-00B0D0119B1C"),
     System.Runtime.InteropServices.TypeLibType((short) 0x10D0)]
    public interface _CJobAssignment
    {
        /// <summary>
        /// The eighteen restricted methods Missing7 through Missing24 occupy, one per slot and in
        /// declaration order, the vtable positions before CanBeDeleted, so that CanBeDeleted and
        /// CanBeSaved land where the COM object expects them. Deleting, adding or reordering any of
        /// them shifts every later call onto the wrong native method. PreserveSig stops the native
        /// return code from becoming an exception, and with a void signature that code is dropped.
        /// TypeLibFunc 1 marks them restricted, and their DispIds rise by one from 0x60020000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020000), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020001), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020002), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020003), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020004), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020005), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing12();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020006), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing13();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020007), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing14();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020008), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing15();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020009), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing16();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6002000a), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing17();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6002000b), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing18();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6002000c), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing19();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6002000d), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing20();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6002000e), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing21();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6002000f), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing22();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020010), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing23();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020011), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing24();
        /// <summary>
        /// Called through the slot right after Missing24. Both arguments are passed by reference
        /// and marshaled in and out, so the COM object can write a bbCantSaveReasons value and a
        /// message back into the caller's variables; the message crosses as a BSTR. The bool result
        /// comes from the COM object. This method lacks PreserveSig, so a failing HRESULT is raised
        /// as an exception rather than showing up as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030048)]
        bool CanBeDeleted([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Placed directly after CanBeDeleted, with the next DispId 0x60030049 and the same in/out
        /// parameter pair. Whatever reason and message the object writes back overwrite the
        /// caller's variables once the call returns, so their earlier contents should not be relied
        /// on afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030049)]
        bool CanBeSaved([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
    }

    /// <summary>
    /// DefaultMember("Item") makes Item the default member for reflection and late-bound callers,
    /// which matches its DispId of 0. The interface derives from IEnumerable, and the GetEnumerator
    /// declared below has DispId -4, so foreach over a _CJobAssignments reference binds to that
    /// method. As with _CJobAssignment, the GUID identifies the interface for QueryInterface and
    /// member order is the vtable order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport,
     System.Reflection.DefaultMember("Item"),
     System.Runtime.InteropServices.Guid("196DCA05-4B9C-11D4-80B5-00B0D0119B1C"),
     System.Runtime.InteropServices.TypeLibType((short) 0x10D0)]
    public interface _CJobAssignments : System.Collections.IEnumerable
    {
        /// <summary>
        /// Six restricted methods, Missing7 through Missing12, hold the slots before Add. The same
        /// layout rule applies as in _CJobAssignment: removing or reordering one would shift Add,
        /// Count, IsMember, Item and every later member onto the wrong native slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020000)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020001), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020002), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020003), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020004), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020005), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing12();

        /// <summary>
        /// Add takes no arguments. Its result is marshaled as an interface pointer and wrapped in a
        /// runtime callable wrapper typed CJobAssignment. A failing HRESULT from the object
        /// surfaces as an exception instead of a null return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030008)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CJobAssignment Add();

        /// <summary>
        /// Count is declared as a method, not a property, so callers must write Count(). Its value
        /// comes from the COM object on every call; nothing on the managed side caches it, so it
        /// can change between calls if the collection changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030009)]
        int Count();

        /// <summary>
        /// The int ID is marshaled in only, and nothing here checks its range, so zero or negative
        /// values reach the COM object unchanged. The object alone decides the bool answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003000b)]
        bool IsMember([System.Runtime.InteropServices.In] int JobAssignmentID);

        /// <summary>
        /// Item is the collection's default member (DispId 0, matching DefaultMember on the
        /// interface). UnmanagedType.Struct marshals the index as a VARIANT, so a boxed int, a
        /// string or any other automation-compatible value can be passed. Which kinds the object
        /// accepts, and what it does with an unknown index, are decided by the COM object. A value
        /// with no VARIANT form fails during marshaling, before the call reaches the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CJobAssignment Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and TypeLibFunc 0x40 hides the method from
        /// type browsers. The native method returns an IEnumVARIANT, which
        /// EnumeratorToEnumVariantMarshaler from the CustomMarshalers assembly wraps as an
        /// IEnumerator. Each Current value is therefore whatever the COM enumerator yields, typed
        /// only as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc((short) 0x40)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Remove also takes a VARIANT, so the Item rule applies to its argument: a boxed object or
        /// key goes through unchanged, and the COM object decides what it matches. A failure the
        /// object reports surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003000f)]
        void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vJobAssignmentOrKey);

        /// <summary>
        /// BeginCollectionTransaction, CommitCollectionTransaction and
        /// RollbackCollectionTransaction take no arguments and return nothing. The managed side
        /// keeps no record of whether a collection transaction is open. Pairing a Begin with a
        /// later Commit or Rollback, and what happens on a Commit or Rollback without a Begin, is
        /// left to the caller and the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030014)]
        void BeginCollectionTransaction();
        /// <summary>
        /// Sits in the slot after BeginCollectionTransaction. Like every member here without
        /// PreserveSig, a failing HRESULT from this call becomes an exception, so a commit the
        /// object does not complete throws rather than returning silently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030015)]
        void CommitCollectionTransaction();
        /// <summary>
        /// Last member of _CJobAssignments and its last vtable slot. A failing HRESULT becomes an
        /// exception here too, so a caller that rolls back inside a catch block can itself see a
        /// second exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030016)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// The same GUID and dual-interface rules apply as for the other two interfaces. This one has
    /// the longest run of restricted slots before its callable members, so an edit to its member
    /// list is the most likely to misalign the vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport,
     System.Runtime.InteropServices.Guid("196DCA0D-4B9C-11D4-80B5-00B0D0119B1C"),
     System.Runtime.InteropServices.TypeLibType((short) 0x10D0)]
    public interface _CJob
    {
        /// <summary>
        /// Thirty-nine restricted methods, Missing7 through Missing45 with DispIds 0x60020000 to
        /// 0x60020026, reserve the slots before CloseDown. Several list DispId before TypeLibFunc,
        /// which changes nothing because attribute order has no effect. Only the order of the
        /// methods themselves matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020000)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020001), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020002), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020003), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020004), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020005)]
        void Missing12();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020006)]
        void Missing13();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020007)]
        void Missing14();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020008)]
        void Missing15();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020009)]
        void Missing16();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002000a)]
        void Missing17();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002000b)]
        void Missing18();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002000c)]
        void Missing19();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002000d)]
        void Missing20();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002000e)]
        void Missing21();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002000f)]
        void Missing22();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020010)]
        void Missing23();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020011)]
        void Missing24();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020012)]
        void Missing25();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020013)]
        void Missing26();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020014)]
        void Missing27();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020015), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing28();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020016)]
        void Missing29();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020017)]
        void Missing30();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020018)]
        void Missing31();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020019)]
        void Missing32();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002001a)]
        void Missing33();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002001b)]
        void Missing34();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6002001c), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing35();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002001d)]
        void Missing36();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002001e)]
        void Missing37();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x6002001f)]
        void Missing38();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020020), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing39();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020021)]
        void Missing40();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020022)]
        void Missing41();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020023), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing42();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020024), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing43();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc((short) 1), System.Runtime.InteropServices.DispId(0x60020025)]
        void Missing44();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020026), System.Runtime.InteropServices.TypeLibFunc((short) 1)]
        void Missing45();

        /// <summary>
        /// CloseDown takes no arguments and returns nothing. Because it lacks PreserveSig, a
        /// failure the object reports surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030040)]
        void CloseDown();

        /// <summary>
        /// The IBBSessionContext argument is marshaled in and out as an interface pointer, so after
        /// the call the caller's variable holds whatever pointer the object wrote back, which need
        /// not be the one passed in. Nothing here forces Init to run before Load, Save or the other
        /// members; any such order is enforced, if at all, by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003004e)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// lID is marshaled in only. bReadOnly is a C# optional parameter, so a call written as
        /// Load(id) compiles with false supplied at the call site. That default is baked into each
        /// caller when it is compiled, so changing it here has no effect on callers until they are
        /// recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003004f)]
        void Load([System.Runtime.InteropServices.In] int lID, [System.Runtime.InteropServices.In] bool bReadOnly = false);

        /// <summary>
        /// Save takes no arguments. CanBeSaved is a separate call, and nothing on the managed side
        /// requires calling it first, so a save the object refuses shows up only as an exception
        /// from the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030051)]
        void Save();

        /// <summary>
        /// Delete, like Save, does not call CanBeDeleted itself. Callers that want the reason and
        /// message must call CanBeDeleted beforehand; otherwise a refusal arrives only as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030053)]
        void Delete();

        /// <summary>
        /// Takes a bbJOBUniqueFields value plus a VARIANT, so the Item marshaling rule applies to
        /// vFieldValue. Whether the value's runtime type suits the chosen field is checked only on
        /// the COM side; a mismatch surfaces as an exception from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003006d)]
        void LoadByField([System.Runtime.InteropServices.In] bbJOBUniqueFields lUniqueField, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFieldValue);

        /// <summary>
        /// Same in/out pair as _CJobAssignment.CanBeDeleted, but with DispId 0x60030073 and a slot
        /// after LoadByField. The two interfaces have different IIDs and vtable layouts, so each
        /// declaration must be used only on an object that answers QueryInterface for its own GUID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030073)]
        bool CanBeDeleted([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// CanBeSaved is the last member of _CJob and sits in the slot right after CanBeDeleted. As
        /// with the other checks, the reason and BSTR message written back replace the caller's
        /// variables, and a failing HRESULT is thrown instead of returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030074)]
        bool CanBeSaved([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

    }
}
