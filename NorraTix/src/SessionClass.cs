/*
 * Declares a managed proxy for a COM session object. Every member is an extern stub, so each call
 * goes through the runtime's COM interop to the registered object, and no logic runs in managed
 * code. Public virtual members serve callers who hold the class type. Explicit implementations
 * give each provider interface, and each of ISession2 through ISession5, its own entry with
 * matching signatures. Data crosses the boundary as BSTR strings, enum values, ints and COM
 * interface pointers that are wrapped on return. No state is kept on the managed side, so any
 * required call order is set by the COM object.
 */
namespace NorraTix
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// COM-imported coclass. Its methods have no managed bodies; each call goes through the
    /// runtime's COM interop to the registered object with this GUID. ClassInterfaceType.None means
    /// no class interface is generated, so callers reach members only through the listed
    /// interfaces. The ComSourceInterfaces string is a list that ends in a double null. The runtime
    /// uses it to hook the IMitanorEvents_Event events onto the object's connection point. Changing
    /// the GUID or the interface list breaks activation or casting at runtime, not at compile time.
    /// </summary>
    [ComImport, Guid("3592B2C8-EDB6-11D1-A525-0060084EE018"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NorraTix.IMitanorEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SessionClass : ISession, Session, IMitanorEvents_Event, IContainerListProvider, ICreatableDocumentListProvider, ICreatableStoredSearchListProvider, ICreatableTemplateListProvider, IEmailCreator, ISessionInfoProvider, ISystemProvider, ICommittableObject, IDocumentListProvider, IStoredSearchListProvider, ITemplateListProvider, ICertificateListProvider, ISession2, ISession3, ISession4, ISession5
    {
        /// <summary>
        /// Passes the enum by value under dispatch ID 1 and returns the raw int from the COM
        /// method. No mapping to bool happens here, so callers interpret the int themselves. The
        /// method is not marked PreserveSig, so a failing HRESULT from the COM side is raised as a
        /// managed exception instead of coming back as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int canDo([In] KActivitySession Activity);
        /// <summary>
        /// MarshalAs Interface wraps the returned COM pointer in a runtime callable wrapper typed
        /// as StringList. A null pointer from the COM side arrives as a null reference, so callers
        /// should check for null before enumerating.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StringList getSystemNames();
        /// <summary>
        /// Sends and receives no data across the boundary, and its whole effect lies in the COM
        /// object. The same operation is also reachable through ICommittableObject and ISession2 to
        /// ISession5 via the explicit stubs below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void commit();
        /// <summary>
        /// Like commit, takes no arguments and returns nothing. Any change it makes is visible only
        /// through later calls on this object or the wrappers it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void refresh();
        /// <summary>
        /// Returns a wrapped SessionInfo interface pointer under dispatch ID 5. The same call is
        /// exposed again through ISessionInfoProvider and each ISession version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SessionInfo getSessionInfo();
        /// <summary>
        /// The return type is written as NorraTix.System so it clearly names the interop type and
        /// cannot be read as the System namespace that the using directive above also brings in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NorraTix.System getSystem();
        /// <summary>
        /// The COM object creates the Document and returns it as an interface pointer, which
        /// arrives as a wrapper. Nothing on the managed side tracks the new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Document addDocument();
        /// <summary>
        /// Returns the DocumentList wrapper under dispatch ID 8. Each call is a fresh trip to the
        /// COM object, so callers that need the list repeatedly can hold on to the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DocumentList getDocuments();
        /// <summary>
        /// Same pattern as getDocuments, with dispatch ID 9 and a StoredSearchList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StoredSearchList getStoredSearches();
        /// <summary>
        /// Creates a StoredSearch on the COM side and returns its wrapped pointer. This pairs with
        /// getStoredSearches the way addDocument pairs with getDocuments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StoredSearch addStoredSearch();
        /// <summary>
        /// Returns the TemplateList wrapper under dispatch ID 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TemplateList getTemplates();
        /// <summary>
        /// Creates a Template on the COM side and returns it wrapped under dispatch ID 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Template addTemplate();
        /// <summary>
        /// Returns the ContainerList wrapper under dispatch ID 13. This session offers no matching
        /// add method for containers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ContainerList getContainers();
        /// <summary>
        /// Returns a wrapped Email interface pointer under dispatch ID 14. It is exposed again
        /// through IEmailCreator and each ISession version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Email createEmail();
        /// <summary>
        /// An enum parameter is marshaled as its underlying integer value. The In attribute makes
        /// the transfer one way, from caller to COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void setListConfig([In] KListConfigType list);
        /// <summary>
        /// DispId 0x10 is 16, following 15 above. From here the IDs are mostly written in
        /// hexadecimal but stay consecutive, for example 0x13 is 19 and the next one is written as
        /// decimal 20. A new member must take an unused number. PropertyIdObj is passed as an
        /// interface pointer, so the COM object receives a reference to the caller's object rather
        /// than a copy of its data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void setPropertyConfig([In, MarshalAs(UnmanagedType.Interface)] PropertyIdObj pPropertyId);
        /// <summary>
        /// DispId 0x11 is 17. Passes a single KObjectType by value and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void setNonObjectConfig([In] KObjectType objTypeToConfig);
        /// <summary>
        /// DispId 0x12 is 18. This and the clear and reset methods below each take only an enum, so
        /// the COM object alone decides what is cleared for that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern void clearConfig([In] KObjectType configuredObjType);
        /// <summary>
        /// DispId 0x13 is 19. Takes the list enum like setListConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern void clearListConfig([In] KListConfigType list);
        /// <summary>
        /// DispId 20 is written in decimal and fits the run between 0x13 (19) and 0x15 (21).
        /// Despite its name, it takes a KObjectType rather than a PropertyIdObj like
        /// setPropertyConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void clearPropertyConfig([In] KObjectType configuredObjType);
        /// <summary>
        /// DispId 0x15 is 21. Takes the same enum type that setNonObjectConfig takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern void clearNonObjectConfig([In] KObjectType configuredObjType);
        /// <summary>
        /// DispId 0x16 is 22. It shares its parameter type with clearConfig, but it is a separate
        /// COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern void resetConfig([In] KObjectType configuredObjType);
        /// <summary>
        /// DispId 0x17 is 23. Passes one KObjectType by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern void resetPropertyConfig([In] KObjectType configuredObjType);
        /// <summary>
        /// DispId 0x18 is 24. Each managed string is converted to a BSTR for the call, and a null
        /// string is passed as a null BSTR. The parameter named System has no method body, so it
        /// never conflicts with the namespace of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern void createSession([In, MarshalAs(UnmanagedType.BStr)] string Username, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string System);
        /// <summary>
        /// DispId 0x19 is 25. Returns the COM method's raw int with no conversion. A zero or
        /// nonzero check is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern int isPasswordExpired();
        /// <summary>
        /// DispId 0x1a is 26. Takes and returns nothing, so any effect on this object or on
        /// wrappers obtained earlier is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        public virtual extern void remove();
        /// <summary>
        /// DispId 0x1b is 27, the highest assigned in this class. Only the system name is sent, as
        /// a BSTR, with no username or password parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        public virtual extern void createUnifiedLogonSession([In, MarshalAs(UnmanagedType.BStr)] string System);
        /// <summary>
        /// From here the provider interfaces are implemented explicitly. These stubs carry no
        /// DispId and are reached only through a reference typed as the interface, such as
        /// ((IContainerListProvider)session).getContainers(). The runtime then asks the COM object
        /// for that interface and calls through it, not through the public member above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList IContainerListProvider.getContainers();
        /// <summary>
        /// The explicit stub for ICreatableDocumentListProvider, with the same return marshaling as
        /// the public addDocument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document ICreatableDocumentListProvider.addDocument();
        /// <summary>
        /// The explicit stub for ICreatableStoredSearchListProvider. The StoredSearch pointer is
        /// wrapped on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearch ICreatableStoredSearchListProvider.addStoredSearch();
        /// <summary>
        /// The explicit stub for ICreatableTemplateListProvider. It returns a wrapped Template.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template ICreatableTemplateListProvider.addTemplate();
        /// <summary>
        /// The explicit stub for IEmailCreator. It is reached only when the object is cast to that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Email IEmailCreator.createEmail();
        /// <summary>
        /// The explicit stub for ISessionInfoProvider, returning a wrapped SessionInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SessionInfo ISessionInfoProvider.getSessionInfo();
        /// <summary>
        /// The explicit stub for ISystemProvider. It uses the same qualified NorraTix.System return
        /// type as the public getSystem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern NorraTix.System ISystemProvider.getSystem();
        /// <summary>
        /// ICommittableObject is implemented with two stubs, this one and refresh below. Neither
        /// passes data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.commit();
        /// <summary>
        /// The second ICommittableObject stub, with no parameters and no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.refresh();
        /// <summary>
        /// The explicit stub for IDocumentListProvider, returning a wrapped DocumentList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DocumentList IDocumentListProvider.getDocuments();
        /// <summary>
        /// The explicit stub for IStoredSearchListProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearchList IStoredSearchListProvider.getStoredSearches();
        /// <summary>
        /// The explicit stub for ITemplateListProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern TemplateList ITemplateListProvider.getTemplates();
        /// <summary>
        /// This public stub has no DispId attribute. No explicit ICertificateListProvider
        /// implementation is declared, so any member of that interface with this signature is
        /// satisfied by this public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CertificateList getCertificates();
        /// <summary>
        /// The ISession2 block repeats the full set of public members above, one for one, as
        /// explicit implementations. A call made through an ISession2 reference lands here and not
        /// on the public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISession2.canDo([In] KActivitySession Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StringList ISession2.getSystemNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SessionInfo ISession2.getSessionInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern NorraTix.System ISession2.getSystem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document ISession2.addDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DocumentList ISession2.getDocuments();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearchList ISession2.getStoredSearches();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearch ISession2.addStoredSearch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern TemplateList ISession2.getTemplates();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template ISession2.addTemplate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList ISession2.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Email ISession2.createEmail();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.setListConfig([In] KListConfigType list);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.setPropertyConfig([In, MarshalAs(UnmanagedType.Interface)] PropertyIdObj pPropertyId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.setNonObjectConfig([In] KObjectType objTypeToConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.clearConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.clearListConfig([In] KListConfigType list);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.clearPropertyConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.clearNonObjectConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.resetConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.resetPropertyConfig([In] KObjectType configuredObjType);
        /// <summary>
        /// Same three-BSTR marshaling as the public createSession, reached through an ISession2
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.createSession([In, MarshalAs(UnmanagedType.BStr)] string Username, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISession2.isPasswordExpired();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.remove();
        /// <summary>
        /// The last ISession2 stub. ISession2 adds no new member beyond the public set above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession2.createUnifiedLogonSession([In, MarshalAs(UnmanagedType.BStr)] string System);
        /// <summary>
        /// Introduced with ISession3. The returned BSTR is copied into a managed string, and the
        /// marshaler frees the BSTR, so the caller owns only the managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getSessionToken();
        /// <summary>
        /// Sends two BSTRs, the token first and then the system name. A null string for either one
        /// is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void createSessionFromToken([In, MarshalAs(UnmanagedType.BStr)] string Token, [In, MarshalAs(UnmanagedType.BStr)] string System);
        /// <summary>
        /// Takes and returns nothing. Whatever it updates is read back through getSystemNames or
        /// getLastSystemName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void refreshSystemNames();
        /// <summary>
        /// Returns a BSTR converted to a managed string. A null BSTR from the COM side arrives as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLastSystemName();
        /// <summary>
        /// The ISession3 block repeats the ISession2 members and adds the four token and
        /// system-name methods declared publicly just above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISession3.canDo([In] KActivitySession Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StringList ISession3.getSystemNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SessionInfo ISession3.getSessionInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern NorraTix.System ISession3.getSystem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document ISession3.addDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DocumentList ISession3.getDocuments();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearchList ISession3.getStoredSearches();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearch ISession3.addStoredSearch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern TemplateList ISession3.getTemplates();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template ISession3.addTemplate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList ISession3.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Email ISession3.createEmail();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.setListConfig([In] KListConfigType list);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.setPropertyConfig([In, MarshalAs(UnmanagedType.Interface)] PropertyIdObj pPropertyId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.setNonObjectConfig([In] KObjectType objTypeToConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.clearConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.clearListConfig([In] KListConfigType list);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.clearPropertyConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.clearNonObjectConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.resetConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.resetPropertyConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.createSession([In, MarshalAs(UnmanagedType.BStr)] string Username, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISession3.isPasswordExpired();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.remove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.createUnifiedLogonSession([In, MarshalAs(UnmanagedType.BStr)] string System);
        /// <summary>
        /// The explicit ISession3 copy of getSessionToken, with the same BSTR return handling as
        /// the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ISession3.getSessionToken();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.createSessionFromToken([In, MarshalAs(UnmanagedType.BStr)] string Token, [In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession3.refreshSystemNames();
        /// <summary>
        /// The last ISession3 stub, reached only through an ISession3 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ISession3.getLastSystemName();
        /// <summary>
        /// Introduced with ISession4. It takes no parameters and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void report();
        /// <summary>
        /// The ISession4 block repeats the ISession3 members and adds report.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISession4.canDo([In] KActivitySession Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StringList ISession4.getSystemNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SessionInfo ISession4.getSessionInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern NorraTix.System ISession4.getSystem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document ISession4.addDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DocumentList ISession4.getDocuments();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearchList ISession4.getStoredSearches();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearch ISession4.addStoredSearch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern TemplateList ISession4.getTemplates();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template ISession4.addTemplate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList ISession4.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Email ISession4.createEmail();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.setListConfig([In] KListConfigType list);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.setPropertyConfig([In, MarshalAs(UnmanagedType.Interface)] PropertyIdObj pPropertyId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.setNonObjectConfig([In] KObjectType objTypeToConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.clearConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.clearListConfig([In] KListConfigType list);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.clearPropertyConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.clearNonObjectConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.resetConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.resetPropertyConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.createSession([In, MarshalAs(UnmanagedType.BStr)] string Username, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISession4.isPasswordExpired();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.remove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.createUnifiedLogonSession([In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ISession4.getSessionToken();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.createSessionFromToken([In, MarshalAs(UnmanagedType.BStr)] string Token, [In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.refreshSystemNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ISession4.getLastSystemName();
        /// <summary>
        /// The explicit ISession4 report stub, which ends that interface's member list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession4.report();
        /// <summary>
        /// The int parameter has no In attribute, but it is passed by value, so it still travels
        /// one way only. The parameter shares the method's name, which C# allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void showHiddenProperties(int showHiddenProperties);
        /// <summary>
        /// The ISession5 block repeats the ISession4 members and adds showHiddenProperties. A
        /// caller holding an ISession5 reference reaches every session operation through these
        /// stubs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISession5.canDo([In] KActivitySession Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StringList ISession5.getSystemNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SessionInfo ISession5.getSessionInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern NorraTix.System ISession5.getSystem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document ISession5.addDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DocumentList ISession5.getDocuments();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearchList ISession5.getStoredSearches();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StoredSearch ISession5.addStoredSearch();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern TemplateList ISession5.getTemplates();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template ISession5.addTemplate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ContainerList ISession5.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Email ISession5.createEmail();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.setListConfig([In] KListConfigType list);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.setPropertyConfig([In, MarshalAs(UnmanagedType.Interface)] PropertyIdObj pPropertyId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.setNonObjectConfig([In] KObjectType objTypeToConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.clearConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.clearListConfig([In] KListConfigType list);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.clearPropertyConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.clearNonObjectConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.resetConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.resetPropertyConfig([In] KObjectType configuredObjType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.createSession([In, MarshalAs(UnmanagedType.BStr)] string Username, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISession5.isPasswordExpired();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.remove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.createUnifiedLogonSession([In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ISession5.getSessionToken();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.createSessionFromToken([In, MarshalAs(UnmanagedType.BStr)] string Token, [In, MarshalAs(UnmanagedType.BStr)] string System);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.refreshSystemNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ISession5.getLastSystemName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.report();
        /// <summary>
        /// The explicit ISession5 copy of showHiddenProperties, passing the int by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISession5.showHiddenProperties(int showHiddenProperties);
        /// <summary>
        /// A second public certificate getter with no DispId attribute. It returns the same
        /// CertificateList type as getCertificates but is a separate COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CertificateList getCertificateList();
    }
}
