/*
 * Wraps a COM container object so managed code can call it as an ordinary class. Every member has
 * no managed body: each extern with MethodImplOptions.InternalCall is dispatched by the runtime to
 * the matching slot on the wrapped COM object. The public virtual members serve callers holding a
 * ContainerClass reference and satisfy IContainer and Container. The explicit implementations
 * repeat those members for each provider interface and for IContainer2 through IContainer4, so a
 * call reaches the object whichever interface it is made through. No managed state is kept, so any
 * rules on call order come from the COM object.
 */
namespace NorraTix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class has no managed bodies: ComImport together with the Guid makes the runtime create
    /// the COM object registered under this CLSID, and every extern below is forwarded to that
    /// object. ClassInterfaceType.None keeps the runtime from generating a class interface, so
    /// callers reach the object only through the interfaces listed here. The ComSourceInterfaces
    /// string is a null-separated list ended by a double null, the format that attribute expects;
    /// the runtime connects IMitanorEvents_Event handlers to the object's IMitanorEvents outgoing
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("3592B25E-EDB6-11D1-A525-0060084EE018"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("NorraTix.IMitanorEvents\0\0"), ComImport]
    public class ContainerClass : IContainer, Container, IMitanorEvents_Event, IContainerListProvider, ICreatableAccessListProvider, ICreatableContainerListProvider, IPropertyListProvider, IPropertyProvider, ICommittableObject, IAccessListProvider, IContainer2, IContainer3, IContainer4
    {
        /// <summary>
        /// DispId 1 is the dispatch identifier that late-bound IDispatch callers use for this
        /// member. The returned AccessList arrives as a COM interface pointer that the runtime
        /// wraps for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        public virtual extern AccessList getAccess();

        /// <summary>
        /// Takes nothing and returns nothing. A failure HRESULT from the COM object is turned into
        /// a managed exception by the runtime, so callers see errors only as thrown exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void commit();

        /// <summary>
        /// Like commit, refresh has no result. Its effect depends entirely on the COM object, since
        /// no managed code runs here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void refresh();

        /// <summary>
        /// Returns the list as an interface pointer wrapped by the runtime. The same call made
        /// through IContainerListProvider goes to the explicit implementation declared further
        /// down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        public virtual extern ContainerList getContainers();

        /// <summary>
        /// DispId 5 sits between getContainers (4) and addContainer (6). Each public member's
        /// dispatch number must match the COM object's, or late-bound calls reach the wrong member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        public virtual extern Access addAccess();

        /// <summary>
        /// The new child comes back typed as the Container interface. The same operation is also
        /// exposed through ICreatableContainerListProvider and through each IContainer version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Container addContainer();

        /// <summary>
        /// The identifiers jump from 6 to 8 here, and later from 9 to 11 and from 11 to 13. The
        /// attributes set these numbers explicitly, so they need not be consecutive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void remove();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void cancelRemove();

        /// <summary>
        /// DispId 11 is used for getProperties. For a single entry looked up by id, getProperty is
        /// the member to call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(11)]
        public virtual extern PropertyList getProperties();

        /// <summary>
        /// The activity value is passed in only, marked [In], and is not copied back. The int
        /// result is returned unchanged, with no conversion to bool, so callers test the raw value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int canDo([In] KActivityContainer Activity);

        /// <summary>
        /// Returns the parent as a Container interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Container getParent();

        /// <summary>
        /// Returns a plain int rather than a bool, so callers test the value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int getHasChildren();

        /// <summary>
        /// From here the identifiers are written in hex: 0x10 is 16 and 0x11 is 17. Attach and
        /// detach pairs take consecutive numbers: 16/17 for containers, 18/19 for documents, and
        /// 20/21 for stored searches. The argument is marshaled in only, as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void attachContainerRef([MarshalAs(UnmanagedType.Interface), In] Container pContainerRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void detachContainerRef([MarshalAs(UnmanagedType.Interface), In] Container pContainerRef);

        /// <summary>
        /// 0x12 and 0x13 are 18 and 19 in decimal, continuing the attach/detach sequence for
        /// documents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern void attachDocumentRef([In, MarshalAs(UnmanagedType.Interface)] Document pDocumentRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern void detachDocumentRef([In, MarshalAs(UnmanagedType.Interface)] Document pDocumentRef);

        /// <summary>
        /// The identifier is written in decimal here. 20 equals 0x14, so it falls between 0x13
        /// above and 0x15 below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void attachStoredSearchRef([MarshalAs(UnmanagedType.Interface), In] StoredSearch pStoredSearchRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern void detachStoredSearchRef([In, MarshalAs(UnmanagedType.Interface)] StoredSearch pStoredSearchRef);

        /// <summary>
        /// 0x16 is 22. The KPropertyIds value chooses which single property the COM object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x16)]
        public virtual extern IProperty getProperty([In] KPropertyIds propertyId);

        /// <summary>
        /// 0x17, 0x18 and 0x19 are 23, 24 and 25, one for each of the three reference lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x17)]
        public virtual extern ContainerList getContainerRefs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x18)]
        public virtual extern StoredSearchList getStoredSearchRefs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x19)]
        public virtual extern DocumentList getDocumentRefs();

        /// <summary>
        /// Explicit interface implementations begin here. They are reached only after casting to
        /// that interface, and they are not virtual. A subclass that overrides the public
        /// getContainers therefore does not change calls made through IContainerListProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainerListProvider.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Access ICreatableAccessListProvider.addAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Container ICreatableContainerListProvider.addContainer();
        /// <summary>
        /// Same extern forwarding as the public getProperties, exposed through
        /// IPropertyListProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IPropertyListProvider.getProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IPropertyProvider.getProperty([In] KPropertyIds propertyId);
        /// <summary>
        /// ICommittableObject exposes only commit and refresh here. A caller holding that interface
        /// can persist or reload the object without knowing its container interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.refresh();
        /// <summary>
        /// Has no DispId attribute, unlike the public getAccess. This entry serves early-bound
        /// calls through IAccessListProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AccessList IAccessListProvider.getAccess();
        /// <summary>
        /// The IContainer2 block repeats all 22 members declared publicly above, from getAccess to
        /// getDocumentRefs. If a member is added to or removed from the public set, check whether
        /// each versioned block needs the same change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AccessList IContainer2.getAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainer2.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Access IContainer2.addAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Container IContainer2.addContainer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.remove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.cancelRemove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IContainer2.getProperties();
        /// <summary>
        /// The int result is again passed back untouched, as in the public canDo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IContainer2.canDo([In] KActivityContainer Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Container IContainer2.getParent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IContainer2.getHasChildren();
        /// <summary>
        /// Parameters keep the same [In] and MarshalAs(Interface) markings as the public versions,
        /// so an argument is marshaled the same way whichever interface is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.attachContainerRef([In, MarshalAs(UnmanagedType.Interface)] Container pContainerRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.detachContainerRef([In, MarshalAs(UnmanagedType.Interface)] Container pContainerRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.attachDocumentRef([In, MarshalAs(UnmanagedType.Interface)] Document pDocumentRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.detachDocumentRef([In, MarshalAs(UnmanagedType.Interface)] Document pDocumentRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.attachStoredSearchRef([In, MarshalAs(UnmanagedType.Interface)] StoredSearch pStoredSearchRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer2.detachStoredSearchRef([In, MarshalAs(UnmanagedType.Interface)] StoredSearch pStoredSearchRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IContainer2.getProperty([In] KPropertyIds propertyId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainer2.getContainerRefs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearchList IContainer2.getStoredSearchRefs();
        /// <summary>
        /// This is the last of the 22 IContainer2 members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DocumentList IContainer2.getDocumentRefs();

        /// <summary>
        /// getOwner and attachOwner are the two members added beyond the IContainer2 set. Unlike
        /// the earlier public members, they carry no DispId attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern User getOwner();

        /// <summary>
        /// The owner is passed in only, as an interface pointer. No value comes back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void attachOwner([In, MarshalAs(UnmanagedType.Interface)] User pOwner);

        /// <summary>
        /// The IContainer3 block holds 24 members: the 22 from IContainer2 plus getOwner and
        /// attachOwner.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AccessList IContainer3.getAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainer3.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Access IContainer3.addAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Container IContainer3.addContainer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.remove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.cancelRemove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IContainer3.getProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IContainer3.canDo([In] KActivityContainer Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Container IContainer3.getParent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IContainer3.getHasChildren();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.attachContainerRef([In, MarshalAs(UnmanagedType.Interface)] Container pContainerRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.detachContainerRef([In, MarshalAs(UnmanagedType.Interface)] Container pContainerRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.attachDocumentRef([In, MarshalAs(UnmanagedType.Interface)] Document pDocumentRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.detachDocumentRef([In, MarshalAs(UnmanagedType.Interface)] Document pDocumentRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.attachStoredSearchRef([In, MarshalAs(UnmanagedType.Interface)] StoredSearch pStoredSearchRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.detachStoredSearchRef([In, MarshalAs(UnmanagedType.Interface)] StoredSearch pStoredSearchRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IContainer3.getProperty([In] KPropertyIds propertyId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainer3.getContainerRefs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearchList IContainer3.getStoredSearchRefs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DocumentList IContainer3.getDocumentRefs();
        /// <summary>
        /// This explicit getOwner goes to the same COM object as the public getOwner above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern User IContainer3.getOwner();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer3.attachOwner([In, MarshalAs(UnmanagedType.Interface)] User pOwner);

        /// <summary>
        /// attachKeyword, detachKeyword, getKeywords and getReferencingContainers are the four
        /// members added for IContainer4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void attachKeyword([In, MarshalAs(UnmanagedType.Interface)] IKeyword pKeyword);

        /// <summary>
        /// Mirrors attachKeyword. The keyword is passed in only, as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void detachKeyword([MarshalAs(UnmanagedType.Interface), In] IKeyword pKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IKeywordList getKeywords();

        /// <summary>
        /// Returns a ContainerList like getContainerRefs, but as a separate COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ContainerList getReferencingContainers();

        /// <summary>
        /// The IContainer4 block holds 28 members: the 24 from IContainer3 plus the four keyword
        /// and referencing-container members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern AccessList IContainer4.getAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainer4.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Access IContainer4.addAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Container IContainer4.addContainer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.remove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.cancelRemove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IContainer4.getProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IContainer4.canDo([In] KActivityContainer Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Container IContainer4.getParent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IContainer4.getHasChildren();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.attachContainerRef([In, MarshalAs(UnmanagedType.Interface)] Container pContainerRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.detachContainerRef([In, MarshalAs(UnmanagedType.Interface)] Container pContainerRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.attachDocumentRef([In, MarshalAs(UnmanagedType.Interface)] Document pDocumentRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.detachDocumentRef([In, MarshalAs(UnmanagedType.Interface)] Document pDocumentRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.attachStoredSearchRef([In, MarshalAs(UnmanagedType.Interface)] StoredSearch pStoredSearchRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.detachStoredSearchRef([In, MarshalAs(UnmanagedType.Interface)] StoredSearch pStoredSearchRef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IContainer4.getProperty([In] KPropertyIds propertyId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainer4.getContainerRefs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearchList IContainer4.getStoredSearchRefs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DocumentList IContainer4.getDocumentRefs();
        /// <summary>
        /// Same forwarding as IContainer3.getOwner, repeated so that calls through IContainer4 also
        /// reach the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern User IContainer4.getOwner();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.attachOwner([In, MarshalAs(UnmanagedType.Interface)] User pOwner);
        /// <summary>
        /// The keyword members appear only in the public block and in this IContainer4 block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.attachKeyword([In, MarshalAs(UnmanagedType.Interface)] IKeyword pKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IContainer4.detachKeyword([In, MarshalAs(UnmanagedType.Interface)] IKeyword pKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IKeywordList IContainer4.getKeywords();
        /// <summary>
        /// This is the last explicit implementation. Calls through IContainer4 end here, and no
        /// further interface repeats these members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainer4.getReferencingContainers();

        /// <summary>
        /// commitCascade is public only and has no explicit implementation for any interface in
        /// this class. The cascade value is passed in. Both StringList results are out parameters,
        /// returned as interface pointers and wrapped by the runtime, so callers must declare two
        /// variables to receive them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void commitCascade([In] KCascadeType cascade, [MarshalAs(UnmanagedType.Interface)] out StringList ppBulkContainerFailures, [MarshalAs(UnmanagedType.Interface)] out StringList ppBulkDocumentFailures);
    }
}
