/*
 * Declares a managed wrapper for a COM document object, identified by the class GUID below, so
 * .NET code can create the object and call it like an ordinary class. The class holds no fields
 * and no managed logic. Every member is an extern method marked InternalCall, so the runtime turns
 * each call into a COM call on the wrapped object and wraps any interface pointer it returns. The
 * same document operations appear several times: once as public members, and again as explicit
 * implementations for IXDocument, IDocument2, IDocument3, IDocument4 and the smaller provider
 * interfaces. A caller holding any of those interface references therefore reaches the same COM
 * object through that interface. Arguments are marshaled one way as interface pointers, enums or
 * BSTR strings, and a failing HRESULT from the server surfaces as a managed exception rather than
 * a return code.
 */
namespace NorraTix {
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport means the type has no managed implementation: constructing it with new makes the
    /// runtime create the COM object whose CLSID is the Guid below, and creation fails with a
    /// COMException if no server is registered for it. ComSourceInterfaces takes a list of outgoing
    /// interface names, each ended by a null character with a final extra null. Event subscriptions
    /// made through IMitanorEvents_Event are bridged by the runtime to that source interface.
    /// TypeLibType 2 is TypeLibTypeFlags.FCanCreate, and ClassInterface 0 is
    /// ClassInterfaceType.None, so the runtime generates no automatic class interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("3592B272-EDB6-11D1-A525-0060084EE018")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class DocumentClass : IDocument, Document, IMitanorEvents_Event, ICategoryProvider, ICreatableAccessListProvider, ICreatableIssueListProvider, ICreatableLockProvider, ICreatableRelationshipListProvider, ICreatableVersionListProvider, IPolicyProvider, IPropertyListProvider, IPropertyProvider, IRenditionDefListProvider, ICommittableObject, IAccessListProvider, IIssueListProvider, IRelationshipListProvider, IVersionListProvider, ILockProvider, IXDocument, IDocument2, IDocument3, IDocument4 {
        
        /// <summary>
        /// Late-bound IDispatch callers reach this member by dispatch id 1, so changing the number
        /// sends their calls to a different member. The returned AccessList arrives as an interface
        /// pointer that the runtime wraps for managed use, and a null pointer comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AccessList getAccess();
        
        /// <summary>
        /// Dispatch id 2. Like every member here it has no managed body. The runtime builds the COM
        /// call, takes the server's out value as the return value, and throws if the HRESULT
        /// reports failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(2)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Category getCategory();
        
        /// <summary>
        /// Dispatch id 3. Nothing is passed or returned, so whatever is written, and when, is
        /// decided entirely inside the COM object. The wrapper adds no buffering or retry of its
        /// own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(3)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void commit();
        
        /// <summary>
        /// Dispatch id 4. The wrapper caches nothing, so no managed state needs reloading after
        /// this call. Any state it refreshes lives in the COM object and is seen on the next getter
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(4)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void refresh();
        
        /// <summary>
        /// Dispatch id 5. No argument is marshaled, so the server alone decides the initial
        /// contents of the Access object it hands back. The result is wrapped as a new managed
        /// reference to that COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(5)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Access addAccess();
        
        /// <summary>
        /// Dispatch id 6, with the same shape as addAccess: no input, and one interface pointer out
        /// that the runtime wraps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(6)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Issue addIssue();
        
        /// <summary>
        /// Dispatch id 7. It returns a Lock interface pointer from the server, while getLock, at id
        /// 14, reads one back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(7)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Lock addLock();
        
        /// <summary>
        /// Dispatch id 9. Ids are fixed per member rather than following declaration order, so any
        /// new member must take a number that none of these use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(9)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void remove();
        
        /// <summary>
        /// Dispatch id 10. Like remove, it takes no arguments, so its effect depends only on the
        /// COM object's current state. A refusal from the server arrives as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(10)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void cancelRemove();
        
        /// <summary>
        /// Dispatch id 11. The optional argument defaults to null, which is marshaled as a null
        /// interface pointer, so callers may omit it. The In attribute makes the parameter one-way:
        /// the caller's reference is not replaced on return, though the object it points to is
        /// shared with the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(11)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Relationship addRelationship([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Relationship pInRelationship = null);
        
        /// <summary>
        /// Dispatch id 12. It has no parameters, so the new Version object's starting data comes
        /// entirely from the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(12)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Version addVersion();
        
        /// <summary>
        /// Dispatch id 13. It returns the IssueList as a wrapped interface, and each call yields
        /// whatever list object the server hands out at that moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(13)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IssueList getIssues();
        
        /// <summary>
        /// Dispatch id 14. It returns a null reference if the server hands back a null Lock pointer
        /// with a success code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(14)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Lock getLock();
        
        /// <summary>
        /// Dispatch id 15. The read side of attachPolicy at id 22. Both pass Policy as an interface
        /// pointer, never as a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(15)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Policy getPolicy();
        
        /// <summary>
        /// Dispatch id 16. It returns the whole PropertyList, whereas getProperty at id 20 fetches
        /// one entry by its id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(16)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PropertyList getProperties();
        
        /// <summary>
        /// Dispatch id 17. The KDirection_Relationship value is passed by value as its underlying
        /// integer. Which values the server accepts is its own rule, and a rejected value shows up
        /// as an exception, not as an empty list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(17)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelationshipList getRelationships([System.Runtime.InteropServices.InAttribute()] KDirection_Relationship direction);
        
        /// <summary>
        /// Dispatch id 19. It returns the VersionList interface, wrapped like the other list
        /// getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(19)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VersionList getVersions();
        
        /// <summary>
        /// Dispatch id 20. The KPropertyIds value crosses as its underlying integer, and the single
        /// property comes back as an IProperty interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(20)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IProperty getProperty([System.Runtime.InteropServices.InAttribute()] KPropertyIds propertyId);
        
        /// <summary>
        /// Dispatch id 21. The int the server reports for the given activity is passed through
        /// unchanged; no conversion to bool happens in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(21)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int canDo([System.Runtime.InteropServices.InAttribute()] KActivityDocument Activity);
        
        /// <summary>
        /// Dispatch id 22. The policy is passed in-only as an interface pointer, so the server
        /// receives a reference to the caller's object, not a copy of it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(22)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void attachPolicy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Policy pNewPolicy);
        
        /// <summary>
        /// Dispatch id 23. The category is marshaled the same way as the policy in attachPolicy,
        /// and getCategory at id 2 reads it back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(23)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void attachCategory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Category pCat);
        
        /// <summary>
        /// Dispatch id 26. The User is passed as an in-only interface pointer, and getOwner at id
        /// 27 returns the owner the server holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(26)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void attachOwner([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] User pOwner);
        
        /// <summary>
        /// Dispatch id 27. This is the last member with an explicit dispatch id. The members
        /// declared after it carry no DispIdAttribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(27)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern User getOwner();
        
        /// <summary>
        /// Explicit implementation. A call made through an ICategoryProvider reference lands here
        /// and reaches the COM object through that interface instead of the public getCategory,
        /// though both act on the same object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Category ICategoryProvider.getCategory();
        
        /// <summary>
        /// An ICreatableAccessListProvider caller reaches the server through that interface.
        /// Results and errors follow the same marshaling as the public addAccess.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Access ICreatableAccessListProvider.addAccess();
        
        /// <summary>
        /// Explicit ICreatableIssueListProvider member. It can be called only through a reference
        /// of that interface type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Issue ICreatableIssueListProvider.addIssue();
        
        /// <summary>
        /// Explicit ICreatableLockProvider member. It gives code that only needs to create locks a
        /// way to reach the same COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock ICreatableLockProvider.addLock();
        
        /// <summary>
        /// The null default on an explicit implementation is never used by callers, because such a
        /// member can only be called through the interface, whose own declaration supplies any
        /// default value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Relationship ICreatableRelationshipListProvider.addRelationship([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Relationship pInRelationship = null);
        
        /// <summary>
        /// Explicit ICreatableVersionListProvider member, marshaled like the public addVersion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Version ICreatableVersionListProvider.addVersion();
        
        /// <summary>
        /// Through an IPolicyProvider reference, the policy is read via that interface's own slot
        /// on the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Policy IPolicyProvider.getPolicy();
        
        /// <summary>
        /// Explicit IPropertyListProvider member. Its return value is wrapped like the public
        /// getProperties result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern PropertyList IPropertyListProvider.getProperties();
        
        /// <summary>
        /// Explicit IPropertyProvider member. The KPropertyIds argument crosses by value, as in the
        /// public getProperty.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IProperty IPropertyProvider.getProperty([System.Runtime.InteropServices.InAttribute()] KPropertyIds propertyId);
        
        /// <summary>
        /// Public, but unlike the public members above it carries no DispIdAttribute. It returns
        /// the RenditionDefList as a wrapped interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RenditionDefList getRenditionDefs();
        
        /// <summary>
        /// Explicit ICommittableObject member. Code that only knows the object as committable
        /// reaches commit through this interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.commit();
        
        /// <summary>
        /// Explicit ICommittableObject refresh. Neither this nor commit marshals any argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.refresh();
        
        /// <summary>
        /// The IAccessListProvider view of getAccess. Like the others, it uses the interface the
        /// call was made on.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern AccessList IAccessListProvider.getAccess();
        
        /// <summary>
        /// The IIssueListProvider view of getIssues.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IssueList IIssueListProvider.getIssues();
        
        /// <summary>
        /// The IRelationshipListProvider view of getRelationships. The direction argument is passed
        /// as its underlying integer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern RelationshipList IRelationshipListProvider.getRelationships([System.Runtime.InteropServices.InAttribute()] KDirection_Relationship direction);
        
        /// <summary>
        /// The IVersionListProvider view of getVersions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern VersionList IVersionListProvider.getVersions();
        
        /// <summary>
        /// The ILockProvider view of getLock. A null Lock pointer from the server becomes a null
        /// reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock ILockProvider.getLock();
        
        /// <summary>
        /// From here IXDocument repeats the full document member set as explicit implementations.
        /// Each call through an IXDocument reference goes to the COM object through that
        /// interface's slots, not through the public members above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern AccessList IXDocument.getAccess();
        
        /// <summary>
        /// Explicit IXDocument member. It has the same result type and marshaling as the public
        /// getCategory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Category IXDocument.getCategory();
        
        /// <summary>
        /// Explicit IXDocument commit. Code that holds only an IXDocument reference reaches it
        /// here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IXDocument.commit();
        
        /// <summary>
        /// Explicit IXDocument refresh, with no arguments marshaled.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IXDocument.refresh();
        
        /// <summary>
        /// Explicit IXDocument addAccess. The returned pointer is wrapped as a managed Access.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Access IXDocument.addAccess();
        
        /// <summary>
        /// Explicit IXDocument addIssue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Issue IXDocument.addIssue();
        
        /// <summary>
        /// Explicit IXDocument addLock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock IXDocument.addLock();
        
        /// <summary>
        /// Explicit IXDocument remove. Server-side refusal surfaces as an exception to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IXDocument.remove();
        
        /// <summary>
        /// Explicit IXDocument cancelRemove.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IXDocument.cancelRemove();
        
        /// <summary>
        /// As with the other explicit addRelationship members, callers get the default from the
        /// IXDocument declaration, not from this one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Relationship IXDocument.addRelationship([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Relationship pInRelationship = null);
        
        /// <summary>
        /// Explicit IXDocument addVersion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Version IXDocument.addVersion();
        
        /// <summary>
        /// Explicit IXDocument getIssues.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IssueList IXDocument.getIssues();
        
        /// <summary>
        /// Explicit IXDocument getLock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock IXDocument.getLock();
        
        /// <summary>
        /// Explicit IXDocument getPolicy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Policy IXDocument.getPolicy();
        
        /// <summary>
        /// Explicit IXDocument getProperties.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern PropertyList IXDocument.getProperties();
        
        /// <summary>
        /// Explicit IXDocument getRelationships. The enum argument crosses by value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern RelationshipList IXDocument.getRelationships([System.Runtime.InteropServices.InAttribute()] KDirection_Relationship direction);
        
        /// <summary>
        /// Explicit IXDocument getVersions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern VersionList IXDocument.getVersions();
        
        /// <summary>
        /// Explicit IXDocument getProperty. The property id is passed as its integer value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IProperty IXDocument.getProperty([System.Runtime.InteropServices.InAttribute()] KPropertyIds propertyId);
        
        /// <summary>
        /// Explicit IXDocument canDo. The int result is returned untouched.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IXDocument.canDo([System.Runtime.InteropServices.InAttribute()] KActivityDocument Activity);
        
        /// <summary>
        /// Explicit IXDocument attachPolicy, with an in-only interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IXDocument.attachPolicy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Policy pNewPolicy);
        
        /// <summary>
        /// Explicit IXDocument attachCategory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IXDocument.attachCategory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Category pCat);
        
        /// <summary>
        /// Explicit IXDocument attachOwner.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IXDocument.attachOwner([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] User pOwner);
        
        /// <summary>
        /// Explicit IXDocument getOwner, the last member of the IXDocument set.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern User IXDocument.getOwner();
        
        /// <summary>
        /// Public without a dispatch id. The Template crosses as an in-only interface pointer. How
        /// its values are applied to the document is decided by the COM server, with a failure
        /// raised as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void setProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Template pTemplate);
        
        /// <summary>
        /// IDocument2 starts here and repeats the IXDocument member set under its own interface. A
        /// reference typed as IDocument2 therefore reaches the object through IDocument2's slots.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern AccessList IDocument2.getAccess();
        
        /// <summary>
        /// Explicit IDocument2 getCategory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Category IDocument2.getCategory();
        
        /// <summary>
        /// Explicit IDocument2 commit.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument2.commit();
        
        /// <summary>
        /// Explicit IDocument2 refresh.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument2.refresh();
        
        /// <summary>
        /// Explicit IDocument2 addAccess.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Access IDocument2.addAccess();
        
        /// <summary>
        /// Explicit IDocument2 addIssue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Issue IDocument2.addIssue();
        
        /// <summary>
        /// Explicit IDocument2 addLock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock IDocument2.addLock();
        
        /// <summary>
        /// Explicit IDocument2 remove.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument2.remove();
        
        /// <summary>
        /// Explicit IDocument2 cancelRemove.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument2.cancelRemove();
        
        /// <summary>
        /// The null default here has no effect on callers, as with the other explicit
        /// addRelationship members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Relationship IDocument2.addRelationship([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Relationship pInRelationship = null);
        
        /// <summary>
        /// Explicit IDocument2 addVersion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Version IDocument2.addVersion();
        
        /// <summary>
        /// Explicit IDocument2 getIssues.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IssueList IDocument2.getIssues();
        
        /// <summary>
        /// Explicit IDocument2 getLock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock IDocument2.getLock();
        
        /// <summary>
        /// Explicit IDocument2 getPolicy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Policy IDocument2.getPolicy();
        
        /// <summary>
        /// Explicit IDocument2 getProperties.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern PropertyList IDocument2.getProperties();
        
        /// <summary>
        /// Explicit IDocument2 getRelationships.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern RelationshipList IDocument2.getRelationships([System.Runtime.InteropServices.InAttribute()] KDirection_Relationship direction);
        
        /// <summary>
        /// Explicit IDocument2 getVersions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern VersionList IDocument2.getVersions();
        
        /// <summary>
        /// Explicit IDocument2 getProperty.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IProperty IDocument2.getProperty([System.Runtime.InteropServices.InAttribute()] KPropertyIds propertyId);
        
        /// <summary>
        /// Explicit IDocument2 canDo, returning the server's int as is.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IDocument2.canDo([System.Runtime.InteropServices.InAttribute()] KActivityDocument Activity);
        
        /// <summary>
        /// Explicit IDocument2 attachPolicy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument2.attachPolicy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Policy pNewPolicy);
        
        /// <summary>
        /// Explicit IDocument2 attachCategory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument2.attachCategory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Category pCat);
        
        /// <summary>
        /// Explicit IDocument2 attachOwner.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument2.attachOwner([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] User pOwner);
        
        /// <summary>
        /// Explicit IDocument2 getOwner, which closes the IDocument2 set.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern User IDocument2.getOwner();

        /// <summary>
        /// In and In() are the same InAttribute as InAttribute(), just written without the suffix.
        /// The keyword is passed one way as an interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void attachKeyword([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IKeyword pKeyword);
        
        /// <summary>
        /// The counterpart of attachKeyword, with identical marshaling. Whatever the server decides
        /// for a keyword it does not hold is reported only through the HRESULT, so as an exception
        /// if it fails.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void detachKeyword([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IKeyword pKeyword);
        
        /// <summary>
        /// It returns the keyword collection as an IKeywordList interface, wrapped like the other
        /// list results.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IKeywordList getKeywords();
        
        /// <summary>
        /// It returns a ContainerList interface pointer from the server, and a null pointer becomes
        /// null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ContainerList getReferencingContainers();
        
        /// <summary>
        /// IDocument3 repeats the IDocument2 set and adds the keyword and container members, all as
        /// explicit implementations reached only through an IDocument3 reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern AccessList IDocument3.getAccess();
        
        /// <summary>
        /// Explicit IDocument3 getCategory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Category IDocument3.getCategory();
        
        /// <summary>
        /// Explicit IDocument3 commit.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.commit();
        
        /// <summary>
        /// Explicit IDocument3 refresh.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.refresh();
        
        /// <summary>
        /// Explicit IDocument3 addAccess.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Access IDocument3.addAccess();
        
        /// <summary>
        /// Explicit IDocument3 addIssue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Issue IDocument3.addIssue();
        
        /// <summary>
        /// Explicit IDocument3 addLock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock IDocument3.addLock();
        
        /// <summary>
        /// Explicit IDocument3 remove.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.remove();
        
        /// <summary>
        /// Explicit IDocument3 cancelRemove.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.cancelRemove();
        
        /// <summary>
        /// Explicit IDocument3 addRelationship. The default written here is not used by callers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Relationship IDocument3.addRelationship([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Relationship pInRelationship = null);
        
        /// <summary>
        /// Explicit IDocument3 addVersion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Version IDocument3.addVersion();
        
        /// <summary>
        /// Explicit IDocument3 getIssues.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IssueList IDocument3.getIssues();
        
        /// <summary>
        /// Explicit IDocument3 getLock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock IDocument3.getLock();
        
        /// <summary>
        /// Explicit IDocument3 getPolicy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Policy IDocument3.getPolicy();
        
        /// <summary>
        /// Explicit IDocument3 getProperties.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern PropertyList IDocument3.getProperties();
        
        /// <summary>
        /// Explicit IDocument3 getRelationships.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern RelationshipList IDocument3.getRelationships([System.Runtime.InteropServices.InAttribute()] KDirection_Relationship direction);
        
        /// <summary>
        /// Explicit IDocument3 getVersions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern VersionList IDocument3.getVersions();
        
        /// <summary>
        /// Explicit IDocument3 getProperty.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IProperty IDocument3.getProperty([System.Runtime.InteropServices.InAttribute()] KPropertyIds propertyId);
        
        /// <summary>
        /// Explicit IDocument3 canDo.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IDocument3.canDo([System.Runtime.InteropServices.InAttribute()] KActivityDocument Activity);
        
        /// <summary>
        /// Explicit IDocument3 attachPolicy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.attachPolicy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Policy pNewPolicy);
        
        /// <summary>
        /// Explicit IDocument3 attachCategory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.attachCategory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Category pCat);
        
        /// <summary>
        /// Explicit IDocument3 attachOwner.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.attachOwner([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] User pOwner);
        
        /// <summary>
        /// Explicit IDocument3 getOwner.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern User IDocument3.getOwner();
        
        /// <summary>
        /// The IDocument3 route to attachKeyword, with the same one-way interface marshaling as the
        /// public member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.attachKeyword([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IKeyword pKeyword);
        
        /// <summary>
        /// The IDocument3 route to detachKeyword.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument3.detachKeyword([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IKeyword pKeyword);
        
        /// <summary>
        /// The IDocument3 route to getKeywords.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IKeywordList IDocument3.getKeywords();
        
        /// <summary>
        /// The IDocument3 route to getReferencingContainers, which closes that interface's set.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ContainerList IDocument3.getReferencingContainers();
        
        /// <summary>
        /// Returns the server's int unchanged. No conversion to bool happens here, so callers see
        /// exactly the value the COM object reports.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int getHasWorkingFile();
        
        /// <summary>
        /// The path is marshaled as a BSTR that the runtime allocates before the call and frees
        /// after it. A null string crosses as a null BSTR, and In means nothing is copied back into
        /// the caller's string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void getFileSync([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathToFile);
        
        /// <summary>
        /// IDocument4 repeats the IDocument3 set and adds the working-file members, again as
        /// explicit implementations tied to that interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern AccessList IDocument4.getAccess();
        
        /// <summary>
        /// Explicit IDocument4 getCategory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Category IDocument4.getCategory();
        
        /// <summary>
        /// Explicit IDocument4 commit.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.commit();
        
        /// <summary>
        /// Explicit IDocument4 refresh.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.refresh();
        
        /// <summary>
        /// Explicit IDocument4 addAccess.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Access IDocument4.addAccess();
        
        /// <summary>
        /// Explicit IDocument4 addIssue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Issue IDocument4.addIssue();
        
        /// <summary>
        /// Explicit IDocument4 addLock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock IDocument4.addLock();
        
        /// <summary>
        /// Explicit IDocument4 remove.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.remove();
        
        /// <summary>
        /// Explicit IDocument4 cancelRemove.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.cancelRemove();
        
        /// <summary>
        /// Explicit IDocument4 addRelationship, whose written default is again unused by callers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Relationship IDocument4.addRelationship([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Relationship pInRelationship = null);
        
        /// <summary>
        /// Explicit IDocument4 addVersion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Version IDocument4.addVersion();
        
        /// <summary>
        /// Explicit IDocument4 getIssues.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IssueList IDocument4.getIssues();
        
        /// <summary>
        /// Explicit IDocument4 getLock.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Lock IDocument4.getLock();
        
        /// <summary>
        /// Explicit IDocument4 getPolicy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Policy IDocument4.getPolicy();
        
        /// <summary>
        /// Explicit IDocument4 getProperties.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern PropertyList IDocument4.getProperties();
        
        /// <summary>
        /// Explicit IDocument4 getRelationships.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern RelationshipList IDocument4.getRelationships([System.Runtime.InteropServices.InAttribute()] KDirection_Relationship direction);
        
        /// <summary>
        /// Explicit IDocument4 getVersions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern VersionList IDocument4.getVersions();
        
        /// <summary>
        /// Explicit IDocument4 getProperty.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IProperty IDocument4.getProperty([System.Runtime.InteropServices.InAttribute()] KPropertyIds propertyId);
        
        /// <summary>
        /// Explicit IDocument4 canDo.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IDocument4.canDo([System.Runtime.InteropServices.InAttribute()] KActivityDocument Activity);
        
        /// <summary>
        /// Explicit IDocument4 attachPolicy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.attachPolicy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Policy pNewPolicy);
        
        /// <summary>
        /// Explicit IDocument4 attachCategory.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.attachCategory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Category pCat);
        
        /// <summary>
        /// Explicit IDocument4 attachOwner.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.attachOwner([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] User pOwner);
        
        /// <summary>
        /// Explicit IDocument4 getOwner.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern User IDocument4.getOwner();
        
        /// <summary>
        /// Explicit IDocument4 attachKeyword.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.attachKeyword([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IKeyword pKeyword);
        
        /// <summary>
        /// Explicit IDocument4 detachKeyword.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.detachKeyword([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IKeyword pKeyword);
        
        /// <summary>
        /// Explicit IDocument4 getKeywords.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IKeywordList IDocument4.getKeywords();
        
        /// <summary>
        /// Explicit IDocument4 getReferencingContainers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ContainerList IDocument4.getReferencingContainers();
        
        /// <summary>
        /// The IDocument4 route to getHasWorkingFile. The int passes through untouched.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IDocument4.getHasWorkingFile();
        
        /// <summary>
        /// The IDocument4 route to getFileSync. The path is marshaled as an in-only BSTR, exactly
        /// as in the public member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IDocument4.getFileSync([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathToFile);
        
        /// <summary>
        /// Public with no explicit counterpart or dispatch id. It returns the server's StringList
        /// as a wrapped interface pointer, or null if the server hands back a null pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern StringList getReferencePaths();
    }
}
