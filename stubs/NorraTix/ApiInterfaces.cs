// Stand-in declarations for the interfaces and enums of the Mitanor desktop client's COM API (NorraTix type library)
// that 035's coclass wrappers implement or name and no folder holds: each interface carries the members its
// wrappers implement (their public members for the default interface, their explicit implementations for the
// others); the types that only appear in signatures are declarations without members. No COM server exists here;
// only SessionClass (Session.cs) does work.
using DateTime = System.DateTime;

namespace NorraTix
{
    /// <summary>
    /// Declares, with no implementation, the COM interface and enum types that the wrappers in
    /// NorraTix implement or name in their signatures, so those wrappers compile without a COM
    /// server. Types that only appear as parameters or results are empty interfaces, and most enums
    /// are empty. Each coclass-style interface, such as Category, Document or User, adds nothing of
    /// its own: it merges its I-prefixed member interface with IMitanorEvents_Event. The numbered
    /// variants (IContainer2–4, IDocument2–4, ISearchDefinition2–4, IVersion2–5, ISystem2, IUser2)
    /// repeat their base interface's members. Each later number adds members, and the unnumbered
    /// interface holds the largest list.
    /// </summary>
    public interface Access { }
    public interface AccessList { }
    public interface ArchiveList { }
    public interface BackupList { }
    public interface BinaryOperator { }
    public interface Category : ICategory, IMitanorEvents_Event { }
    public interface CategoryList : ICategoryList, IMitanorEvents_Event { }
    public interface Certificate : ICertificate { }
    public interface CertificateList : ICertificateList, IMitanorEvents_Event { }
    public interface CollectionList : ICollectionList, IMitanorEvents_Event { }
    public interface CollectionObj : ICollection, IMitanorEvents_Event { }
    public interface ComponentChangeEvent : IComponentChangeEvent { }
    public interface Container : IContainer, IMitanorEvents_Event { }
    public interface ContainerList : IContainerList, IMitanorEvents_Event { }
    public interface ContentHit : IContentHit, IMitanorEvents_Event { }
    public interface Database : IDatabase, IMitanorEvents_Event { }
    public interface DateLookup : IDateLookup, IMitanorEvents_Event { }
    public interface DateProperty : IDateProperty, IMitanorEvents_Event { }
    public interface DatePropertyDef { }
    public interface DateTerm { }
    public interface Default { }
    public interface DisplayName { }
    public interface DisplayNameList { }
    public interface Document : IDocument, IMitanorEvents_Event { }
    public interface DocumentList { }
    public interface Group { }
    public interface GroupList { }
    public interface HitHighlightList { }
    public interface IAccessListProvider
    {
        AccessList getAccess();
    }
    public interface IArchiveListProvider
    {
        ArchiveList getArchives();
    }
    public interface IBackupListProvider
    {
        BackupList getBackups();
    }
    public interface ICategory
    {
        AccessList getAccess();
        void commit();
        void refresh();
        Access addAccess();
        DatePropertyDef addCustomDatePropertyDef(DatePropertyDef pDatePropertyDef);
        NumberPropertyDef addCustomNumberPropertyDef(NumberPropertyDef pNumPropDef);
        void remove();
        void cancelRemove();
        TextPropertyDef addCustomTextPropertyDef(TextPropertyDef pTextPropDef);
        PropertyDefList getPropertyDefs();
        PropertyList getProperties();
        int canDo(KActivityCategory Activity);
        AccessList getDefaultAccess();
        int getEnforceDefaultAccess();
        void setEnforceDefaultAccess(int Enforce);
        Access addDefaultAccess();
        IProperty getProperty(KPropertyIds propertyId);
        LongTextPropertyDef addCustomLongTextPropertyDef(LongTextPropertyDef pLongTextPropDef);
        DatePropertyDef addDocVerCustomDatePropertyDef(KObjectType propDefType, DatePropertyDef pDatePropertyDef);
        NumberPropertyDef addDocVerCustomNumberPropertyDef(KObjectType propDefType, NumberPropertyDef pNumPropDef);
        TextPropertyDef addDocVerCustomTextPropertyDef(KObjectType propDefType, TextPropertyDef pTextPropDef);
        LongTextPropertyDef addDocVerCustomLongTextPropertyDef(KObjectType propDefType, LongTextPropertyDef pLongTextPropDef);
        PropertyDefList getDocVerPropertyDefs(KObjectType propDefsType);
    }
    public interface ICategoryList
    {
        int getCount();
        Category getCategoryAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface ICategoryListProvider
    {
        CategoryList getCategories(KObjectType objType);
    }
    public interface ICategoryProvider
    {
        Category getCategory();
    }
    public interface ICertificate
    {
        string getSubject();
        string getDescription();
        string getIssuer();
        System.DateTime getActivationDate();
        System.DateTime getExpiryDate();
    }
    public interface ICertificateList
    {
        int getCount();
        Certificate getCertificateAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface ICollection
    {
        int canDo(KActivityCollection Activity);
        PropertyList getProperties();
        IProperty getProperty(KPropertyIds propertyId);
        void refresh();
        void commit();
    }
    public interface ICollectionList
    {
        int getCount();
        CollectionObj getCollectionAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface ICollectionListProvider
    {
        CollectionList getCollections();
    }
    public interface ICommittableObject
    {
        void commit();
        void refresh();
    }
    public interface IComponentChangeEvent
    {
        object getSource();
        string getErrorDescription();
    }
    public interface IContainer
    {
        AccessList getAccess();
        void commit();
        void refresh();
        ContainerList getContainers();
        Access addAccess();
        Container addContainer();
        void remove();
        void cancelRemove();
        PropertyList getProperties();
        int canDo(KActivityContainer Activity);
        Container getParent();
        int getHasChildren();
        void attachContainerRef(Container pContainerRef);
        void detachContainerRef(Container pContainerRef);
        void attachDocumentRef(Document pDocumentRef);
        void detachDocumentRef(Document pDocumentRef);
        void attachStoredSearchRef(StoredSearch pStoredSearchRef);
        void detachStoredSearchRef(StoredSearch pStoredSearchRef);
        IProperty getProperty(KPropertyIds propertyId);
        ContainerList getContainerRefs();
        StoredSearchList getStoredSearchRefs();
        DocumentList getDocumentRefs();
        User getOwner();
        void attachOwner(User pOwner);
        void attachKeyword(IKeyword pKeyword);
        void detachKeyword(IKeyword pKeyword);
        IKeywordList getKeywords();
        ContainerList getReferencingContainers();
        void commitCascade(KCascadeType cascade, out StringList ppBulkContainerFailures, out StringList ppBulkDocumentFailures);
    }
    public interface IContainer2
    {
        AccessList getAccess();
        void commit();
        void refresh();
        ContainerList getContainers();
        Access addAccess();
        Container addContainer();
        void remove();
        void cancelRemove();
        PropertyList getProperties();
        int canDo(KActivityContainer Activity);
        Container getParent();
        int getHasChildren();
        void attachContainerRef(Container pContainerRef);
        void detachContainerRef(Container pContainerRef);
        void attachDocumentRef(Document pDocumentRef);
        void detachDocumentRef(Document pDocumentRef);
        void attachStoredSearchRef(StoredSearch pStoredSearchRef);
        void detachStoredSearchRef(StoredSearch pStoredSearchRef);
        IProperty getProperty(KPropertyIds propertyId);
        ContainerList getContainerRefs();
        StoredSearchList getStoredSearchRefs();
        DocumentList getDocumentRefs();
    }
    public interface IContainer3
    {
        AccessList getAccess();
        void commit();
        void refresh();
        ContainerList getContainers();
        Access addAccess();
        Container addContainer();
        void remove();
        void cancelRemove();
        PropertyList getProperties();
        int canDo(KActivityContainer Activity);
        Container getParent();
        int getHasChildren();
        void attachContainerRef(Container pContainerRef);
        void detachContainerRef(Container pContainerRef);
        void attachDocumentRef(Document pDocumentRef);
        void detachDocumentRef(Document pDocumentRef);
        void attachStoredSearchRef(StoredSearch pStoredSearchRef);
        void detachStoredSearchRef(StoredSearch pStoredSearchRef);
        IProperty getProperty(KPropertyIds propertyId);
        ContainerList getContainerRefs();
        StoredSearchList getStoredSearchRefs();
        DocumentList getDocumentRefs();
        User getOwner();
        void attachOwner(User pOwner);
    }
    public interface IContainer4
    {
        AccessList getAccess();
        void commit();
        void refresh();
        ContainerList getContainers();
        Access addAccess();
        Container addContainer();
        void remove();
        void cancelRemove();
        PropertyList getProperties();
        int canDo(KActivityContainer Activity);
        Container getParent();
        int getHasChildren();
        void attachContainerRef(Container pContainerRef);
        void detachContainerRef(Container pContainerRef);
        void attachDocumentRef(Document pDocumentRef);
        void detachDocumentRef(Document pDocumentRef);
        void attachStoredSearchRef(StoredSearch pStoredSearchRef);
        void detachStoredSearchRef(StoredSearch pStoredSearchRef);
        IProperty getProperty(KPropertyIds propertyId);
        ContainerList getContainerRefs();
        StoredSearchList getStoredSearchRefs();
        DocumentList getDocumentRefs();
        User getOwner();
        void attachOwner(User pOwner);
        void attachKeyword(IKeyword pKeyword);
        void detachKeyword(IKeyword pKeyword);
        IKeywordList getKeywords();
        ContainerList getReferencingContainers();
    }
    public interface IContainerList
    {
        int getCount();
        Container getContainerAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface IContainerListProvider
    {
        ContainerList getContainers();
    }
    public interface IContainerProvider
    {
        Container getContainer();
    }
    public interface IContentHit
    {
        HitHighlightList getHitHighlights(KClient_CharSet charset);
        PropertyList getProperties();
        Rendition getRendition();
        Version getVersion();
        int getRank();
        StringList getStrings();
        object getObject();
        KType_ContentHit getType();
    }
    public interface IContentOperatorProvider
    {
        IOperator getContentOperatorRoot();
    }
    public interface IContentTerm { }
    public interface ICreatableAccessListProvider
    {
        Access addAccess();
    }
    public interface ICreatableBinaryOperatorListProvider
    {
        BinaryOperator addBinaryOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
    }
    public interface ICreatableCategoryListProvider
    {
        Category addCategory(KObjectType objType);
    }
    public interface ICreatableContainerListProvider
    {
        Container addContainer();
    }
    public interface ICreatableDateLookupListProvider
    {
        DateLookup addDateLookup();
    }
    public interface ICreatableDatePropertyDefProvider
    {
        DatePropertyDef addCustomDatePropertyDef(DatePropertyDef pDatePropertyDef);
    }
    public interface ICreatableDisplayNameListProvider
    {
        DisplayName addDisplayName();
    }
    public interface ICreatableGroupListProvider
    {
        Group addGroup();
    }
    public interface ICreatableIssueListProvider
    {
        Issue addIssue();
    }
    public interface ICreatableLockProvider
    {
        Lock addLock();
    }
    public interface ICreatableLongTextPropertyDefProvider
    {
        LongTextPropertyDef addCustomLongTextPropertyDef(LongTextPropertyDef pLongTextPropDef);
    }
    public interface ICreatableNotOperatorListProvider
    {
        NotOperator addNotOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
    }
    public interface ICreatableNumberLookupListProvider
    {
        NumberLookup addNumberLookup();
    }
    public interface ICreatableNumberPropertyDefProvider
    {
        NumberPropertyDef addCustomNumberPropertyDef(NumberPropertyDef pNumPropDef);
    }
    public interface ICreatablePartitionListProvider
    {
        Partition addPartition();
    }
    public interface ICreatablePolicyListProvider
    {
        Policy addPolicy();
    }
    public interface ICreatableRelationshipListProvider
    {
        Relationship addRelationship(Relationship pInRelationship = null);
    }
    public interface ICreatableRenditionListProvider
    {
        Rendition addRendition();
    }
    public interface ICreatableScheduleListProvider
    {
        Schedule addSchedule();
    }
    public interface ICreatableTextLookupListProvider
    {
        TextLookup addTextLookup();
    }
    public interface ICreatableTextPropertyDefProvider
    {
        TextPropertyDef addCustomTextPropertyDef(TextPropertyDef pTextPropDef);
    }
    public interface ICreatableUserListProvider
    {
        User addUser();
    }
    public interface ICreatableVersionListProvider
    {
        Version addVersion();
    }
    public interface IDatabase
    {
        int getDatabaseCurrentSize();
        int getDatabaseMaxSize();
        int getTransactionLogCurrentSize();
        int getTransactionLogMaxSize();
    }
    public interface IDatabaseProvider
    {
        Database getDatabase();
    }
    public interface IDateLookup
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        int canDo(KActivityLookup Activity);
        int getCount();
        void removeAllValues();
        PropertyList getProperties();
        DateTime getValueAt(int index);
        void addValue(DateTime aDate);
        IProperty getProperty(KPropertyIds propertyId);
    }
    public interface IDateProperty
    {
        void commit();
        void refresh();
        IPropertyDef getPropertyDef();
        void removeAllValues();
        int getValueCount();
        DateTime getValueAt(int index);
        void addValue(DateTime aDate);
    }
    public interface IDateTermCreator
    {
        DateTerm addDateTerm();
    }
    public interface IDefaultProvider
    {
        Default getDefault();
    }
    public interface IDisplayNameListProvider
    {
        DisplayNameList getDisplayNames();
    }
    public interface IDocument
    {
        AccessList getAccess();
        Category getCategory();
        void commit();
        void refresh();
        Access addAccess();
        Issue addIssue();
        Lock addLock();
        void remove();
        void cancelRemove();
        Relationship addRelationship(Relationship pInRelationship = null);
        Version addVersion();
        IssueList getIssues();
        Lock getLock();
        Policy getPolicy();
        PropertyList getProperties();
        RelationshipList getRelationships(KDirection_Relationship direction);
        VersionList getVersions();
        IProperty getProperty(KPropertyIds propertyId);
        int canDo(KActivityDocument Activity);
        void attachPolicy(Policy pNewPolicy);
        void attachCategory(Category pCat);
        void attachOwner(User pOwner);
        User getOwner();
        RenditionDefList getRenditionDefs();
        void setProperties(Template pTemplate);
        void attachKeyword(IKeyword pKeyword);
        void detachKeyword(IKeyword pKeyword);
        IKeywordList getKeywords();
        ContainerList getReferencingContainers();
        int getHasWorkingFile();
        void getFileSync(string PathToFile);
        StringList getReferencePaths();
    }
    public interface IDocument2
    {
        AccessList getAccess();
        Category getCategory();
        void commit();
        void refresh();
        Access addAccess();
        Issue addIssue();
        Lock addLock();
        void remove();
        void cancelRemove();
        Relationship addRelationship(Relationship pInRelationship = null);
        Version addVersion();
        IssueList getIssues();
        Lock getLock();
        Policy getPolicy();
        PropertyList getProperties();
        RelationshipList getRelationships(KDirection_Relationship direction);
        VersionList getVersions();
        IProperty getProperty(KPropertyIds propertyId);
        int canDo(KActivityDocument Activity);
        void attachPolicy(Policy pNewPolicy);
        void attachCategory(Category pCat);
        void attachOwner(User pOwner);
        User getOwner();
    }
    public interface IDocument3
    {
        AccessList getAccess();
        Category getCategory();
        void commit();
        void refresh();
        Access addAccess();
        Issue addIssue();
        Lock addLock();
        void remove();
        void cancelRemove();
        Relationship addRelationship(Relationship pInRelationship = null);
        Version addVersion();
        IssueList getIssues();
        Lock getLock();
        Policy getPolicy();
        PropertyList getProperties();
        RelationshipList getRelationships(KDirection_Relationship direction);
        VersionList getVersions();
        IProperty getProperty(KPropertyIds propertyId);
        int canDo(KActivityDocument Activity);
        void attachPolicy(Policy pNewPolicy);
        void attachCategory(Category pCat);
        void attachOwner(User pOwner);
        User getOwner();
        void attachKeyword(IKeyword pKeyword);
        void detachKeyword(IKeyword pKeyword);
        IKeywordList getKeywords();
        ContainerList getReferencingContainers();
    }
    public interface IDocument4
    {
        AccessList getAccess();
        Category getCategory();
        void commit();
        void refresh();
        Access addAccess();
        Issue addIssue();
        Lock addLock();
        void remove();
        void cancelRemove();
        Relationship addRelationship(Relationship pInRelationship = null);
        Version addVersion();
        IssueList getIssues();
        Lock getLock();
        Policy getPolicy();
        PropertyList getProperties();
        RelationshipList getRelationships(KDirection_Relationship direction);
        VersionList getVersions();
        IProperty getProperty(KPropertyIds propertyId);
        int canDo(KActivityDocument Activity);
        void attachPolicy(Policy pNewPolicy);
        void attachCategory(Category pCat);
        void attachOwner(User pOwner);
        User getOwner();
        void attachKeyword(IKeyword pKeyword);
        void detachKeyword(IKeyword pKeyword);
        IKeywordList getKeywords();
        ContainerList getReferencingContainers();
        int getHasWorkingFile();
        void getFileSync(string PathToFile);
    }
    public interface IDocumentCategory
    {
        AccessList getAccess();
        void commit();
        void refresh();
        Access addAccess();
        DatePropertyDef addCustomDatePropertyDef(DatePropertyDef pDatePropertyDef);
        NumberPropertyDef addCustomNumberPropertyDef(NumberPropertyDef pNumPropDef);
        void remove();
        void cancelRemove();
        TextPropertyDef addCustomTextPropertyDef(TextPropertyDef pTextPropDef);
        PropertyDefList getPropertyDefs();
        PropertyList getProperties();
        int canDo(KActivityCategory Activity);
        AccessList getDefaultAccess();
        int getEnforceDefaultAccess();
        void setEnforceDefaultAccess(int Enforce);
        Access addDefaultAccess();
        IProperty getProperty(KPropertyIds propertyId);
        LongTextPropertyDef addCustomLongTextPropertyDef(LongTextPropertyDef pLongTextPropDef);
    }
    public interface IDocumentProvider
    {
        Document getDocument();
    }
    public interface IGroupListProvider
    {
        GroupList getGroups();
    }
    public interface IHetraList
    {
        int getCount();
        object getObjectAt(int lIndex);
        KType_HetraList getTypeAt(int lIndex);
    }
    public interface IHit
    {
        PropertyList getProperties();
        StringList getStrings();
        object getObject();
    }
    public interface IHitHighlightListProvider
    {
        HitHighlightList getHitHighlights(KClient_CharSet charset);
    }
    public interface IIssueListProvider
    {
        IssueList getIssues();
    }
    public interface IKeyword { }
    public interface IKeywordList { }
    public interface ILanguageListProvider
    {
        LanguageList getLanguages();
    }
    public interface IList
    {
        int getCount();
        object getObjectAt(int lIndex);
    }
    public interface ILockProvider
    {
        Lock getLock();
    }
    public interface ILongTextPropertyDef
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        DisplayName addDisplayName();
        DisplayNameList getDisplayNames();
        void detachLookup();
        int getHasLookup();
        void removeDefaultValues();
        int getDefaultCount();
        void setIsRequired(int bIsRequired);
        int getIsRequired();
        void setIsReadOnly(int bIsReadOnly);
        int getIsReadOnly();
        KType_Property getType();
        PropertyIdObj getId();
        DisplayName getDisplayName(KId_Language languageId);
        void attachLookup(ILookup pDateLookup);
        ILookup getLookup();
    }
    public interface ILookup
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        int canDo(KActivityLookup Activity);
        int getCount();
        void removeAllValues();
        PropertyList getProperties();
        IProperty getProperty(KPropertyIds propertyId);
    }
    public interface ILookupList
    {
        int getCount();
        ILookup getLookupAt(int lIndex);
        object getObjectAt(int lIndex);
        KType_HetraList getTypeAt(int lIndex);
    }
    public interface ILookupListProvider
    {
        LookupList getLookups();
    }
    public interface IMedia
    {
        int canDo(KActivityMedia Activity);
        void commit();
        void refresh();
        Partition addPartition();
        PartitionList getPartitions();
    }
    public interface IMediaProvider
    {
        Media getMedia();
    }
    /// <summary>
    /// This interface declares no events in this stub, so Category, Document, User and the other
    /// interfaces that inherit it give callers nothing to subscribe to. A type-library import
    /// differs: an interface with this _Event suffix carries the source interface's events as .NET
    /// events.
    /// </summary>
    public interface IMitanorEvents_Event { }
    public interface INotOperator
    {
        TermList getTerms();
        WordTerm addWordTerm();
        PhraseTerm addPhraseTerm();
        NumberTerm addNumberTerm();
        StringTerm addStringTerm();
        DateTerm addDateTerm();
        OperatorList getOperators();
        BinaryOperator addBinaryOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        NotOperator addNotOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        KType_Operator getType();
    }
    public interface INotOperatorList
    {
        int getCount();
        NotOperator getNotOperatorAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface INumberTermCreator
    {
        NumberTerm addNumberTerm();
    }
    public interface IOperator
    {
        TermList getTerms();
        WordTerm addWordTerm();
        PhraseTerm addPhraseTerm();
        NumberTerm addNumberTerm();
        StringTerm addStringTerm();
        DateTerm addDateTerm();
        OperatorList getOperators();
        BinaryOperator addBinaryOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        NotOperator addNotOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        KType_Operator getType();
    }
    public interface IOperatorListProvider
    {
        OperatorList getOperators();
    }
    public interface IPartitionListProvider
    {
        PartitionList getPartitions();
    }
    public interface IPermissionListProvider
    {
        PermissionList getPermissions();
    }
    public interface IPermissionProvider
    {
        Permission getPermission();
    }
    public interface IPhraseTermCreator
    {
        PhraseTerm addPhraseTerm();
    }
    public interface IPolicyListProvider
    {
        PolicyList getPolicies();
    }
    public interface IPolicyProvider
    {
        Policy getPolicy();
    }
    public interface IPoolProvider
    {
        Pool getPool();
    }
    public interface IPrivilegeListProvider
    {
        PrivilegeList getPrivileges();
    }
    public interface IProperty
    {
        void commit();
        void refresh();
        IPropertyDef getPropertyDef();
        void removeAllValues();
        int getValueCount();
    }
    public interface IPropertyDef
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        DisplayName addDisplayName();
        DisplayNameList getDisplayNames();
        void detachLookup();
        int getHasLookup();
        void removeDefaultValues();
        int getDefaultCount();
        void setIsRequired(int bIsRequired);
        int getIsRequired();
        void setIsReadOnly(int bIsReadOnly);
        int getIsReadOnly();
        KType_Property getType();
        PropertyIdObj getId();
        DisplayName getDisplayName(KId_Language languageId);
        void attachLookup(ILookup pDateLookup);
        ILookup getLookup();
    }
    public interface IPropertyDefListProvider
    {
        PropertyDefList getPropertyDefs();
    }
    public interface IPropertyListProvider
    {
        PropertyList getProperties();
    }
    public interface IPropertyOperatorProvider
    {
        IOperator getPropertyOperatorRoot();
    }
    public interface IPropertyProvider
    {
        IProperty getProperty(KPropertyIds propertyId);
    }
    public interface IPropertyTerm { }
    public interface IReclaimListProvider
    {
        ReclaimList getReclaims();
    }
    public interface IRelationshipListProvider
    {
        RelationshipList getRelationships(KDirection_Relationship direction);
    }
    public interface IRenditionDefListProvider
    {
        RenditionDefList getRenditionDefs();
    }
    public interface IRenditionListProvider
    {
        RenditionList getRenditions();
    }
    public interface IRenditionProvider
    {
        Rendition getRendition();
    }
    public interface IScheduleListProvider
    {
        ScheduleList getSchedules();
    }
    public interface ISearchDefinition
    {
        WordTerm addWordTerm();
        PhraseTerm addPhraseTerm();
        NumberTerm addNumberTerm();
        StringTerm addStringTerm();
        DateTerm addDateTerm();
        BinaryOperator addBinaryOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        NotOperator addNotOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        IOperator getPropertyOperatorRoot();
        IOperator getContentOperatorRoot();
        IPropertyTerm getPropertyTermRoot();
        IContentTerm getContentTermRoot();
        Permission getPermission();
        void attachPermission(Permission pPermission);
        int getMaxHitsToReturn();
        void setMaxHitsToReturn(int maxHits);
        void makeContentDefinition(string bstrExpression);
        void setSearchAll(int searchAll);
        int getSearchAll();
        void attachContainer(Container pContainer);
        void detachContainer(Container pContainer);
        ContainerList getContainers();
        void setSearchSubContainers(int doSearch);
        int getSearchSubContainers();
        void attachThesaurus(Thesaurus pThesaurus);
        Thesaurus getThesaurus();
        void attachVariant(VariantObj pVariant);
        VariantObj getVariant();
        void setUseThesaurus(int useThesaurus);
        int getUseThesaurus();
        void setUseVariant(int bUseVariant);
        int getUseVariant();
        void setSearchScope(KScope_SearchDefinition scope);
        KScope_SearchDefinition getSearchScope();
        void attachRenditionDef(RenditionDef pDef);
        void detachRenditionDef(RenditionDef pDef);
        RenditionDefList getRenditionDefs();
        KType_Term getPropertyTermRootType();
        KType_Term getContentTermRootType();
        KType_Operator getPropertyOperatorRootType();
        KType_Operator getContentOperatorRootType();
        int getStartPositionOfHits();
        void setStartPositionOfHits(int pPosition);
        void setSearchType(KObjectType objType);
        void attachGroup(Group pGroup);
        void detachGroup(Group pGroup);
        GroupList getGroups();
        void setSearchSubGroups(int doSearch);
        int getSearchSubGroups();
        void attachKeyword(IKeyword pKeyword);
        void detachKeyword(IKeyword pKeyword);
        IKeywordList getKeywords();
        void setSearchKeywordHierarchy(int searchHierarchy);
        int getSearchKeywordHierarchy();
        void setKeywordOperator(KType_KeywordOperator keywordOpType);
        KType_KeywordOperator getKeywordOperator();
        void setUseFuzzySearching(int bUseFuzzySearching);
        int getUseFuzzySearching();
    }
    public interface ISearchDefinition2
    {
        WordTerm addWordTerm();
        PhraseTerm addPhraseTerm();
        NumberTerm addNumberTerm();
        StringTerm addStringTerm();
        DateTerm addDateTerm();
        BinaryOperator addBinaryOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        NotOperator addNotOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        IOperator getPropertyOperatorRoot();
        IOperator getContentOperatorRoot();
        IPropertyTerm getPropertyTermRoot();
        IContentTerm getContentTermRoot();
        Permission getPermission();
        void attachPermission(Permission pPermission);
        int getMaxHitsToReturn();
        void setMaxHitsToReturn(int maxHits);
        void makeContentDefinition(string bstrExpression);
        void setSearchAll(int searchAll);
        int getSearchAll();
        void attachContainer(Container pContainer);
        void detachContainer(Container pContainer);
        ContainerList getContainers();
        void setSearchSubContainers(int doSearch);
        int getSearchSubContainers();
        void attachThesaurus(Thesaurus pThesaurus);
        Thesaurus getThesaurus();
        void attachVariant(VariantObj pVariant);
        VariantObj getVariant();
        void setUseThesaurus(int useThesaurus);
        int getUseThesaurus();
        void setUseVariant(int bUseVariant);
        int getUseVariant();
        void setSearchScope(KScope_SearchDefinition scope);
        KScope_SearchDefinition getSearchScope();
        void attachRenditionDef(RenditionDef pDef);
        void detachRenditionDef(RenditionDef pDef);
        RenditionDefList getRenditionDefs();
        KType_Term getPropertyTermRootType();
        KType_Term getContentTermRootType();
        KType_Operator getPropertyOperatorRootType();
        KType_Operator getContentOperatorRootType();
    }
    public interface ISearchDefinition3
    {
        WordTerm addWordTerm();
        PhraseTerm addPhraseTerm();
        NumberTerm addNumberTerm();
        StringTerm addStringTerm();
        DateTerm addDateTerm();
        BinaryOperator addBinaryOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        NotOperator addNotOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        IOperator getPropertyOperatorRoot();
        IOperator getContentOperatorRoot();
        IPropertyTerm getPropertyTermRoot();
        IContentTerm getContentTermRoot();
        Permission getPermission();
        void attachPermission(Permission pPermission);
        int getMaxHitsToReturn();
        void setMaxHitsToReturn(int maxHits);
        void makeContentDefinition(string bstrExpression);
        void setSearchAll(int searchAll);
        int getSearchAll();
        void attachContainer(Container pContainer);
        void detachContainer(Container pContainer);
        ContainerList getContainers();
        void setSearchSubContainers(int doSearch);
        int getSearchSubContainers();
        void attachThesaurus(Thesaurus pThesaurus);
        Thesaurus getThesaurus();
        void attachVariant(VariantObj pVariant);
        VariantObj getVariant();
        void setUseThesaurus(int useThesaurus);
        int getUseThesaurus();
        void setUseVariant(int bUseVariant);
        int getUseVariant();
        void setSearchScope(KScope_SearchDefinition scope);
        KScope_SearchDefinition getSearchScope();
        void attachRenditionDef(RenditionDef pDef);
        void detachRenditionDef(RenditionDef pDef);
        RenditionDefList getRenditionDefs();
        KType_Term getPropertyTermRootType();
        KType_Term getContentTermRootType();
        KType_Operator getPropertyOperatorRootType();
        KType_Operator getContentOperatorRootType();
        int getStartPositionOfHits();
        void setStartPositionOfHits(int pPosition);
        void setSearchType(KObjectType objType);
        void attachGroup(Group pGroup);
        void detachGroup(Group pGroup);
        GroupList getGroups();
        void setSearchSubGroups(int doSearch);
        int getSearchSubGroups();
    }
    public interface ISearchDefinition4
    {
        WordTerm addWordTerm();
        PhraseTerm addPhraseTerm();
        NumberTerm addNumberTerm();
        StringTerm addStringTerm();
        DateTerm addDateTerm();
        BinaryOperator addBinaryOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        NotOperator addNotOperator(KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        IOperator getPropertyOperatorRoot();
        IOperator getContentOperatorRoot();
        IPropertyTerm getPropertyTermRoot();
        IContentTerm getContentTermRoot();
        Permission getPermission();
        void attachPermission(Permission pPermission);
        int getMaxHitsToReturn();
        void setMaxHitsToReturn(int maxHits);
        void makeContentDefinition(string bstrExpression);
        void setSearchAll(int searchAll);
        int getSearchAll();
        void attachContainer(Container pContainer);
        void detachContainer(Container pContainer);
        ContainerList getContainers();
        void setSearchSubContainers(int doSearch);
        int getSearchSubContainers();
        void attachThesaurus(Thesaurus pThesaurus);
        Thesaurus getThesaurus();
        void attachVariant(VariantObj pVariant);
        VariantObj getVariant();
        void setUseThesaurus(int useThesaurus);
        int getUseThesaurus();
        void setUseVariant(int bUseVariant);
        int getUseVariant();
        void setSearchScope(KScope_SearchDefinition scope);
        KScope_SearchDefinition getSearchScope();
        void attachRenditionDef(RenditionDef pDef);
        void detachRenditionDef(RenditionDef pDef);
        RenditionDefList getRenditionDefs();
        KType_Term getPropertyTermRootType();
        KType_Term getContentTermRootType();
        KType_Operator getPropertyOperatorRootType();
        KType_Operator getContentOperatorRootType();
        int getStartPositionOfHits();
        void setStartPositionOfHits(int pPosition);
        void setSearchType(KObjectType objType);
        void attachGroup(Group pGroup);
        void detachGroup(Group pGroup);
        GroupList getGroups();
        void setSearchSubGroups(int doSearch);
        int getSearchSubGroups();
        void attachKeyword(IKeyword pKeyword);
        void detachKeyword(IKeyword pKeyword);
        IKeywordList getKeywords();
        void setSearchKeywordHierarchy(int searchHierarchy);
        int getSearchKeywordHierarchy();
        void setKeywordOperator(KType_KeywordOperator keywordOpType);
        KType_KeywordOperator getKeywordOperator();
    }
    public interface IServerListProvider
    {
        ServerList getServers();
    }
    public interface ISessionInfoListProvider
    {
        SessionInfoList getSessionInfos();
    }
    public interface ISignatureListProvider { }
    public interface IStorageDefListProvider
    {
        StorageDefList getStorageDefs();
    }
    public interface IStorageDefProvider
    {
        StorageDef getStorageDef();
    }
    public interface IStoredSearchListProvider
    {
        StoredSearchList getStoredSearches();
    }
    public interface IStringTermCreator
    {
        StringTerm addStringTerm();
    }
    public interface IStringTermList
    {
        int getCount();
        StringTerm getStringTermAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface ISystem
    {
        int canDo(KActivitySystem Activity);
        void commit();
        void refresh();
        UserList getUsers();
        User addUser();
        GroupList getGroups();
        Group addGroup();
        PropertyList getProperties();
        IPropertyDef getFixedPropertyDef(PropertyIdObj pPropertyId);
        RenditionDefList getRenditionDefs();
        StorageDefList getStorageDefs();
        ThesaurusList getThesauruses();
        VariantList getVariants();
        LanguageList getLanguages();
        PolicyList getPolicies();
        Policy addPolicy();
        Default getDefault();
        BackupList getBackups();
        ArchiveList getArchives();
        SessionInfoList getSessionInfos();
        ScheduleList getSchedules();
        Schedule addSchedule();
        TaskList getTasks();
        Database getDatabase();
        ReclaimList getReclaims();
        Media getMedia();
        CategoryList getCategories(KObjectType objType);
        Category addCategory(KObjectType objType);
        Pool getPool();
        PrivilegeList getPrivileges();
        PermissionList getPermissions();
        LookupList getLookups();
        DateLookup addDateLookup();
        NumberLookup addNumberLookup();
        TextLookup addTextLookup();
        IProperty getProperty(KPropertyIds propertyId);
        TemplateList getTemplates(KType_Template templateType, string bstrKey, string bstrValue);
        ServerList getServers();
        CollectionList getCollections();
        UserQuickInfoList getUsersQuickInfo();
        User getUser(int userId);
        Permission addPermission();
        Privilege addPrivilege();
        Thesaurus addThesaurus();
        VariantObj addVariant();
        Group getGroup(int groupId);
    }
    public interface ISystem2
    {
        int canDo(KActivitySystem Activity);
        void commit();
        void refresh();
        UserList getUsers();
        User addUser();
        GroupList getGroups();
        Group addGroup();
        PropertyList getProperties();
        IPropertyDef getFixedPropertyDef(PropertyIdObj pPropertyId);
        RenditionDefList getRenditionDefs();
        StorageDefList getStorageDefs();
        ThesaurusList getThesauruses();
        VariantList getVariants();
        LanguageList getLanguages();
        PolicyList getPolicies();
        Policy addPolicy();
        Default getDefault();
        BackupList getBackups();
        ArchiveList getArchives();
        SessionInfoList getSessionInfos();
        ScheduleList getSchedules();
        Schedule addSchedule();
        TaskList getTasks();
        Database getDatabase();
        ReclaimList getReclaims();
        Media getMedia();
        CategoryList getCategories(KObjectType objType);
        Category addCategory(KObjectType objType);
        Pool getPool();
        PrivilegeList getPrivileges();
        PermissionList getPermissions();
        LookupList getLookups();
        DateLookup addDateLookup();
        NumberLookup addNumberLookup();
        TextLookup addTextLookup();
        IProperty getProperty(KPropertyIds propertyId);
        TemplateList getTemplates(KType_Template templateType, string bstrKey, string bstrValue);
        ServerList getServers();
        CollectionList getCollections();
        UserQuickInfoList getUsersQuickInfo();
        User getUser(int userId);
    }
    public interface ITaskListProvider
    {
        TaskList getTasks();
    }
    public interface ITemplateListProvider
    {
        TemplateList getTemplates();
    }
    public interface ITermListProvider
    {
        TermList getTerms();
    }
    public interface IThesaurusListProvider
    {
        ThesaurusList getThesauruses();
    }
    public interface IUser
    {
        void commit();
        void refresh();
        Container getContainer();
        void remove();
        void cancelRemove();
        Default getDefault();
        GroupList getGroups();
        DocumentList getLockedDocuments();
        PrivilegeList getPrivileges();
        PrivilegeList getEffectivePrivileges();
        PropertyList getProperties();
        StoredSearchList getStoredSearches();
        TemplateList getTemplates();
        int canDo(KActivityUser Activity);
        void attachPrivilege(Privilege pPrivilege);
        void detachPrivilege(Privilege pPrivilege);
        IProperty getProperty(KPropertyIds propertyId);
        ContainerList getSharedContainers();
        void setPassword(string oldPassword, string newPassword);
        TemplateList getTemplatesByType(KType_Template templateType);
    }
    public interface IUser2
    {
        void commit();
        void refresh();
        Container getContainer();
        void remove();
        void cancelRemove();
        Default getDefault();
        GroupList getGroups();
        DocumentList getLockedDocuments();
        PrivilegeList getPrivileges();
        PrivilegeList getEffectivePrivileges();
        PropertyList getProperties();
        StoredSearchList getStoredSearches();
        TemplateList getTemplates();
        int canDo(KActivityUser Activity);
        void attachPrivilege(Privilege pPrivilege);
        void detachPrivilege(Privilege pPrivilege);
        IProperty getProperty(KPropertyIds propertyId);
        ContainerList getSharedContainers();
        void setPassword(string oldPassword, string newPassword);
    }
    public interface IUserList
    {
        int getCount();
        User getUserAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface IUserListProvider
    {
        UserList getUsers();
    }
    public interface IUserQuickInfo
    {
        int getId();
        string getLoginName();
        string getRealName();
        global::System.DateTime getCreationDate();
        string getComment();
        string getDirectoryName();
    }
    public interface IUserQuickInfoList
    {
        int getCount();
        UserQuickInfo getUserQuickInfoAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface IUserQuickInfoListProvider
    {
        UserQuickInfoList getUsersQuickInfo();
    }
    public interface IVariant
    {
        void commit();
        void refresh();
        PropertyList getProperties();
        int canDo(KActivityVariant Activity);
        IProperty getProperty(KPropertyIds propertyId);
    }
    public interface IVariantList
    {
        int getCount();
        VariantObj getVariantAt(int lIndex);
        object getObjectAt(int lIndex);
    }
    public interface IVariantListProvider
    {
        VariantList getVariants();
    }
    public interface IVariantProvider
    {
        VariantObj getVariant();
    }
    public interface IVersion
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        Document getDocument();
        PropertyList getProperties();
        void attachStorageDef(StorageDef pStorageDef);
        StorageDef getStorageDef();
        void setFile(string PathToFile, short options);
        void getFile(string PathToFile);
        RenditionList getRenditions();
        Rendition addRendition();
        RelationshipList getRelationships(KDirection_Relationship direction);
        KState_Index getIndexedState();
        void index(int immediate);
        void deIndex(int immediate);
        int canDo(KActivityVersion Activity);
        IProperty getProperty(KPropertyIds propertyId);
        string getUrl();
        void getFileSync(string PathToFile);
        void getFileForViewer(string PathToFile, ContentHit pContentHit);
        string makeFileLink();
        void deleteFileLink(string UNCName);
        void _SetupTransferEventAfterTransfer(KTransfer_Status transferStatus, string errorDescription);
        SignatureList getSignatures();
        void setFileAndProperties(string PathToFile, short options, int overWrite);
        Template getFileProperties(string PathToFile);
        void prepareFileForViewer(string PathToFile, ContentHit pContentHit);
        void removeSignature(Signature pSignature);
        void removeSignatures();
        void verifySignature(Signature pSignature);
        void verifySignatures();
        void signContent(Certificate pCertificate);
        Template mapProperties(Template pApplicationProperties);
        void setNextMajorVersion();
        void setNextMinorVersion();
        void cosignContent(string Signature, Signature pSignature);
        SignatureList getSignaturesEx(int signatureDataNeeded);
    }
    public interface IVersion2
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        Document getDocument();
        PropertyList getProperties();
        void attachStorageDef(StorageDef pStorageDef);
        StorageDef getStorageDef();
        void setFile(string PathToFile, short options);
        void getFile(string PathToFile);
        RenditionList getRenditions();
        Rendition addRendition();
        RelationshipList getRelationships(KDirection_Relationship direction);
        KState_Index getIndexedState();
        void index(int immediate);
        void deIndex(int immediate);
        int canDo(KActivityVersion Activity);
        IProperty getProperty(KPropertyIds propertyId);
        string getUrl();
        void getFileSync(string PathToFile);
        void getFileForViewer(string PathToFile, ContentHit pContentHit);
        string makeFileLink();
        void deleteFileLink(string UNCName);
    }
    public interface IVersion3
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        Document getDocument();
        PropertyList getProperties();
        void attachStorageDef(StorageDef pStorageDef);
        StorageDef getStorageDef();
        void setFile(string PathToFile, short options);
        void getFile(string PathToFile);
        RenditionList getRenditions();
        Rendition addRendition();
        RelationshipList getRelationships(KDirection_Relationship direction);
        KState_Index getIndexedState();
        void index(int immediate);
        void deIndex(int immediate);
        int canDo(KActivityVersion Activity);
        IProperty getProperty(KPropertyIds propertyId);
        string getUrl();
        void getFileSync(string PathToFile);
        void getFileForViewer(string PathToFile, ContentHit pContentHit);
        string makeFileLink();
        void deleteFileLink(string UNCName);
        void setFileAndProperties(string PathToFile, short options, int overWrite);
        Template getFileProperties(string PathToFile);
        SignatureList getSignatures();
    }
    public interface IVersion4
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        Document getDocument();
        PropertyList getProperties();
        void attachStorageDef(StorageDef pStorageDef);
        StorageDef getStorageDef();
        void setFile(string PathToFile, short options);
        void getFile(string PathToFile);
        RenditionList getRenditions();
        Rendition addRendition();
        RelationshipList getRelationships(KDirection_Relationship direction);
        KState_Index getIndexedState();
        void index(int immediate);
        void deIndex(int immediate);
        int canDo(KActivityVersion Activity);
        IProperty getProperty(KPropertyIds propertyId);
        string getUrl();
        void getFileSync(string PathToFile);
        void getFileForViewer(string PathToFile, ContentHit pContentHit);
        string makeFileLink();
        void deleteFileLink(string UNCName);
        void setFileAndProperties(string PathToFile, short options, int overWrite);
        Template getFileProperties(string PathToFile);
        void prepareFileForViewer(string PathToFile, ContentHit pContentHit);
        SignatureList getSignatures();
        void removeSignature(Signature pSignature);
        void removeSignatures();
        void verifySignature(Signature pSignature);
        void verifySignatures();
        void signContent(Certificate pCertificate);
    }
    public interface IVersion5
    {
        void commit();
        void refresh();
        void remove();
        void cancelRemove();
        Document getDocument();
        PropertyList getProperties();
        void attachStorageDef(StorageDef pStorageDef);
        StorageDef getStorageDef();
        void setFile(string PathToFile, short options);
        void getFile(string PathToFile);
        RenditionList getRenditions();
        Rendition addRendition();
        RelationshipList getRelationships(KDirection_Relationship direction);
        KState_Index getIndexedState();
        void index(int immediate);
        void deIndex(int immediate);
        int canDo(KActivityVersion Activity);
        IProperty getProperty(KPropertyIds propertyId);
        string getUrl();
        void getFileSync(string PathToFile);
        void getFileForViewer(string PathToFile, ContentHit pContentHit);
        string makeFileLink();
        void deleteFileLink(string UNCName);
        void setFileAndProperties(string PathToFile, short options, int overWrite);
        Template getFileProperties(string PathToFile);
        void prepareFileForViewer(string PathToFile, ContentHit pContentHit);
        SignatureList getSignatures();
        void removeSignature(Signature pSignature);
        void removeSignatures();
        void verifySignature(Signature pSignature);
        void verifySignatures();
        void signContent(Certificate pCertificate);
        Template mapProperties(Template pApplicationProperties);
    }
    public interface IVersionListProvider
    {
        VersionList getVersions();
    }
    public interface IVersionProvider
    {
        Version getVersion();
    }
    public interface IWordTermCreator
    {
        WordTerm addWordTerm();
    }
    public interface IXDocument
    {
        AccessList getAccess();
        Category getCategory();
        void commit();
        void refresh();
        Access addAccess();
        Issue addIssue();
        Lock addLock();
        void remove();
        void cancelRemove();
        Relationship addRelationship(Relationship pInRelationship = null);
        Version addVersion();
        IssueList getIssues();
        Lock getLock();
        Policy getPolicy();
        PropertyList getProperties();
        RelationshipList getRelationships(KDirection_Relationship direction);
        VersionList getVersions();
        IProperty getProperty(KPropertyIds propertyId);
        int canDo(KActivityDocument Activity);
        void attachPolicy(Policy pNewPolicy);
        void attachCategory(Category pCat);
        void attachOwner(User pOwner);
        User getOwner();
    }
    public interface Issue { }
    public interface IssueList { }
    public enum KActivityCategory { }
    public enum KActivityCollection { }
    public enum KActivityContainer { }
    public enum KType_ContentHit { }
    public enum KType_HetraList { }
    public enum KType_KeywordOperator { }
    public enum KType_Operator { }
    public enum KType_Property { }
    public enum KType_SearchOperator { PROPERTY_OPERATOR }
    public enum KType_Template { }
    public enum KType_Term { }
    public interface LanguageList { }
    public interface Lock { }
    public interface LongTextPropertyDef : global::NorraTix.ILongTextPropertyDef, global::NorraTix.IMitanorEvents_Event { }
    public interface LookupList : global::NorraTix.ILookupList, global::NorraTix.IMitanorEvents_Event { }
    public interface Media : global::NorraTix.IMedia, global::NorraTix.IMitanorEvents_Event { }
    public interface NotOperator : global::NorraTix.INotOperator, global::NorraTix.IMitanorEvents_Event { }
    public interface NotOperatorList : global::NorraTix.INotOperatorList, global::NorraTix.IMitanorEvents_Event { }
    public interface NumberLookup { }
    public interface NumberPropertyDef { }
    public interface NumberTerm { }
    public interface OperatorList { }
    public interface Partition { }
    public interface PartitionList { }
    public interface Permission { }
    public interface PermissionList { }
    public interface PhraseTerm { }
    public interface Policy { }
    public interface PolicyList { }
    public interface Pool { }
    public interface Privilege { }
    public interface PrivilegeList { }
    public interface PropertyDefList { }
    public interface PropertyIdObj { }
    public interface PropertyList { }
    public interface ReclaimList { }
    public interface Relationship { }
    public interface RelationshipList { }
    public interface Rendition { }
    public interface RenditionDef { }
    public interface RenditionDefList { }
    public interface RenditionList { }
    public interface Schedule { }
    public interface ScheduleList { }
    public interface SearchDefinition : ISearchDefinition, IMitanorEvents_Event { }
    public interface ServerList { }
    public interface SessionInfoList { }
    public interface Signature { }
    public interface SignatureList { }
    public interface StorageDef { }
    public interface StorageDefList { }
    public interface StoredSearch { }
    public interface StoredSearchList { }
    public interface StringList { }
    public interface StringTerm { }
    public interface StringTermList : IStringTermList, IMitanorEvents_Event { }
    public interface TaskList { }
    public interface Template { }
    public interface TemplateList { }
    public interface TermList { }
    public interface TextLookup { }
    public interface TextPropertyDef { }
    public interface Thesaurus { }
    public interface ThesaurusList { }
    public interface User : IUser, IMitanorEvents_Event { }
    public interface UserList : IUserList, IMitanorEvents_Event { }
    public interface UserQuickInfo : IUserQuickInfo, IMitanorEvents_Event { }
    public interface UserQuickInfoList : IUserQuickInfoList, IMitanorEvents_Event { }
    public interface VariantList : IVariantList, IMitanorEvents_Event { }
    public interface VariantObj : IVariant, IMitanorEvents_Event { }
    public interface Version : IVersion, IMitanorEvents_Event { }
    public interface VersionList { }
    public interface WordTerm { }
    public interface _ICreatablePermissionListProvider { }
    public interface _ICreatablePrivilegeListProvider { }
    public interface _ICreatableThesaurusListProvider { }
    public interface _ICreatableVariantListProvider { }
    public interface _ISetupTransferEventAfterTransfer { }
}
