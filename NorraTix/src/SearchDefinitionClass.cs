/*
 * Exposes a COM search-definition object to managed code as a creatable class whose members have
 * no managed bodies: each method is an extern InternalCall stub that the runtime forwards to the
 * COM object behind the wrapper. Callers build a query by adding word, phrase, number, string and
 * date terms and binary or not operators, then read back the property and content roots and their
 * kinds. Other members attach permissions, containers, groups, keywords, a thesaurus, a variant
 * and rendition definitions, and set switches such as searching sub-containers. The same
 * operations are repeated as explicit implementations of ISearchDefinition2, 3 and 4. The class
 * declares no fields, so every setting lives in the COM object.
 */
namespace NorraTix
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means that `new SearchDefinitionClass()` asks COM to create the
    /// object for that CLSID, and FCanCreate marks the class as creatable. ClassInterfaceType.None
    /// means no class interface is generated, so clients reach the object only through the listed
    /// interfaces. The ComSourceInterfaces string is a list of names, each ended by a null
    /// character and the whole list by a second null. It names NorraTix.IMitanorEvents as the
    /// outgoing event interface, which pairs with IMitanorEvents_Event in the base list.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3592B2BE-EDB6-11D1-A525-0060084EE018"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class SearchDefinitionClass : ISearchDefinition, SearchDefinition, IMitanorEvents_Event, IContainerListProvider, IContentOperatorProvider, ICreatableBinaryOperatorListProvider, ICreatableNotOperatorListProvider, IDateTermCreator, INumberTermCreator, IPermissionProvider, IPhraseTermCreator, IPropertyOperatorProvider, IStringTermCreator, IVariantProvider, IWordTermCreator, IRenditionDefListProvider, ISearchDefinition2, ISearchDefinition3, ISearchDefinition4, IGroupListProvider
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern WordTerm addWordTerm();
        /// <summary>
        /// DispId 2 is the number that late-bound IDispatch clients use to call this member. The
        /// public members run from DispId 1 to 40 in declaration order, written partly in hex, so
        /// changing one breaks any late-bound caller that uses that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern PhraseTerm addPhraseTerm();
        /// <summary>
        /// Like the other add methods, this returns the COM object's new item through a runtime
        /// callable wrapper typed as NumberTerm. The managed side keeps no list of created terms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern NumberTerm addNumberTerm();
        /// <summary>
        /// Returns the new item typed as StringTerm. The only difference between the five add
        /// methods here is the wrapper type returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern StringTerm addStringTerm();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern DateTerm addDateTerm();
        /// <summary>
        /// If a caller omits opType, the compiler writes PROPERTY_OPERATOR into the caller's own
        /// call site. Because the default is a compile-time constant, changing it here only affects
        /// code that is recompiled against this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern BinaryOperator addBinaryOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        /// <summary>
        /// Takes the same optional opType as addBinaryOperator. Both pass the enum to COM as its
        /// underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern NotOperator addNotOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        /// <summary>
        /// Returns the property-side operator root as IOperator. getPropertyOperatorRootType,
        /// further down at DispId 0x27 (39), reports the kind of that root as a KType_Operator
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern IOperator getPropertyOperatorRoot();
        /// <summary>
        /// Content-side counterpart of getPropertyOperatorRoot. Its kind is reported by
        /// getContentOperatorRootType at DispId 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern IOperator getContentOperatorRoot();
        /// <summary>
        /// Returns the property term root. getPropertyTermRootType at DispId 0x25 (37) reports its
        /// kind as a KType_Term value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern IPropertyTerm getPropertyTermRoot();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern IContentTerm getContentTermRoot();
        /// <summary>
        /// getPermission and attachPermission form a pair. The Permission passed to
        /// attachPermission is marked [In], so the reference goes to COM as an interface pointer
        /// and nothing is marshaled back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern Permission getPermission();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void attachPermission([In] Permission pPermission);
        /// <summary>
        /// The hit limit is read and written as a plain 32-bit int, and no range check is made in
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int getMaxHitsToReturn();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void setMaxHitsToReturn([In] int maxHits);
        /// <summary>
        /// DispId 0x10 is 16 and follows setMaxHitsToReturn at 15. The expression is marshaled as a
        /// BSTR: for the call the marshaler copies the managed string into a newly allocated BSTR
        /// and frees it afterwards, and a null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void makeContentDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrExpression);
        /// <summary>
        /// searchAll is an int rather than a bool, so the value passes to COM unchanged.
        /// getSearchAll returns an int in the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void setSearchAll([In] int searchAll);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern int getSearchAll();
        /// <summary>
        /// attachContainer, detachContainer and getContainers work on one container set held by the
        /// COM object. The same set is also reachable through the explicit
        /// IContainerListProvider.getContainers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void attachContainer([In] Container pContainer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void detachContainer([In] Container pContainer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern ContainerList getContainers();
        /// <summary>
        /// doSearch is a plain int, passed unchanged, like the other switch setters in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void setSearchSubContainers([In] int doSearch);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern int getSearchSubContainers();
        /// <summary>
        /// The thesaurus is attached here but switched on or off separately through setUseThesaurus
        /// (DispId 0x1c, which is 28). The object and the switch are two independent settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void attachThesaurus([In] Thesaurus pThesaurus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern Thesaurus getThesaurus();
        /// <summary>
        /// Has the same attach-then-switch pairing as the thesaurus: setUseVariant at DispId 30
        /// controls use of the attached VariantObj.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void attachVariant([In] VariantObj pVariant);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern VariantObj getVariant();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void setUseThesaurus([In] int useThesaurus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern int getUseThesaurus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void setUseVariant([In] int bUseVariant);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern int getUseVariant();
        /// <summary>
        /// The KScope_SearchDefinition value crosses to COM as its underlying integer, and
        /// getSearchScope at DispId 0x21 (33) returns it in the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void setSearchScope([In] KScope_SearchDefinition scope);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern KScope_SearchDefinition getSearchScope();
        /// <summary>
        /// attachRenditionDef, detachRenditionDef and getRenditionDefs manage one list. The
        /// explicit IRenditionDefListProvider.getRenditionDefs reads the same list through another
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern void attachRenditionDef([In] RenditionDef pDef);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern void detachRenditionDef([In] RenditionDef pDef);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern RenditionDefList getRenditionDefs();
        /// <summary>
        /// The four root-type getters, DispIds 0x25 to 40 (37 to 40), report the kinds of the two
        /// term roots and the two operator roots fetched by DispIds 8 to 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern KType_Term getPropertyTermRootType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern KType_Term getContentTermRootType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        public virtual extern KType_Operator getPropertyOperatorRootType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern KType_Operator getContentOperatorRootType();
        /// <summary>
        /// From here the members are explicit interface implementations without DispIds. A call
        /// made through a reference typed as IContainerListProvider lands here rather than on the
        /// public getContainers, and the runtime routes it through that interface on the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ContainerList IContainerListProvider.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IOperator IContentOperatorProvider.getContentOperatorRoot();
        /// <summary>
        /// A call through ICreatableBinaryOperatorListProvider takes its default opType from that
        /// interface's own declaration, not from this line.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern BinaryOperator ICreatableBinaryOperatorListProvider.addBinaryOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern NotOperator ICreatableNotOperatorListProvider.addNotOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern DateTerm IDateTermCreator.addDateTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern NumberTerm INumberTermCreator.addNumberTerm();
        /// <summary>
        /// Reached only through an IPermissionProvider-typed reference. It reads the same
        /// permission that the public getPermission returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Permission IPermissionProvider.getPermission();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern PhraseTerm IPhraseTermCreator.addPhraseTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IOperator IPropertyOperatorProvider.getPropertyOperatorRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern StringTerm IStringTermCreator.addStringTerm();
        /// <summary>
        /// Reached only through IVariantProvider. It returns the variant attached by attachVariant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern VariantObj IVariantProvider.getVariant();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern WordTerm IWordTermCreator.addWordTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern RenditionDefList IRenditionDefListProvider.getRenditionDefs();
        /// <summary>
        /// The ISearchDefinition2 block repeats the members at DispIds 1 to 40 one for one. Each
        /// entry binds the operation to the ISearchDefinition2 interface of the COM object rather
        /// than to the public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern WordTerm ISearchDefinition2.addWordTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern PhraseTerm ISearchDefinition2.addPhraseTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern NumberTerm ISearchDefinition2.addNumberTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern StringTerm ISearchDefinition2.addStringTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern DateTerm ISearchDefinition2.addDateTerm();
        /// <summary>
        /// Through ISearchDefinition2 the default opType comes from that interface's declaration,
        /// even though this line shows PROPERTY_OPERATOR as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern BinaryOperator ISearchDefinition2.addBinaryOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern NotOperator ISearchDefinition2.addNotOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IOperator ISearchDefinition2.getPropertyOperatorRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IOperator ISearchDefinition2.getContentOperatorRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPropertyTerm ISearchDefinition2.getPropertyTermRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IContentTerm ISearchDefinition2.getContentTermRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Permission ISearchDefinition2.getPermission();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.attachPermission([In] Permission pPermission);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition2.getMaxHitsToReturn();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.setMaxHitsToReturn([In] int maxHits);
        /// <summary>
        /// Uses the same BSTR marshaling as the public makeContentDefinition, allocating a copy for
        /// the call and freeing it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.makeContentDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrExpression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.setSearchAll([In] int searchAll);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition2.getSearchAll();
        /// <summary>
        /// Container attach and detach through ISearchDefinition2 reach the same container list
        /// that getContainers reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.attachContainer([In] Container pContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.detachContainer([In] Container pContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ContainerList ISearchDefinition2.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.setSearchSubContainers([In] int doSearch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition2.getSearchSubContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.attachThesaurus([In] Thesaurus pThesaurus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Thesaurus ISearchDefinition2.getThesaurus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.attachVariant([In] VariantObj pVariant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern VariantObj ISearchDefinition2.getVariant();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.setUseThesaurus([In] int useThesaurus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition2.getUseThesaurus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.setUseVariant([In] int bUseVariant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition2.getUseVariant();
        /// <summary>
        /// The scope enum crosses as its underlying integer here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.setSearchScope([In] KScope_SearchDefinition scope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KScope_SearchDefinition ISearchDefinition2.getSearchScope();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.attachRenditionDef([In] RenditionDef pDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition2.detachRenditionDef([In] RenditionDef pDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern RenditionDefList ISearchDefinition2.getRenditionDefs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Term ISearchDefinition2.getPropertyTermRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Term ISearchDefinition2.getContentTermRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Operator ISearchDefinition2.getPropertyOperatorRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Operator ISearchDefinition2.getContentOperatorRootType();
        /// <summary>
        /// These public members carry no DispId, so no dispatch number is fixed for them in this
        /// class. The start position is read and written as a plain int, next to the hit limit from
        /// setMaxHitsToReturn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getStartPositionOfHits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setStartPositionOfHits([In] int pPosition);
        /// <summary>
        /// setSearchType takes a KObjectType value, passed to COM as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setSearchType([In] KObjectType objType);
        /// <summary>
        /// attachGroup, detachGroup and getGroups follow the same pattern as the container members.
        /// setSearchSubGroups is the int switch that matches setSearchSubContainers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void attachGroup([In] Group pGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void detachGroup([In] Group pGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern GroupList getGroups();
        /// <summary>
        /// doSearch is an int passed unchanged. getSearchSubGroups returns it in the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setSearchSubGroups([In] int doSearch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getSearchSubGroups();
        /// <summary>
        /// The ISearchDefinition3 block repeats every ISearchDefinition2 operation and adds the
        /// start-position, search-type and group members declared just above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern WordTerm ISearchDefinition3.addWordTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern PhraseTerm ISearchDefinition3.addPhraseTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern NumberTerm ISearchDefinition3.addNumberTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern StringTerm ISearchDefinition3.addStringTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern DateTerm ISearchDefinition3.addDateTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern BinaryOperator ISearchDefinition3.addBinaryOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern NotOperator ISearchDefinition3.addNotOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IOperator ISearchDefinition3.getPropertyOperatorRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IOperator ISearchDefinition3.getContentOperatorRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPropertyTerm ISearchDefinition3.getPropertyTermRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IContentTerm ISearchDefinition3.getContentTermRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Permission ISearchDefinition3.getPermission();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.attachPermission([In] Permission pPermission);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition3.getMaxHitsToReturn();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setMaxHitsToReturn([In] int maxHits);
        /// <summary>
        /// The same BSTR marshaling applies when this is called through ISearchDefinition3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.makeContentDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrExpression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setSearchAll([In] int searchAll);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition3.getSearchAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.attachContainer([In] Container pContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.detachContainer([In] Container pContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ContainerList ISearchDefinition3.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setSearchSubContainers([In] int doSearch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition3.getSearchSubContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.attachThesaurus([In] Thesaurus pThesaurus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Thesaurus ISearchDefinition3.getThesaurus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.attachVariant([In] VariantObj pVariant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern VariantObj ISearchDefinition3.getVariant();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setUseThesaurus([In] int useThesaurus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition3.getUseThesaurus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setUseVariant([In] int bUseVariant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition3.getUseVariant();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setSearchScope([In] KScope_SearchDefinition scope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KScope_SearchDefinition ISearchDefinition3.getSearchScope();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.attachRenditionDef([In] RenditionDef pDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.detachRenditionDef([In] RenditionDef pDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern RenditionDefList ISearchDefinition3.getRenditionDefs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Term ISearchDefinition3.getPropertyTermRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Term ISearchDefinition3.getContentTermRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Operator ISearchDefinition3.getPropertyOperatorRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Operator ISearchDefinition3.getContentOperatorRootType();
        /// <summary>
        /// The start-position pair appears here as explicit ISearchDefinition3 entries, so calls
        /// through that interface go through its slots instead of the public members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition3.getStartPositionOfHits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setStartPositionOfHits([In] int pPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setSearchType([In] KObjectType objType);
        /// <summary>
        /// Group attach and detach through ISearchDefinition3 affect the same group list that
        /// IGroupListProvider.getGroups exposes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.attachGroup([In] Group pGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.detachGroup([In] Group pGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern GroupList ISearchDefinition3.getGroups();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition3.setSearchSubGroups([In] int doSearch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition3.getSearchSubGroups();
        /// <summary>
        /// attachKeyword takes the IKeyword interface type rather than a class type, so any wrapper
        /// that implements IKeyword can be passed. It works with detachKeyword and getKeywords on
        /// one keyword list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void attachKeyword([In] IKeyword pKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void detachKeyword([In] IKeyword pKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IKeywordList getKeywords();
        /// <summary>
        /// searchHierarchy is a plain int switch, returned unchanged by getSearchKeywordHierarchy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setSearchKeywordHierarchy([In] int searchHierarchy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getSearchKeywordHierarchy();
        /// <summary>
        /// setKeywordOperator passes a KType_KeywordOperator value as its integer, and
        /// getKeywordOperator returns it in the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setKeywordOperator([In] KType_KeywordOperator keywordOpType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern KType_KeywordOperator getKeywordOperator();
        /// <summary>
        /// The ISearchDefinition4 block is the largest set: everything in ISearchDefinition3 plus
        /// the keyword members declared just above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern WordTerm ISearchDefinition4.addWordTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern PhraseTerm ISearchDefinition4.addPhraseTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern NumberTerm ISearchDefinition4.addNumberTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern StringTerm ISearchDefinition4.addStringTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern DateTerm ISearchDefinition4.addDateTerm();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern BinaryOperator ISearchDefinition4.addBinaryOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern NotOperator ISearchDefinition4.addNotOperator([In] KType_SearchOperator opType = KType_SearchOperator.PROPERTY_OPERATOR);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IOperator ISearchDefinition4.getPropertyOperatorRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IOperator ISearchDefinition4.getContentOperatorRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPropertyTerm ISearchDefinition4.getPropertyTermRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IContentTerm ISearchDefinition4.getContentTermRoot();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Permission ISearchDefinition4.getPermission();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.attachPermission([In] Permission pPermission);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition4.getMaxHitsToReturn();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setMaxHitsToReturn([In] int maxHits);
        /// <summary>
        /// The same BSTR rule holds here: the string is copied for the call and a null string
        /// arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.makeContentDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrExpression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setSearchAll([In] int searchAll);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition4.getSearchAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.attachContainer([In] Container pContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.detachContainer([In] Container pContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ContainerList ISearchDefinition4.getContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setSearchSubContainers([In] int doSearch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition4.getSearchSubContainers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.attachThesaurus([In] Thesaurus pThesaurus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern Thesaurus ISearchDefinition4.getThesaurus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.attachVariant([In] VariantObj pVariant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern VariantObj ISearchDefinition4.getVariant();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setUseThesaurus([In] int useThesaurus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition4.getUseThesaurus();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setUseVariant([In] int bUseVariant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition4.getUseVariant();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setSearchScope([In] KScope_SearchDefinition scope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KScope_SearchDefinition ISearchDefinition4.getSearchScope();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.attachRenditionDef([In] RenditionDef pDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.detachRenditionDef([In] RenditionDef pDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern RenditionDefList ISearchDefinition4.getRenditionDefs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Term ISearchDefinition4.getPropertyTermRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Term ISearchDefinition4.getContentTermRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Operator ISearchDefinition4.getPropertyOperatorRootType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_Operator ISearchDefinition4.getContentOperatorRootType();
        /// <summary>
        /// Start position and search type through ISearchDefinition4 reach the same settings as the
        /// public members of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition4.getStartPositionOfHits();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setStartPositionOfHits([In] int pPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setSearchType([In] KObjectType objType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.attachGroup([In] Group pGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.detachGroup([In] Group pGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern GroupList ISearchDefinition4.getGroups();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setSearchSubGroups([In] int doSearch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition4.getSearchSubGroups();
        /// <summary>
        /// Keyword attach and detach through ISearchDefinition4 affect the list returned by
        /// ISearchDefinition4.getKeywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.attachKeyword([In] IKeyword pKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.detachKeyword([In] IKeyword pKeyword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IKeywordList ISearchDefinition4.getKeywords();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setSearchKeywordHierarchy([In] int searchHierarchy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ISearchDefinition4.getSearchKeywordHierarchy();
        /// <summary>
        /// Keyword operator through ISearchDefinition4 reads and writes the same value as the
        /// public setKeywordOperator and getKeywordOperator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISearchDefinition4.setKeywordOperator([In] KType_KeywordOperator keywordOpType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern KType_KeywordOperator ISearchDefinition4.getKeywordOperator();
        /// <summary>
        /// The fuzzy-search pair has no explicit interface entry in this class. As public members,
        /// they implicitly implement any listed interface member with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setUseFuzzySearching([In] int bUseFuzzySearching);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getUseFuzzySearching();
        /// <summary>
        /// Calls through an IGroupListProvider-typed reference land here rather than on the public
        /// getGroups, and they reach the group list through that interface on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern GroupList IGroupListProvider.getGroups();
    }
}
