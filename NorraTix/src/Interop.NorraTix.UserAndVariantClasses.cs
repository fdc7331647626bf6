/*
 * Declares runtime-callable wrappers for six server coclasses: a user, a user list, a user summary
 * record, a summary list, a variant list and a single variant. Each class is bound to its CLSID.
 * Its methods are extern stubs with no managed body, so every call crosses into the COM server,
 * and each returned interface pointer comes back wrapped as another NorraTix type. The three list
 * classes share one shape: a count, a typed item getter and an IDispatch getter. UserClass and
 * VariantObjClass both implement ICommittableObject, IPropertyListProvider and IPropertyProvider,
 * so generic code can commit, refresh or read properties on either through those interfaces.
 */
namespace NorraTix
{
    /// <summary>
    /// Managed face of the server's user coclass. The Guid must match the CLSID registered on the
    /// machine, or creating the class fails. ClassInterfaceType.None means the runtime builds no
    /// class interface, so every call goes through one of the listed interfaces. FCanCreate lets
    /// the object be created directly. The event source string is a double-null-terminated list of
    /// source interface names; events arrive through IMitanorEvents_Event.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("3592B2E8-EDB6-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class UserClass : IUser, User, IMitanorEvents_Event, IContainerProvider, IDefaultProvider, IGroupListProvider, IPrivilegeListProvider, IPropertyListProvider, IPropertyProvider, IStoredSearchListProvider, ITemplateListProvider, ICommittableObject, IUser2
    {
        /// <summary>
        /// The public virtual extern members form the class's own surface. Under C# rules each one
        /// also implicitly implements any listed interface method with the same signature that has
        /// no explicit stub further down. MethodImplOptions.InternalCall with extern means the
        /// runtime supplies the body, and the call is forwarded to the wrapped COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void commit();
        /// <summary>
        /// refresh takes and returns nothing. Any effect it has lives entirely on the server
        /// object, because the managed wrapper keeps no fields that it could reload.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void refresh();
        /// <summary>
        /// The returned container arrives as a COM interface pointer (UnmanagedType.Interface), not
        /// as IDispatch, so it is bound early through the NorraTix.Container interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.Container getContainer();
        /// <summary>
        /// remove is tagged with dispatch ID 5 and has no arguments. Whatever it changes happens
        /// inside the server object; nothing is cached on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove();
        /// <summary>
        /// cancelRemove, like remove, is a bare void call with no parameters. Its only link to
        /// remove is whatever state the server keeps between the two calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void cancelRemove();
        /// <summary>
        /// A null interface pointer from the server comes back as a null reference. Check the
        /// result before use; the wrapper does not turn it into an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.Default getDefault();
        /// <summary>
        /// The group list arrives as an interface pointer and is wrapped as NorraTix.GroupList.
        /// Calls made through an IGroupListProvider reference do not land here; they go to the
        /// explicit stub further down.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.GroupList getGroups();
        /// <summary>
        /// getLockedDocuments has no provider-interface stub. Apart from the explicit IUser2 stub,
        /// this public member is the only way to reach it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.DocumentList getLockedDocuments();
        /// <summary>
        /// getPrivileges (ID 10) and getEffectivePrivileges (ID 11) return the same managed type.
        /// They differ only in dispatch ID and name, so late-bound code must not mix up the two
        /// IDs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.PrivilegeList getPrivileges();
        /// <summary>
        /// Returns a second PrivilegeList wrapper. It shares no managed state with the one from
        /// getPrivileges; each is a separate wrapper around whatever pointer the server hands back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.PrivilegeList getEffectivePrivileges();
        /// <summary>
        /// When the object is reached through an IPropertyListProvider reference, the explicit stub
        /// below handles the call instead of this one. Both stubs still reach the same server
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.PropertyList getProperties();
        /// <summary>
        /// Stored searches come back as an interface pointer wrapped as NorraTix.StoredSearchList.
        /// A null pointer becomes a null reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.StoredSearchList getStoredSearches();
        /// <summary>
        /// getTemplates takes no filter. The overload-like getTemplatesByType at the end of the
        /// class takes a KType_Template and has its own dispatch ID, 21.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.TemplateList getTemplates();
        /// <summary>
        /// canDo returns the server's answer as a raw 32-bit int with no conversion to bool.
        /// Callers compare it themselves. The KActivityUser argument crosses as its underlying
        /// integer value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int canDo([global::System.Runtime.InteropServices.In] global::NorraTix.KActivityUser Activity);
        /// <summary>
        /// attachPrivilege and detachPrivilege take the privilege as a COM interface pointer. A
        /// managed object passed here must implement NorraTix.Privilege, or marshalling fails before
        /// the server is reached.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void attachPrivilege([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.Privilege pPrivilege);
        /// <summary>
        /// Passing null sends a null interface pointer to the server; nothing on the managed side
        /// rejects it first. detachPrivilege is tagged with ID 17, next to attachPrivilege's 16.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void detachPrivilege([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.Privilege pPrivilege);
        /// <summary>
        /// The KPropertyIds value is passed by value as its underlying integer. The returned
        /// IProperty pointer is wrapped as NorraTix.IProperty, or is null if the server returns
        /// none.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.IProperty getProperty([global::System.Runtime.InteropServices.In] global::NorraTix.KPropertyIds propertyId);
        /// <summary>
        /// Shared containers come back as a ContainerList wrapper, a different type from the single
        /// Container that getContainer returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.ContainerList getSharedContainers();
        /// <summary>
        /// The marshaller allocates a BSTR for each string for the length of the call and frees it
        /// afterwards. A null string crosses as a null BSTR. Argument order matters, because both
        /// parameters have the same type and a swap would still compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setPassword([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string oldPassword, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string newPassword);
        /// <summary>
        /// Explicit stub. A call made through an IContainerProvider reference binds here rather
        /// than to the public getContainer, and the runtime routes it through that interface on the
        /// COM object. The public method and this stub reach the same server object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.Container global::NorraTix.IContainerProvider.getContainer();
        /// <summary>
        /// Same pattern for IDefaultProvider. Removing this stub would let the public getDefault
        /// implement the interface implicitly, which changes which stub the runtime routes
        /// interface calls through.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.Default global::NorraTix.IDefaultProvider.getDefault();
        /// <summary>
        /// This stub serves callers that hold the object only as an IGroupListProvider.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.GroupList global::NorraTix.IGroupListProvider.getGroups();
        /// <summary>
        /// This stub serves IPrivilegeListProvider callers. That interface exposes getPrivileges
        /// only, not getEffectivePrivileges.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PrivilegeList global::NorraTix.IPrivilegeListProvider.getPrivileges();
        /// <summary>
        /// Code written against IPropertyListProvider, and so able to handle users and variants
        /// alike, reaches the user object's property list through this stub.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PropertyList global::NorraTix.IPropertyListProvider.getProperties();
        /// <summary>
        /// The KPropertyIds argument keeps the same In marshalling as the public getProperty. Both
        /// carry the same enum value to the server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.IProperty global::NorraTix.IPropertyProvider.getProperty([global::System.Runtime.InteropServices.In] global::NorraTix.KPropertyIds propertyId);
        /// <summary>
        /// This stub serves IStoredSearchListProvider callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.StoredSearchList global::NorraTix.IStoredSearchListProvider.getStoredSearches();
        /// <summary>
        /// This stub serves ITemplateListProvider callers. Only the unfiltered getTemplates is
        /// reachable this way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.TemplateList global::NorraTix.ITemplateListProvider.getTemplates();
        /// <summary>
        /// ICommittableObject callers commit through this stub. VariantObjClass has a matching pair
        /// of stubs, so one ICommittableObject reference can commit either kind of object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.ICommittableObject.commit();
        /// <summary>
        /// refresh reached through ICommittableObject. It pairs with the commit stub just above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.ICommittableObject.refresh();
        /// <summary>
        /// IUser2 gets explicit stubs for every member it shares with the public surface, from
        /// commit through setPassword. Each call made through an IUser2 reference binds here and is
        /// routed through that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.IUser2.commit();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.IUser2.refresh();
        /// <summary>
        /// The IUser2 stubs keep the same return MarshalAs settings as their public counterparts.
        /// If the two differed, the same server method would yield differently marshalled results
        /// depending on the reference type used.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.Container global::NorraTix.IUser2.getContainer();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.IUser2.remove();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.IUser2.cancelRemove();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.Default global::NorraTix.IUser2.getDefault();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.GroupList global::NorraTix.IUser2.getGroups();
        /// <summary>
        /// getLockedDocuments is reachable through IUser2 as well as the public surface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.DocumentList global::NorraTix.IUser2.getLockedDocuments();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PrivilegeList global::NorraTix.IUser2.getPrivileges();
        /// <summary>
        /// The IUser2 view of getEffectivePrivileges. It has the same signature and marshalling as
        /// the public method with dispatch ID 11.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PrivilegeList global::NorraTix.IUser2.getEffectivePrivileges();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PropertyList global::NorraTix.IUser2.getProperties();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.StoredSearchList global::NorraTix.IUser2.getStoredSearches();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.TemplateList global::NorraTix.IUser2.getTemplates();
        /// <summary>
        /// As on the public canDo, the result stays a raw int here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::NorraTix.IUser2.canDo([global::System.Runtime.InteropServices.In] global::NorraTix.KActivityUser Activity);
        /// <summary>
        /// As on the public method, a managed argument must implement NorraTix.Privilege before it
        /// can be marshalled as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.IUser2.attachPrivilege([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.Privilege pPrivilege);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.IUser2.detachPrivilege([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.Privilege pPrivilege);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.IProperty global::NorraTix.IUser2.getProperty([global::System.Runtime.InteropServices.In] global::NorraTix.KPropertyIds propertyId);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.ContainerList global::NorraTix.IUser2.getSharedContainers();
        /// <summary>
        /// Same BSTR marshalling for both password strings as the public setPassword: allocated for
        /// the call and freed afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.IUser2.setPassword([global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string oldPassword, [global::System.Runtime.InteropServices.In()][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string newPassword);
        /// <summary>
        /// getTemplatesByType has no explicit stub. It implicitly implements whichever listed
        /// interface declares a matching member, and is otherwise reachable on the class itself.
        /// The KType_Template value crosses as its underlying integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.TemplateList getTemplatesByType([global::System.Runtime.InteropServices.In] global::NorraTix.KType_Template templateType);
    }
    /// <summary>
    /// User list wrapper with a different CLSID from UserClass. It offers a count, a User-typed
    /// getter and an IDispatch getter. The explicit NorraTix.IList stubs let generic list code walk
    /// it without knowing the element type.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("C3D1A0B6-EDB1-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class UserListClass : IUserList, UserList, IMitanorEvents_Event, IList
    {
        /// <summary>
        /// The count comes straight from the server on every call; nothing is cached in the
        /// wrapper. Loops that re-read it each pass will see any change the server reports.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int getCount();
        /// <summary>
        /// Returns the item already bound early as NorraTix.User, so no cast is needed. The range
        /// of lIndex is whatever the server accepts; the wrapper does no bounds check of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.User getUserAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// Returns the same kind of item as an IDispatch-based object. Casting it to a NorraTix
        /// interface makes the runtime call QueryInterface, and an InvalidCastException results if
        /// the object lacks that interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// NorraTix.IList stubs, not System.Collections.IList. Code holding only a NorraTix.IList
        /// reference lands on these and gets untyped objects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::NorraTix.IList.getCount();
        /// <summary>
        /// The IDispatch marshalling matches the public getObjectAt, so both routes return the same
        /// kind of late-bound object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object global::NorraTix.IList.getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
    }
    /// <summary>
    /// Read-only summary of a user. Every member is a getter with no arguments. It implements
    /// neither ICommittableObject nor the provider interfaces, so nothing can be committed or
    /// refreshed through it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("767D3DCE-EC63-11D3-815C-00A024575E9B")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class UserQuickInfoClass : IUserQuickInfo, UserQuickInfo, IMitanorEvents_Event
    {
        /// <summary>
        /// The id is returned as a plain 32-bit int. Nothing in this file maps it back to a
        /// UserClass object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int getId();
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaller frees the BSTR. A
        /// null BSTR becomes a null string, so callers should be ready for null as well as an empty
        /// string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getLoginName();
        /// <summary>
        /// Same BSTR handling as getLoginName: the result can be null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getRealName();
        /// <summary>
        /// No MarshalAs is given, so System.DateTime uses its default COM mapping, the OLE
        /// Automation DATE type. The value carries no time-zone information.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::System.DateTime getCreationDate();
        /// <summary>
        /// BSTR return, copied and freed by the marshaller. Null is possible.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getComment();
        /// <summary>
        /// Same BSTR pattern as the other string getters in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getDirectoryName();
    }
    /// <summary>
    /// List of UserQuickInfo items. It has the same shape as UserListClass but a different CLSID
    /// and item type, so generic code can walk it through NorraTix.IList as well.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("65586DC6-EDBB-11D3-815D-00A024575E9B")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class UserQuickInfoListClass : IUserQuickInfoList, UserQuickInfoList, IMitanorEvents_Event, IList
    {
        /// <summary>
        /// The count is fetched from the server on each call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int getCount();
        /// <summary>
        /// The item is returned already bound as NorraTix.UserQuickInfo. No bounds checking happens
        /// on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.UserQuickInfo getUserQuickInfoAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// The late-bound alternative to getUserQuickInfoAt. A cast on the result triggers
        /// QueryInterface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// Generic-list stub; NorraTix.IList callers reach the count here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::NorraTix.IList.getCount();
        /// <summary>
        /// Untyped item access for NorraTix.IList callers. The IDispatch marshalling matches the
        /// public getObjectAt.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object global::NorraTix.IList.getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
    }
    /// <summary>
    /// Variant list wrapper. Like the other two lists it exposes a count, a typed getter and an
    /// IDispatch getter, and it implements NorraTix.IList explicitly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("C3D1A0B8-EDB1-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class VariantListClass : IVariantList, VariantList, IMitanorEvents_Event, IList
    {
        /// <summary>
        /// The item count is read live from the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int getCount();
        /// <summary>
        /// Returns NorraTix.VariantObj, the server's document variant. It is not System.Object, and
        /// not the COM VARIANT type despite the name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.VariantObj getVariantAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// Untyped counterpart of getVariantAt. Cast the result to VariantObj or another NorraTix
        /// interface to use it early-bound.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// The count stub for NorraTix.IList callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::NorraTix.IList.getCount();
        /// <summary>
        /// The untyped item stub for NorraTix.IList callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        extern object global::NorraTix.IList.getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
    }
    /// <summary>
    /// Single variant wrapper. Through ICommittableObject, IPropertyListProvider and
    /// IPropertyProvider it shares commit, refresh, getProperties and getProperty with UserClass,
    /// while canDo takes its own activity enum.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("3592B2EA-EDB6-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class VariantObjClass : IVariant, VariantObj, IMitanorEvents_Event, IPropertyListProvider, IPropertyProvider, ICommittableObject
    {
        /// <summary>
        /// Dispatch IDs 1 and 2 are shared with UserClass's commit and refresh. The numbers are the
        /// same but the objects are different.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void commit();
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void refresh();
        /// <summary>
        /// getProperties is tagged with dispatch ID 6 here, whereas UserClass uses 12. Late-bound
        /// callers cannot reuse one ID for both classes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.PropertyList getProperties();
        /// <summary>
        /// canDo takes KActivityVariant, not KActivityUser, so a user activity value does not
        /// compile here. The int result is returned unconverted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int canDo([global::System.Runtime.InteropServices.In] global::NorraTix.KActivityVariant Activity);
        /// <summary>
        /// Dispatch ID 8, against 18 on UserClass. The KPropertyIds argument crosses as its
        /// underlying integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.IProperty getProperty([global::System.Runtime.InteropServices.In] global::NorraTix.KPropertyIds propertyId);
        /// <summary>
        /// Explicit stubs let provider-interface callers reach a variant's properties through the
        /// same code path they use for users.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PropertyList global::NorraTix.IPropertyListProvider.getProperties();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.IProperty global::NorraTix.IPropertyProvider.getProperty([global::System.Runtime.InteropServices.In] global::NorraTix.KPropertyIds propertyId);
        /// <summary>
        /// ICommittableObject stubs for the variant. Shared commit and refresh code reaches the
        /// variant through these stubs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.ICommittableObject.commit();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::NorraTix.ICommittableObject.refresh();
    }
}
