namespace NorraTix {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class representing the version and a version id for a document
    /// available in the DMS. By default it follows the last version of 
    /// the document, i.e. the master version. It can also represent a specific
    /// version by a separate call to documentVersions which is a method on the 
    /// Document class or by children of this class. 
    /// Most but not all methods available in the Version class are also available for 
    /// VersionSpecific (See documentation on VersionSpecific class)
    /// </summary>
    [ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    [Guid("3592B2EC-EDB6-11D1-A525-0060084EE018")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class VersionClass : IVersion, Version, IMitanorEvents_Event, IDocumentProvider, IPropertyListProvider, IPropertyProvider, ICreatableRenditionListProvider, IRenditionListProvider, IRelationshipListProvider, IStorageDefProvider, ICommittableObject, _ISetupTransferEventAfterTransfer, ISignatureListProvider, IVersion2, IVersion3, IVersion4, IVersion5 {
        
        /// <summary>
        /// Commits changes of the actual version to the underlying ERDMS object model.
        /// See the description of Version::commit in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(1)]
        public virtual extern void commit();
        
        /// <summary>
        /// Rereads the actual version from the underlying ERDMS object model.
        /// See the description of Version::refresh in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(2)]
        public virtual extern void refresh();
        
        /// <summary>
        /// Marks the actual version for removal from the underlying ERDMS object 
        /// model. This should never been used, since ERDMS Mitanor never 
        /// use this function for user initiated Mitanor actions. 
        /// It should only be used by moverDisposer to remove a DMS doc version
        /// when a server side document move is done. 
        /// See the description of Version::remove in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(3)]
        public virtual extern void remove();
        
        /// <summary>
        /// Cancel the removal of the actual version from the underlying ERDMS object 
        /// model. This should never been used, since ERDMS Mitanor never 
        /// use this function for user initiated Mitanor actions. 
        /// It should only be used by moverDisposer to remove a DMS doc version
        /// when a server side document move is done. 
        /// See the description of Version::cancelRemove in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(4)]
        public virtual extern void cancelRemove();
        
        /// <summary>
        /// Returns the Document object, that this Version belongs to.
        /// See the description of Version::getDocument in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6)]
        public virtual extern Document getDocument();
        
        /// <summary>
        /// Returns a list of all VersionProperty objects associated with this Version object.
        /// See the description of Version::getProperties in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        public virtual extern PropertyList getProperties();
        
        /// <summary>
        /// Replaces the actual storage to use for this Version object with the one supplied as a parameter. 
        /// Replacing the storage only operates on the object in memory, it doesn't affect the database 
        /// until commit has been called. It's up to the application to handle the consequences of the change. E.g. 
        /// the old document files must be deleted manually and if an outsiders client already has copies of Version 
        /// propertites their object properties will be wrong until such a client has called refresh for each property.
        /// 
        /// NOTE: Attaching new storage places the Version object in an uncommittable state until a commit call has been done. Care must be taken when designing applications 
        /// that call this function since aborting an application due to an exception or for any other reason in this uncommittable state  
        /// may cause a database corruption and therefore care must be taken always to re-call 'commit' after having changed the storage definition!
        /// 
        /// See the description of Version::attachStorageDef in the Windows COM documentation 
        /// for more details.
        /// </summary>
        /// <param name="pStorageDef">A StorageDef interface pointer that represents the new storage definition to use.</param>
        [DispId(8)]
        public virtual extern void attachStorageDef([In(), MarshalAs(UnmanagedType.Interface)] StorageDef pStorageDef);
        
        /// <summary>
        /// Returns the StorageDef object, used to store the documents.
        /// See the description of Version::getStorageDef in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        public virtual extern StorageDef getStorageDef();
        
        /// <summary>
        /// Copies the contents of a file to the database. The string CurVersion must be set 
        /// to the current version file on exit if the operation was successful. This method is called from the 
        /// Mitanor dms client framework before the Version.commit() to check that the file stated is valid and meets the rules stated 
        /// in the ini-files
        /// See the description of Version::setFile in the Windows COM documentation 
        /// for more details.
        /// </summary>
        /// <param name="PathToFile">The file to set as document version in the database</param>
        /// <param name="options">0 set file using external storage, 1 use db storage if supported, 2 use db storage only</param>
        [DispId(10)]
        public virtual extern void setFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options);
        
        /// <summary>
        /// Copies the contents of the active file of this version to the file stated. This function only returns 
        /// the file that is stored in external storage, not the db-blob.
        /// See the description of Version::getFile in the Windows COM documentation 
        /// for more details.
        /// </summary>
        /// <param name="PathToFile">The filename of the new file to locally make available for DMS version viewers</param>
        [DispId(11)]
        public virtual extern void getFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        
        /// <summary>
        /// Returns a list of document renditions for this version.
        /// See the description of Version::getRenditions in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12)]
        public virtual extern RenditionList getRenditions();
        
        /// <summary>
        /// Creates and adds a new DocumentRendition to this object
        /// See the description of Version::addRendition in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        public virtual extern Rendition addRendition();
        
        /// <summary>
        /// Returns a list of relationships that this Version object issues to another document version.
        /// See the description of Version::getRelationships in the Windows COM documentation 
        /// for more details.
        /// </summary>
        /// <param name="direction">forward or backward</param>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        public virtual extern RelationshipList getRelationships([In()] KDirection_Relationship direction);
        
        /// <summary>
        /// Returns the current full text index state for this version object
        /// See the description of Version::getIndexedState in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(15)]
        public virtual extern KState_Index getIndexedState();
        
        /// <summary>
        /// Indexes the document version for later searches, that documents with the desired contents can be found
        /// See the description of Version::index in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(16)]
        public virtual extern void index([In()] int immediate);
        
        /// <summary>
        /// Removes a document version from its full text index
        /// See the description of Version::deIndex in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(17)]
        public virtual extern void deIndex([In()] int immediate);
        
        /// <summary>
        /// Checks whether a certain activity on this document is allowed or not
        /// See the description of Version::canDo in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(18)]
        public virtual extern int canDo([In()] KActivityVersion Activity);
        
        /// <summary>
        /// Returns a Property object representing a specified property/metadata that the document version has.
        /// See the description of Version::getProperty in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(19)]
        public virtual extern IProperty getProperty([In()] KPropertyIds propertyId);
        
        /// <summary>
        /// Returns the job server url of the job queueing job server of the version. For internal use only.
        /// See the description of Version::getUrl in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(20)]
        public virtual extern string getUrl();
        
        /// <summary>
        /// Extracts the blob of the database and stores in the file path that is given. 
        /// In this version this function is a synonym for Version.getFile().
        /// In future versions of Mitanor, this function will return the file version that is stored in the database.
        /// 
        /// See the description of Version::getFileSync in the Windows COM documentation 
        /// for more details.
        /// </summary>
        /// <param name="PathToFile">File path to where the file is saved</param>
        [DispId(21)]
        public virtual extern void getFileSync([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        /// <summary>
        /// This writes the version content to PathToFile for a viewer. pContentHit is passed to COM
        /// as an interface pointer together with the path, and the same signature is repeated under
        /// IVersion2 through IVersion5.
        /// </summary>
        [DispId(22)]
        public virtual extern void getFileForViewer([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In(), MarshalAs(UnmanagedType.Interface)] ContentHit pContentHit);
        
        /// <summary>
        /// Return a UNC path to the file content in off db document storages. This only works if the document has a short file.
        /// See the description of Version::makeFileLink in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(23)]
        public virtual extern string makeFileLink();
        
        /// <summary>
        /// Deletes a file that has been made available with makeFileLink.
        /// See the description of Version::deleteFileLink in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [DispId(24)]
        public virtual extern void deleteFileLink([In(), MarshalAs(UnmanagedType.BStr)] string UNCName);
        
        /// <summary>
        /// The provider interfaces each expose a single accessor. Explicit implementations let code
        /// that only knows IDocumentProvider, IPropertyListProvider and the others reach the same
        /// COM calls without depending on the full Version surface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document IDocumentProvider.getDocument();
        /// <summary>
        /// This returns the same property list as the public getProperties. The returned object is
        /// a COM interface, so later changes to properties still need commit on the version before
        /// they reach the database.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IPropertyListProvider.getProperties();
        /// <summary>
        /// The propertyId argument is passed through unchanged as a KPropertyIds value. Which ids
        /// are accepted is decided by the COM object and not checked in this wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IPropertyProvider.getProperty([In()] KPropertyIds propertyId);
        /// <summary>
        /// Only the creatable provider can add a rendition, while IRenditionListProvider below can
        /// only read them. Code given just the read interface therefore cannot create renditions
        /// through it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Rendition ICreatableRenditionListProvider.addRendition();
        /// <summary>
        /// This is the read-only counterpart of ICreatableRenditionListProvider.addRendition.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RenditionList IRenditionListProvider.getRenditions();
        /// <summary>
        /// The direction chooses whether forward or backward relationships are listed. The value is
        /// passed to COM unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RelationshipList IRelationshipListProvider.getRelationships([In()] KDirection_Relationship direction);
        /// <summary>
        /// This returns the storage definition currently attached to the version. After
        /// attachStorageDef and before commit, that is the new, uncommitted definition held in
        /// memory.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StorageDef IStorageDefProvider.getStorageDef();
        /// <summary>
        /// ICommittableObject exposes only commit and refresh, so code holding the version through
        /// that interface can save or reread it but cannot reach remove, cancelRemove or
        /// attachStorageDef. Both calls reach the same COM object as the public commit and refresh,
        /// so a commit through either path also ends the uncommittable state that attachStorageDef
        /// leaves behind.
        /// </summary>
        extern void ICommittableObject.commit();
        /// <summary>
        /// refresh rereads the version from the object model, so any uncommitted change to the
        /// in-memory object is expected to be replaced by stored values.
        /// </summary>
        extern void ICommittableObject.refresh();
        
        /// <summary>
        /// This method is not intended for use, it is available in COM for backward compatibility reasons.
        /// </summary>
        public virtual extern void _SetupTransferEventAfterTransfer([In()] KTransfer_Status transferStatus, [In(), MarshalAs(UnmanagedType.BStr)] string errorDescription);
        
        /// <summary>
        /// Tries to find signatures on this instance
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SignatureList getSignatures();
        /// <summary>
        /// These explicit IVersion2 members have no managed body. Because the class is ComImport, a
        /// call made through an IVersion2 reference goes straight to the COM object with the same
        /// marshalling as the public member of the same name.
        /// </summary>
        extern void IVersion2.commit();
        extern void IVersion2.refresh();
        extern void IVersion2.remove();
        extern void IVersion2.cancelRemove();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document IVersion2.getDocument();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IVersion2.getProperties();
        /// <summary>
        /// Through IVersion2 this has the same effect as the public attachStorageDef. The version
        /// stays uncommittable until commit is called, whichever interface was used to attach the
        /// storage.
        /// </summary>
        extern void IVersion2.attachStorageDef([In(), MarshalAs(UnmanagedType.Interface)] StorageDef pStorageDef);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StorageDef IVersion2.getStorageDef();
        /// <summary>
        /// options follows the public setFile: 0 means external storage, 1 means db storage if
        /// supported, and 2 means db storage only. A short is used so the value matches the COM
        /// parameter width.
        /// </summary>
        extern void IVersion2.setFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options);
        /// <summary>
        /// Like the public getFile, this copies only the externally stored file and not the db
        /// blob.
        /// </summary>
        extern void IVersion2.getFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RenditionList IVersion2.getRenditions();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Rendition IVersion2.addRendition();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RelationshipList IVersion2.getRelationships([In()] KDirection_Relationship direction);
        extern KState_Index IVersion2.getIndexedState();
        /// <summary>
        /// immediate is an int flag rather than a bool because the COM signature uses an integer,
        /// and any nonzero value is passed through as it is.
        /// </summary>
        extern void IVersion2.index([In()] int immediate);
        extern void IVersion2.deIndex([In()] int immediate);
        /// <summary>
        /// canDo returns an int and not a bool to match the COM signature, so callers should test
        /// it against zero.
        /// </summary>
        extern int IVersion2.canDo([In()] KActivityVersion Activity);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IVersion2.getProperty([In()] KPropertyIds propertyId);
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IVersion2.getUrl();
        /// <summary>
        /// This is a synonym for getFile as described on the public getFileSync.
        /// </summary>
        extern void IVersion2.getFileSync([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        extern void IVersion2.getFileForViewer([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In(), MarshalAs(UnmanagedType.Interface)] ContentHit pContentHit);
        /// <summary>
        /// makeFileLink returns a UNC path that only works for a document with a short file. A link
        /// made here is meant to be removed with deleteFileLink.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IVersion2.makeFileLink();
        /// <summary>
        /// UNCName is expected to be a path that makeFileLink returned.
        /// </summary>
        extern void IVersion2.deleteFileLink([In(), MarshalAs(UnmanagedType.BStr)] string UNCName);
        
        /// <summary>
        /// Copies the contents of a file to the database. Also reads the document properties from the file and the saves them in the database.
        /// See the description of Version::setFileAndProperties in the Windows COM documentation 
        /// for more details.
        /// </summary>
        /// <param name="PathToFile">Path to file containing version, must be of supported file type.</param>
        /// <param name="options">0 = Use external storage, 1=DB storage if document type supports it, 2=Use DB storage</param>
        /// <param name="overWrite">This param is obsolete.</param>
        public virtual extern void setFileAndProperties([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options, [In()] int overWrite);
        
        /// <summary>
        /// Reads document properties from a file, but don't save the properties. 
        /// See the description of Version::getFileProperties in the Windows COM documentation 
        /// for more details.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Template getFileProperties([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        /// <summary>
        /// IVersion3 restates the IVersion2 members and adds setFileAndProperties and
        /// getFileProperties. A member added to a later interface has to be declared again under
        /// each later interface as well, or that interface will not compile against this class.
        /// </summary>
        extern void IVersion3.commit();
        extern void IVersion3.refresh();
        extern void IVersion3.remove();
        extern void IVersion3.cancelRemove();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document IVersion3.getDocument();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IVersion3.getProperties();
        extern void IVersion3.attachStorageDef([In(), MarshalAs(UnmanagedType.Interface)] StorageDef pStorageDef);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StorageDef IVersion3.getStorageDef();
        extern void IVersion3.setFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options);
        extern void IVersion3.getFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RenditionList IVersion3.getRenditions();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Rendition IVersion3.addRendition();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RelationshipList IVersion3.getRelationships([In()] KDirection_Relationship direction);
        extern KState_Index IVersion3.getIndexedState();
        extern void IVersion3.index([In()] int immediate);
        extern void IVersion3.deIndex([In()] int immediate);
        extern int IVersion3.canDo([In()] KActivityVersion Activity);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IVersion3.getProperty([In()] KPropertyIds propertyId);
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IVersion3.getUrl();
        extern void IVersion3.getFileSync([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        extern void IVersion3.getFileForViewer([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In(), MarshalAs(UnmanagedType.Interface)] ContentHit pContentHit);
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IVersion3.makeFileLink();
        extern void IVersion3.deleteFileLink([In(), MarshalAs(UnmanagedType.BStr)] string UNCName);
        /// <summary>
        /// overWrite is obsolete, but it stays in the signature so that the interface keeps
        /// matching the COM method's parameter list.
        /// </summary>
        extern void IVersion3.setFileAndProperties([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options, [In()] int overWrite);
        /// <summary>
        /// getFileProperties reads properties from the file without saving them, so the returned
        /// Template does not change the version.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template IVersion3.getFileProperties([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        
        /// <summary>
        /// Extracts the blob of the database and stores in the file path that is given. 
        /// Checks the file extension before extracting the blob. For file extensions that are not configured in the application configuration file the external file is extracted instead. 
        /// See the description of Version::prepareFileForViewer in the Windows COM documentation 
        /// for more details.
        /// </summary>
        public virtual extern void prepareFileForViewer([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In(), MarshalAs(UnmanagedType.Interface)] ContentHit pContentHit);
        /// <summary>
        /// getSignatures first appears on IVersion3, while the public getSignatures also serves
        /// ISignatureListProvider.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SignatureList IVersion3.getSignatures();
        
        /// <summary>
        /// Removes a signature on this instance
        /// </summary>
        public virtual extern void removeSignature([In(), MarshalAs(UnmanagedType.Interface)] Signature pSignature);
        
        /// <summary>
        /// Removes all signatures on this instance
        /// </summary>
        public virtual extern void removeSignatures();
        
        /// <summary>
        /// Verifies a signature on this instance
        /// </summary>
        public virtual extern void verifySignature([In(), MarshalAs(UnmanagedType.Interface)] Signature pSignature);
        
        /// <summary>
        /// Verifies all signatures on this instance
        /// </summary>
        public virtual extern void verifySignatures();
        
        /// <summary>
        /// Signs content on the instance
        /// </summary>
        public virtual extern void signContent([In(), MarshalAs(UnmanagedType.Interface)] Certificate pCertificate);
        /// <summary>
        /// IVersion4 repeats the whole IVersion3 surface and adds prepareFileForViewer and the
        /// signature members. Each interface gets its own explicit implementation because C# binds
        /// a call to the interface type of the reference, and with ComImport the runtime forwards
        /// every one of them to the same COM object.
        /// </summary>
        extern void IVersion4.commit();
        extern void IVersion4.refresh();
        extern void IVersion4.remove();
        extern void IVersion4.cancelRemove();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document IVersion4.getDocument();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IVersion4.getProperties();
        extern void IVersion4.attachStorageDef([In(), MarshalAs(UnmanagedType.Interface)] StorageDef pStorageDef);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StorageDef IVersion4.getStorageDef();
        extern void IVersion4.setFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options);
        extern void IVersion4.getFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RenditionList IVersion4.getRenditions();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Rendition IVersion4.addRendition();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RelationshipList IVersion4.getRelationships([In()] KDirection_Relationship direction);
        extern KState_Index IVersion4.getIndexedState();
        extern void IVersion4.index([In()] int immediate);
        extern void IVersion4.deIndex([In()] int immediate);
        extern int IVersion4.canDo([In()] KActivityVersion Activity);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IVersion4.getProperty([In()] KPropertyIds propertyId);
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IVersion4.getUrl();
        extern void IVersion4.getFileSync([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        extern void IVersion4.getFileForViewer([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In(), MarshalAs(UnmanagedType.Interface)] ContentHit pContentHit);
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IVersion4.makeFileLink();
        extern void IVersion4.deleteFileLink([In(), MarshalAs(UnmanagedType.BStr)] string UNCName);
        extern void IVersion4.setFileAndProperties([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options, [In()] int overWrite);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template IVersion4.getFileProperties([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        /// <summary>
        /// For file extensions that are not configured, prepareFileForViewer extracts the external
        /// file instead of the blob, so the result depends on the application configuration file.
        /// </summary>
        extern void IVersion4.prepareFileForViewer([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In(), MarshalAs(UnmanagedType.Interface)] ContentHit pContentHit);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SignatureList IVersion4.getSignatures();
        /// <summary>
        /// The Signature passed in is expected to be one taken from this version's SignatureList.
        /// </summary>
        extern void IVersion4.removeSignature([In(), MarshalAs(UnmanagedType.Interface)] Signature pSignature);
        extern void IVersion4.removeSignatures();
        extern void IVersion4.verifySignature([In(), MarshalAs(UnmanagedType.Interface)] Signature pSignature);
        extern void IVersion4.verifySignatures();
        /// <summary>
        /// The certificate is passed as a COM interface pointer and is used to sign the content of
        /// this version.
        /// </summary>
        extern void IVersion4.signContent([In(), MarshalAs(UnmanagedType.Interface)] Certificate pCertificate);
        
        /// <summary>
        /// Maps properties from a property set to the document. If pApplicationProperties is nothing then mapping will 
        /// be done from the documents own property set. 
        /// </summary>
        /// <param name="pApplicationProperties">Source property set or null to map using properties in the document</param>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Template mapProperties([In(), MarshalAs(UnmanagedType.Interface)] Template pApplicationProperties);
        /// <summary>
        /// IVersion5 is the widest interface here and restates every member of IVersion4 plus
        /// mapProperties. Each explicit implementation has to keep exactly the parameter types and
        /// MarshalAs settings of the matching public member, or the call would be marshalled
        /// differently depending on which interface reference the caller holds.
        /// </summary>
        extern void IVersion5.commit();
        extern void IVersion5.refresh();
        extern void IVersion5.remove();
        extern void IVersion5.cancelRemove();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Document IVersion5.getDocument();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IVersion5.getProperties();
        extern void IVersion5.attachStorageDef([In(), MarshalAs(UnmanagedType.Interface)] StorageDef pStorageDef);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StorageDef IVersion5.getStorageDef();
        extern void IVersion5.setFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options);
        extern void IVersion5.getFile([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RenditionList IVersion5.getRenditions();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Rendition IVersion5.addRendition();
        [return: MarshalAs(UnmanagedType.Interface)]
        extern RelationshipList IVersion5.getRelationships([In()] KDirection_Relationship direction);
        extern KState_Index IVersion5.getIndexedState();
        extern void IVersion5.index([In()] int immediate);
        extern void IVersion5.deIndex([In()] int immediate);
        extern int IVersion5.canDo([In()] KActivityVersion Activity);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IVersion5.getProperty([In()] KPropertyIds propertyId);
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IVersion5.getUrl();
        extern void IVersion5.getFileSync([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        extern void IVersion5.getFileForViewer([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In(), MarshalAs(UnmanagedType.Interface)] ContentHit pContentHit);
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IVersion5.makeFileLink();
        extern void IVersion5.deleteFileLink([In(), MarshalAs(UnmanagedType.BStr)] string UNCName);
        extern void IVersion5.setFileAndProperties([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In()] short options, [In()] int overWrite);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template IVersion5.getFileProperties([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile);
        extern void IVersion5.prepareFileForViewer([In(), MarshalAs(UnmanagedType.BStr)] string PathToFile, [In(), MarshalAs(UnmanagedType.Interface)] ContentHit pContentHit);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SignatureList IVersion5.getSignatures();
        extern void IVersion5.removeSignature([In(), MarshalAs(UnmanagedType.Interface)] Signature pSignature);
        extern void IVersion5.removeSignatures();
        extern void IVersion5.verifySignature([In(), MarshalAs(UnmanagedType.Interface)] Signature pSignature);
        extern void IVersion5.verifySignatures();
        extern void IVersion5.signContent([In(), MarshalAs(UnmanagedType.Interface)] Certificate pCertificate);
        /// <summary>
        /// A null pApplicationProperties maps from the document's own property set instead of an
        /// outside one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Template IVersion5.mapProperties([In(), MarshalAs(UnmanagedType.Interface)] Template pApplicationProperties);
        
        /// <summary>
        /// Forces the current version to become a new major version
        /// </summary>
        public virtual extern void setNextMajorVersion();
        
        /// <summary>
        /// Forces the current version to become a new minor version
        /// </summary>
        public virtual extern void setNextMinorVersion();
        
        /// <summary>
        /// Cosign using content on the instance
        /// </summary>
        public virtual extern void cosignContent([In(), MarshalAs(UnmanagedType.BStr)] string Signature, [In(), MarshalAs(UnmanagedType.Interface)] Signature pSignature);
        
        /// <summary>
        /// Tries to find signatures on this instance in passed scope
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SignatureList getSignaturesEx([In()] int signatureDataNeeded);
    }
}
