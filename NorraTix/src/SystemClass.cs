/*
 * Wraps a COM class for a server's system-level object. It offers getters for lists and single
 * objects, creators for new items, lookups of one property or user, an activity check, and commit
 * and refresh. No member has a body: every method is an extern InternalCall member, and the
 * runtime supplies it by forwarding the call to the COM object, marshalling arguments and results
 * as each signature's attributes say. Each member with a DispId has a matching explicit ISystem2
 * copy in the same order, and many also have an explicit copy for a narrower provider interface. A
 * caller can therefore use whichever of these interfaces it holds without casting to the class.
 * Returned lists and objects arrive as runtime callable wrappers, and a failing HRESULT from the
 * server surfaces as a managed exception rather than as a return value.
 */
namespace NorraTix
{
    /// <summary>
    /// The runtime creates this type from the COM class whose identifier is in the Guid attribute
    /// below. Changing that GUID makes instantiation fail with a class-not-registered error, unless
    /// the new value is registered on the machine.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("3592B2D2-EDB6-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("NorraTix.IMitanorEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class SystemClass : ISystem, IMitanorEvents_Event, IArchiveListProvider, IBackupListProvider, ICreatableCategoryListProvider, ICreatableDateLookupListProvider, ICreatableGroupListProvider, ICreatableNumberLookupListProvider, _ICreatablePermissionListProvider, ICreatablePolicyListProvider, _ICreatablePrivilegeListProvider, ICreatableScheduleListProvider, ICreatableTextLookupListProvider, _ICreatableThesaurusListProvider, ICreatableUserListProvider, _ICreatableVariantListProvider, IDatabaseProvider, IDefaultProvider, ILanguageListProvider, ILookupListProvider, IMediaProvider, IPoolProvider, IPropertyListProvider, IPropertyProvider, IReclaimListProvider, IRenditionDefListProvider, ISessionInfoListProvider, IStorageDefListProvider, ITaskListProvider, ICommittableObject, ICategoryListProvider, IGroupListProvider, IPermissionListProvider, IPolicyListProvider, IPrivilegeListProvider, IScheduleListProvider, IThesaurusListProvider, IUserListProvider, IUserQuickInfoListProvider, IVariantListProvider, IServerListProvider, ICollectionListProvider, ISystem2
    {
        /// <summary>
        /// canDo returns an int, not a bool, because the COM signature returns an integer value.
        /// Callers should not assume the only possible results are 0 and 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int canDo([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KActivitySystem Activity) ;

        /// <summary>
        /// commit sends pending changes to the server, and refresh reloads state from it. Both act
        /// on the same COM object, so a refresh before commit can overwrite edits that have not
        /// been sent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void commit() ;

        // refresh takes no arguments and returns nothing, so its only effect is on the server-side
        // object. Its DispId of 3 follows commit's 2, and late-bound callers that invoke by
        // dispatch ID rely on these numbers staying as they are.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void refresh() ;

        /// <summary>
        /// Interface-typed returns marshal a COM interface pointer into a runtime callable wrapper.
        /// The wrapper keeps the underlying object alive until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.UserList getUsers() ;

        /// <summary>
        /// The add methods return a new object from the server. Going by the commit method on
        /// ICommittableObject, the new object is likely persisted only once it is committed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.User addUser() ;

        // getGroups returns the whole group list as one interface wrapper, while getGroup at the
        // end of the class fetches a single group by a 32-bit ID. The DispId of 6 mirrors the COM
        // interface and should not be renumbered on its own.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.GroupList getGroups() ;

        // addGroup takes no arguments, so anything about the new group has to be set on the
        // returned Group wrapper. The same creator is also reachable through
        // ICreatableGroupListProvider and ISystem2 further down.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Group addGroup() ;

        // getProperties returns the full property list. getProperty further down instead picks one
        // property by a KPropertyIds value, and both return interface pointers wrapped by the
        // runtime.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.PropertyList getProperties() ;

        /// <summary>
        /// pPropertyId is marshalled as an interface pointer. Passing null sends a null pointer,
        /// and the server decides how to handle it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.IPropertyDef getFixedPropertyDef([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] NorraTix.PropertyIdObj pPropertyId) ;

        // getRenditionDefs passes no parameters, so the call cannot narrow what comes back from
        // the server. Whatever the server sends arrives as a RenditionDefList wrapper, just like
        // the storage definition list on the next DispId.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.RenditionDefList getRenditionDefs() ;

        // The DispIds run 10, 11, 12 here, then skip 13 before getVariants. These values come from
        // the COM interface, and closing the gaps by renumbering would break their correspondence
        // with it.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.StorageDefList getStorageDefs() ;

        // getThesauruses has a creator, addThesaurus, declared further down without a DispId. Both
        // are also reachable through the thesaurus provider interfaces that the class lists.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.ThesaurusList getThesauruses() ;

        // getVariants returns VariantList, while its creator addVariant returns VariantObj. Code
        // that both creates variants and reads the list therefore handles two distinct wrapper
        // types.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.VariantList getVariants() ;

        // The class declares a getter for languages but no creator for them. The language list is
        // reached through this member, ILanguageListProvider and ISystem2.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.LanguageList getLanguages() ;

        // getPolicies and addPolicy sit on adjacent DispIds 17 and 18. This is the same
        // getter-then-creator pairing used for users (4, 5), groups (6, 7) and schedules (27, 28).
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.PolicyList getPolicies() ;

        // addPolicy takes no arguments. The returned Policy wrapper is the caller's only handle,
        // from this call, on the item just created.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Policy addPolicy() ;

        // getDefault returns a single Default object rather than a list. The same member is also
        // declared for IDefaultProvider and ISystem2.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Default getDefault() ;

        // The DispId jumps from 19 to 21 here. Like the other gaps, these values mirror the COM
        // interface's dispatch IDs and should not be changed apart from it.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.BackupList getBackups() ;

        // getArchives appears three times in the class: here with DispId 22, as the explicit
        // IArchiveListProvider member, and as the explicit ISystem2 member.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.ArchiveList getArchives() ;

        // Like every getter here, getSessionInfos does no work in managed code. If the server
        // returns a failing HRESULT, the runtime turns it into a managed exception, a COMException
        // when it has no closer match, instead of returning a value.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.SessionInfoList getSessionInfos() ;

        // DispIds 24 to 26 are skipped between getSessionInfos and getSchedules. getSchedules
        // pairs with addSchedule on DispId 28.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.ScheduleList getSchedules() ;

        // addSchedule returns a new Schedule wrapper. The same creator is also declared for
        // ICreatableScheduleListProvider and ISystem2 further down.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Schedule addSchedule() ;

        // The class declares a getter for tasks but no creator, so no member of this class adds a
        // task.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.TaskList getTasks() ;

        // getDatabase returns one Database object through an interface-marshalled result. If the
        // server hands back a null pointer with a success code, the caller receives null rather
        // than an exception, so a null check is needed before use.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Database getDatabase() ;

        // getReclaims is the last parameterless getter before the gap at DispIds 32 and 33, and
        // getMedia follows at 34.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.ReclaimList getReclaims() ;

        // getMedia returns a single Media object, not a list. Its explicit copies for
        // IMediaProvider and ISystem2 return the same type.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Media getMedia() ;

        /// <summary>
        /// The same objType value should be passed to getCategories and addCategory, so that a new
        /// category lands in the list that is read back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.CategoryList getCategories([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KObjectType objType) ;

        // Unlike the other creators, addCategory needs a KObjectType argument. The enum crosses to
        // COM as its underlying integer value, and the In attribute marks it as input only, so
        // nothing is copied back into the caller's variable.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Category addCategory([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KObjectType objType) ;

        // getPool returns one Pool object. The DispIds resume at 37 after the two category members
        // at 35 and 36.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Pool getPool() ;

        // getPrivileges has a creator, addPrivilege, declared lower down with no DispId. DispId
        // 39, between this getter and getPermissions, is not used in the class.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.PrivilegeList getPrivileges() ;

        // getPermissions likewise pairs with addPermission, declared further down without a
        // DispId. DispId 41 is skipped before getLookups.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.PermissionList getPermissions() ;

        // getLookups returns one combined LookupList. Creation is split by kind into
        // addDateLookup, addNumberLookup and addTextLookup on the next three DispIds.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.LookupList getLookups() ;

        // None of the three lookup creators takes an argument, so the choice of method, not a
        // parameter, decides which kind of lookup is created. This one returns a DateLookup.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.DateLookup addDateLookup() ;

        // addNumberLookup returns a NumberLookup wrapper. Like its two siblings it has this
        // DispId-numbered public form, an ICreatableNumberLookupListProvider copy and an ISystem2
        // copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.NumberLookup addNumberLookup() ;

        // addTextLookup completes the set of typed lookup creators at DispId 45. It also has
        // explicit copies for its own creatable provider interface and for ISystem2.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.TextLookup addTextLookup() ;

        // getProperty picks a property by a KPropertyIds enum value and returns it through
        // IProperty. getFixedPropertyDef instead takes a PropertyIdObj wrapper and returns an
        // IPropertyDef, so the two members are keyed differently and return different kinds of
        // object.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.IProperty getProperty([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KPropertyIds propertyId) ;

        /// <summary>
        /// bstrKey and bstrValue are marshalled as BSTRs. A null string becomes a null BSTR, which
        /// is not the same as an empty string once it reaches the server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.TemplateList getTemplates([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KType_Template templateType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValue) ;

        // getServers returns a ServerList. It and the members after it sit on DispIds 48 to 51
        // with no gaps.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.ServerList getServers() ;

        // getCollections takes no filter. getTemplates, just above, is the one getter here that
        // takes a template type and two strings.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.CollectionList getCollections() ;

        // getUsersQuickInfo returns a UserQuickInfoList, a list type separate from the UserList
        // returned by getUsers. The two wrappers are different types and cannot be used in place
        // of each other.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.UserQuickInfoList getUsersQuickInfo() ;

        /// <summary>
        /// userId is passed to COM unchanged as a 32-bit integer. Lookups by ID go through this
        /// method, while getUsers returns the whole list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.User getUser([global::System.Runtime.InteropServices.InAttribute()] int userId) ;

        /// <summary>
        /// This is the explicit implementation for IArchiveListProvider. It carries no DispId
        /// attribute because its dispatch identity comes from that interface's own declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ArchiveList NorraTix.IArchiveListProvider.getArchives() ;

        // Explicit implementations such as this one are not visible on a SystemClass reference.
        // They are called only through a reference typed as their interface, for example after
        // casting the object to IBackupListProvider.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.BackupList NorraTix.IBackupListProvider.getBackups() ;

        /// <summary>
        /// addCategory is declared on several interfaces. Each explicit copy must keep the In
        /// attribute on objType to match its interface's marshalling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Category NorraTix.ICreatableCategoryListProvider.addCategory([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KObjectType objType) ;

        // Each explicit creator carries the same Interface return marshalling as its public
        // counterpart, so both paths hand the caller a runtime callable wrapper for the new
        // object.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.DateLookup NorraTix.ICreatableDateLookupListProvider.addDateLookup() ;

        // Code holding only ICreatableGroupListProvider reaches addGroup here, without needing a
        // reference to ISystem, ISystem2 or the class.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Group NorraTix.ICreatableGroupListProvider.addGroup() ;

        // This copy serves callers holding ICreatableNumberLookupListProvider. Its empty parameter
        // list and NumberLookup return type match the public addNumberLookup.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.NumberLookup NorraTix.ICreatableNumberLookupListProvider.addNumberLookup() ;

        /// <summary>
        /// addPermission, addPrivilege, addThesaurus, addVariant and getGroup are public virtual
        /// but carry no DispId attribute. Their dispatch identity comes from the interfaces that
        /// declare them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Permission addPermission() ;

        // Because this explicit member exists, a call made through ICreatablePolicyListProvider
        // binds to it and not to the public virtual addPolicy, even though both share a signature.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Policy NorraTix.ICreatablePolicyListProvider.addPolicy() ;

        // addPrivilege returns a Privilege wrapper. Being public, it satisfies any implemented
        // interface member of the same signature that has no explicit copy in this class.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Privilege addPrivilege() ;

        // This explicit addSchedule serves ICreatableScheduleListProvider callers. The public
        // addSchedule with DispId 28 remains the form called through a class reference.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Schedule NorraTix.ICreatableScheduleListProvider.addSchedule() ;

        // This copy serves ICreatableTextLookupListProvider. Its signature, return type included,
        // must match that interface's declaration exactly, or the explicit implementation does not
        // compile.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.TextLookup NorraTix.ICreatableTextLookupListProvider.addTextLookup() ;

        // addThesaurus is the only creator for thesauruses in the class. Being public, it can be
        // called directly on a SystemClass reference as well as through an interface.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Thesaurus addThesaurus() ;

        // This explicit addUser serves callers holding ICreatableUserListProvider. The public
        // addUser and the ISystem2 copy take the same empty argument list and return the same User
        // type.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.User NorraTix.ICreatableUserListProvider.addUser() ;

        // addVariant returns an interface pointer marshalled into a runtime callable wrapper, so a
        // null pointer sent back with a success code reaches the caller as null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.VariantObj addVariant() ;

        // IDatabaseProvider exposes only database access here. Code that needs just the Database
        // object can therefore depend on this narrow interface instead of the whole system
        // surface.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Database NorraTix.IDatabaseProvider.getDatabase() ;

        // getDefault through IDefaultProvider returns the same Default type as the public
        // getDefault, so results from either path can be handled by the same code.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Default NorraTix.IDefaultProvider.getDefault() ;

        // ILanguageListProvider callers reach the language list here. A failing call surfaces as
        // an exception, the same as through the public getLanguages.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.LanguageList NorraTix.ILanguageListProvider.getLanguages() ;

        // ILookupListProvider covers only reading lookups. The three lookup creators are reached
        // through their own creatable provider interfaces above.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.LookupList NorraTix.ILookupListProvider.getLookups() ;

        // This explicit getMedia has no DispId of its own and returns the same Media type as the
        // public member with DispId 34.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Media NorraTix.IMediaProvider.getMedia() ;

        // Code typed as IPoolProvider reaches the pool here. The returned Pool is an interface
        // wrapper, like every other object result in the class.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Pool NorraTix.IPoolProvider.getPool() ;

        // This is the list form for IPropertyListProvider. Access to a single property by enum
        // goes through the IPropertyProvider copy just below.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.PropertyList NorraTix.IPropertyListProvider.getProperties() ;

        // The KPropertyIds argument keeps its In attribute here, as in the public getProperty, and
        // the enum crosses to COM as its underlying integer.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.IProperty NorraTix.IPropertyProvider.getProperty([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KPropertyIds propertyId) ;

        // IReclaimListProvider callers reach the reclaim list through this member. The class
        // declares no creator for reclaims.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ReclaimList NorraTix.IReclaimListProvider.getReclaims() ;

        // Rendition definitions are read through this explicit member, the ISystem2 copy or the
        // public getRenditionDefs. All three return RenditionDefList wrappers.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.RenditionDefList NorraTix.IRenditionDefListProvider.getRenditionDefs() ;

        // Session information is read-only in the class. This getter and its two siblings are the
        // only members that deal with sessions.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.SessionInfoList NorraTix.ISessionInfoListProvider.getSessionInfos() ;

        // Storage definitions, like rendition definitions, have a getter on a provider interface
        // and no creator in the class.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.StorageDefList NorraTix.IStorageDefListProvider.getStorageDefs() ;

        // This getTasks copy serves ITaskListProvider. No member of the class creates tasks, so
        // this interface gives read access only.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.TaskList NorraTix.ITaskListProvider.getTasks() ;

        /// <summary>
        /// commit and refresh are declared on ICommittableObject, ISystem2 and the public class
        /// surface. All three paths reach the same COM methods, so callers holding any of those
        /// interfaces see the same behavior.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.ICommittableObject.commit() ;

        // Through ICommittableObject, refresh is paired with the commit above it. Code written
        // against that interface alone can save and reload without knowing the concrete system
        // type.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.ICommittableObject.refresh() ;

        // The category getter on ICategoryListProvider takes the same In-marked KObjectType
        // argument as the creator on ICreatableCategoryListProvider.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.CategoryList NorraTix.ICategoryListProvider.getCategories([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KObjectType objType) ;

        // Reading groups through IGroupListProvider and creating them through
        // ICreatableGroupListProvider are split across two interfaces, and the class implements
        // both.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.GroupList NorraTix.IGroupListProvider.getGroups() ;

        // Permissions are read here through IPermissionListProvider. Their creator, addPermission,
        // is a public member of the class with no explicit copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.PermissionList NorraTix.IPermissionListProvider.getPermissions() ;

        // IPolicyListProvider provides the read side for policies. Its creating counterpart is the
        // explicit ICreatablePolicyListProvider.addPolicy above.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.PolicyList NorraTix.IPolicyListProvider.getPolicies() ;

        // IPrivilegeListProvider callers get privilege lists through this member. addPrivilege is
        // the public creator that goes with it.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.PrivilegeList NorraTix.IPrivilegeListProvider.getPrivileges() ;

        // Schedules have a read interface here and a creatable interface above. The public
        // getSchedules and addSchedule sit on DispIds 27 and 28.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ScheduleList NorraTix.IScheduleListProvider.getSchedules() ;

        // This explicit getThesauruses serves IThesaurusListProvider and returns the same
        // ThesaurusList type as the public member with DispId 12.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ThesaurusList NorraTix.IThesaurusListProvider.getThesauruses() ;

        // IUserListProvider callers get the full user list here. Looking up a single user by ID is
        // available only on the public getUser and its ISystem2 copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.UserList NorraTix.IUserListProvider.getUsers() ;

        // The quick-info list has its own provider interface, separate from IUserListProvider, and
        // returns a different list type from it.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.UserQuickInfoList NorraTix.IUserQuickInfoListProvider.getUsersQuickInfo() ;

        // Variant lists are read through this member. Their creator, addVariant, is public and has
        // no explicit copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.VariantList NorraTix.IVariantListProvider.getVariants() ;

        // Server lists can be reached through IServerListProvider, through ISystem2 and through
        // the public getServers with DispId 48.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ServerList NorraTix.IServerListProvider.getServers() ;

        // This serves the last provider interface in the class's list. After it come the ISystem2
        // copies of the members that carry DispIds.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.CollectionList NorraTix.ICollectionListProvider.getCollections() ;

        /// <summary>
        /// This is the ISystem2 copy of canDo. Its int return type and In-marked enum parameter
        /// must stay identical to the public canDo so that both slots marshal the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int NorraTix.ISystem2.canDo([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KActivitySystem Activity) ;

        // After canDo, the ISystem2 copies follow in the same order as the public members with
        // DispIds, starting with commit and refresh. Code typed as ISystem2 therefore needs no
        // cast to any narrower provider.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.ISystem2.commit() ;

        // refresh on ISystem2 takes no arguments and returns nothing, the same as the public
        // refresh and the ICommittableObject copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.ISystem2.refresh() ;

        // The ISystem2 getUsers returns the same UserList type as the public member and the
        // IUserListProvider copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.UserList NorraTix.ISystem2.getUsers() ;

        // Creating a user through ISystem2 goes through this copy. The other two routes are the
        // public addUser and ICreatableUserListProvider.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.User NorraTix.ISystem2.addUser() ;

        // The ISystem2 getGroups mirrors the public getGroups with DispId 6 and returns the same
        // GroupList type.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.GroupList NorraTix.ISystem2.getGroups() ;

        // The ISystem2 addGroup mirrors the public addGroup. It takes no group ID, so an ID for
        // use with getGroup is not supplied through this call.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Group NorraTix.ISystem2.addGroup() ;

        // The ISystem2 property list getter returns the same PropertyList as the public form and
        // the IPropertyListProvider form.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.PropertyList NorraTix.ISystem2.getProperties() ;

        // The ISystem2 copy must keep the In and Interface markings on pPropertyId to match the
        // public getFixedPropertyDef. Otherwise the PropertyIdObj argument would be marshalled
        // differently on the two paths.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.IPropertyDef NorraTix.ISystem2.getFixedPropertyDef([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] NorraTix.PropertyIdObj pPropertyId) ;

        // The ISystem2 copy of getRenditionDefs returns a RenditionDefList, like the public member
        // at DispId 10.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.RenditionDefList NorraTix.ISystem2.getRenditionDefs() ;

        // The ISystem2 copy of getStorageDefs, like its siblings, can be called only through an
        // ISystem2-typed reference.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.StorageDefList NorraTix.ISystem2.getStorageDefs() ;

        // This is the ISystem2 thesaurus getter. The class has no ISystem2-specific copy of
        // addThesaurus.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ThesaurusList NorraTix.ISystem2.getThesauruses() ;

        // This is the ISystem2 variant getter. As with thesauruses, the creator addVariant has no
        // ISystem2-specific copy here.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.VariantList NorraTix.ISystem2.getVariants() ;

        // The ISystem2 copy of getLanguages returns LanguageList, as the public and
        // ILanguageListProvider forms do.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.LanguageList NorraTix.ISystem2.getLanguages() ;

        // This is the ISystem2 policy list getter, paired with the ISystem2 addPolicy just below.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.PolicyList NorraTix.ISystem2.getPolicies() ;

        // With the public member and the ICreatablePolicyListProvider copy, this ISystem2
        // addPolicy is the third declaration of the same creator signature.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Policy NorraTix.ISystem2.addPolicy() ;

        // In the ISystem2 copy of getDefault, a null interface pointer from the server also comes
        // back to the caller as null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Default NorraTix.ISystem2.getDefault() ;

        // The ISystem2 copy of getBackups is the third declaration of this getter in the class.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.BackupList NorraTix.ISystem2.getBackups() ;

        // The ISystem2 copy of getArchives returns ArchiveList, like the public and
        // IArchiveListProvider forms.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ArchiveList NorraTix.ISystem2.getArchives() ;

        // Session information can be reached here, through ISessionInfoListProvider and through
        // the public member with DispId 23.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.SessionInfoList NorraTix.ISystem2.getSessionInfos() ;

        // This is the ISystem2 schedule getter, paired with the ISystem2 addSchedule below.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ScheduleList NorraTix.ISystem2.getSchedules() ;

        // The ISystem2 addSchedule returns a new Schedule wrapper, as the public addSchedule at
        // DispId 28 does.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Schedule NorraTix.ISystem2.addSchedule() ;

        // Besides ITaskListProvider and the public member, this ISystem2 copy is the remaining
        // route to the task list.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.TaskList NorraTix.ISystem2.getTasks() ;

        // The ISystem2 copy of getDatabase returns the single Database object.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Database NorraTix.ISystem2.getDatabase() ;

        // The ISystem2 copy of getReclaims returns ReclaimList, like the other two declarations.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ReclaimList NorraTix.ISystem2.getReclaims() ;

        // The ISystem2 copy of getMedia returns the single Media object.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Media NorraTix.ISystem2.getMedia() ;

        // In the ISystem2 getCategories, the KObjectType parameter marshals as the enum's integer
        // value, as it does in the public form.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.CategoryList NorraTix.ISystem2.getCategories([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KObjectType objType) ;

        // This ISystem2 addCategory is the third declaration with the same KObjectType signature,
        // after the public member and the ICreatableCategoryListProvider copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Category NorraTix.ISystem2.addCategory([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KObjectType objType) ;

        // The ISystem2 copy of getPool returns the single Pool object.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.Pool NorraTix.ISystem2.getPool() ;

        // This is the ISystem2 privilege list getter. addPrivilege has no ISystem2-specific copy
        // here.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.PrivilegeList NorraTix.ISystem2.getPrivileges() ;

        // This is the ISystem2 permission list getter. addPermission likewise has no
        // ISystem2-specific copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.PermissionList NorraTix.ISystem2.getPermissions() ;

        // The ISystem2 copy of getLookups is followed by the three typed lookup creators, in the
        // same order as the public DispIds 43 to 45.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.LookupList NorraTix.ISystem2.getLookups() ;

        // The ISystem2 date lookup creator returns a DateLookup and takes no arguments.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.DateLookup NorraTix.ISystem2.addDateLookup() ;

        // The ISystem2 number lookup creator returns a NumberLookup and takes no arguments.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.NumberLookup NorraTix.ISystem2.addNumberLookup() ;

        // The ISystem2 text lookup creator returns a TextLookup and takes no arguments.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.TextLookup NorraTix.ISystem2.addTextLookup() ;

        // The ISystem2 getProperty selects a property by KPropertyIds, the same enum-keyed lookup
        // as the public member and the IPropertyProvider copy.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.IProperty NorraTix.ISystem2.getProperty([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KPropertyIds propertyId) ;

        /// <summary>
        /// This must match the public getTemplates, both BStr markings included. A different string
        /// marshalling on this slot would send ANSI or wide-character data the server does not
        /// expect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.TemplateList NorraTix.ISystem2.getTemplates([global::System.Runtime.InteropServices.InAttribute()] NorraTix.KType_Template templateType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValue) ;

        // The ISystem2 copy of getServers returns ServerList, as the public and
        // IServerListProvider forms do.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.ServerList NorraTix.ISystem2.getServers() ;

        // The ISystem2 copy of getCollections returns CollectionList, as the public and
        // ICollectionListProvider forms do.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.CollectionList NorraTix.ISystem2.getCollections() ;

        // The ISystem2 copy of getUsersQuickInfo returns UserQuickInfoList, as the public and
        // IUserQuickInfoListProvider forms do.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.UserQuickInfoList NorraTix.ISystem2.getUsersQuickInfo() ;

        // The ISystem2 getUser passes userId unchanged as a 32-bit integer, as the public getUser
        // does. The getGroup that follows has no ISystem2 copy in the class.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern NorraTix.User NorraTix.ISystem2.getUser([global::System.Runtime.InteropServices.InAttribute()] int userId) ;

        /// <summary>
        /// getGroup takes a 32-bit group ID, like getUser. It is reachable through the class itself
        /// and through the interfaces that declare it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NorraTix.Group getGroup([global::System.Runtime.InteropServices.InAttribute()] int groupId) ;
    }
}
