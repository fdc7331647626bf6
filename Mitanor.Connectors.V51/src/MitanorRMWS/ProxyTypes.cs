// Support types of the MitanorRMWS SOAP proxy that its partial files name but that no file holds:
// the async completion delegates and event-argument classes, and the service's enum and class
// types, written from the proxy and the connector, with the members they use.
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Handlers bound through this type receive ApplyChangesCompletedEventArgs, which adds a
    /// results array to the Error, Cancelled and UserState values inherited from
    /// AsyncCompletedEventArgs. A failed or cancelled call arrives through the same delegate, so
    /// check Error and Cancelled before relying on the results.
    /// </summary>
    public delegate void ApplyChangesCompletedEventHandler(object sender, ApplyChangesCompletedEventArgs e);
    /// <summary>
    /// The signature looks like the ApplyChanges one, but the second parameter is a different
    /// class, so a handler declared with an ApplyChangesCompletedEventArgs parameter cannot be
    /// bound here. A method whose parameter is AsyncCompletedEventArgs can bind to both, because C#
    /// method-group conversion accepts a less derived parameter type.
    /// </summary>
    public delegate void ApplyChanges1CompletedEventHandler(object sender, ApplyChanges1CompletedEventArgs e);
    /// <summary>
    /// Unlike ApplyChanges and ApplyChanges1, this variant gives the handler the base
    /// AsyncCompletedEventArgs. The handler learns only whether the call failed, whether it was
    /// cancelled, and which user state it carries; there is no results array to read.
    /// </summary>
    public delegate void ApplyChanges2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// This type and ApplyChanges2CompletedEventHandler have identical signatures, yet C# never
    /// converts one delegate type to another. An existing ApplyChanges2 delegate instance cannot be
    /// stored in a variable of this type, although the same method can be bound to either.
    /// </summary>
    public delegate void ApplyChanges3CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Approval completion reports status only. Calling RaiseExceptionIfNecessary on the arguments
    /// throws a TargetInvocationException wrapping Error when Error is set, otherwise an
    /// InvalidOperationException when Cancelled is true, and returns normally on success.
    /// </summary>
    public delegate void ApproveDisposalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// This type and the ApproveDisposal delegate both take the base argument class, so one handler
    /// method can be attached to both without any cast or type test on the arguments.
    /// </summary>
    public delegate void ApproveDisposal1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Cancel-disposal completions also carry status only. UserState returns exactly the object
    /// given to the arguments' constructor, so when two calls overlap, distinct states such as
    /// "first" and "second" let one handler tell their completions apart.
    /// </summary>
    public delegate void CancelDisposalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// A delegate field or event of this type stays null until a handler is attached. Invoking it
    /// while null throws NullReferenceException, so copy it to a local and test for null before
    /// calling.
    /// </summary>
    public delegate void CancelDisposal1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Cascade completions come with a derived argument object that holds a results array, as
    /// ApplyChanges does. Every element of that array is typed object, so any typed use of a value
    /// needs a cast, and a wrong cast throws InvalidCastException.
    /// </summary>
    public delegate void CascadeApplyChangesCompletedEventHandler(object sender, CascadeApplyChangesCompletedEventArgs e);
    /// <summary>
    /// Delegates are multicast: when several handlers are combined on one event of this type, they
    /// run in the order they were added. If one throws, the handlers after it are not called for
    /// that completion.
    /// </summary>
    public delegate void CascadeApplyChanges1CompletedEventHandler(object sender, CascadeApplyChanges1CompletedEventArgs e);
    /// <summary>
    /// Clearing reference codes completes without a results array. A handler that only needs the
    /// outcome must check Cancelled as well as Error, because a null Error with Cancelled set is
    /// still not a success.
    /// </summary>
    public delegate void ClearAllReferenceCodesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Removing a handler with -= works only with a delegate equal to the one added, meaning the
    /// same method on the same target. A lambda attached inline cannot be removed unless the same
    /// delegate instance was kept in a variable.
    /// </summary>
    public delegate void ClearAllReferenceCodes1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// ConvertReplicaToOriginal completion uses the base arguments, so the handler's second
    /// parameter can be typed as AsyncCompletedEventArgs directly, with no reference to any derived
    /// class.
    /// </summary>
    public delegate void ConvertReplicaToOriginalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The sender parameter is typed object, so a handler that needs the raising object must cast
    /// it. A cast to the wrong type throws InvalidCastException, whereas the as operator yields
    /// null instead.
    /// </summary>
    public delegate void ConvertReplicaToOriginal1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The plural replica-conversion completion also carries status only. A handler written for
    /// ConvertReplicaToOriginal can be reused unchanged, because the two delegate types accept
    /// methods with the same signature.
    /// </summary>
    public delegate void ConvertReplicasFromHomeSystemToOriginalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// This delegate and its siblings are public and declared at namespace level rather than inside
    /// a class, so any assembly that references this one can name them, for example to declare a
    /// field of this type.
    /// </summary>
    public delegate void ConvertReplicasFromHomeSystemToOriginal1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Physical-marker creation completes through the base arguments. A handler that rethrows with
    /// RaiseExceptionIfNecessary gets a TargetInvocationException whose InnerException is the
    /// stored Error.
    /// </summary>
    public delegate void CreatePhysicalMarkerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Delegates are immutable: adding a handler to an event of this type builds a new combined
    /// delegate rather than changing the old one. A local copy taken before a later subscription
    /// therefore keeps the earlier invocation list.
    /// </summary>
    public delegate void CreatePhysicalMarker1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The without-facility variant of marker creation uses the same base argument class as
    /// CreatePhysicalMarker, so nothing in the arguments tells the two apart. The delegate type, or
    /// the user state, has to carry that difference.
    /// </summary>
    public delegate void CreatePhysicalMarkerWithoutFacilityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Invoking a multicast delegate of this type returns only after every attached handler has run
    /// on the invoking thread. A slow handler therefore delays every handler attached after it.
    /// </summary>
    public delegate void CreatePhysicalMarkerWithoutFacility1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Disposal execution reports status through the base arguments. On success Error is null and
    /// Cancelled is false, and those two values plus UserState are all a handler receives.
    /// </summary>
    public delegate void ExecuteDisposalCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// A handler for this type can also be attached to ExecuteDisposalCompletedEventHandler.
    /// Because the argument class is shared, e alone does not reveal which of the two operations
    /// finished.
    /// </summary>
    public delegate void ExecuteDisposal1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Reference-code generation returns through a derived argument class with a results array. The
    /// error and the array both come straight from the constructor without any check between them,
    /// so when Error is set the array may be null and should not be read as a result.
    /// </summary>
    public delegate void GenerateReferenceCodeCompletedEventHandler(object sender, GenerateReferenceCodeCompletedEventArgs e);
    /// <summary>
    /// This 1-suffixed generation delegate pairs with GenerateReferenceCode1CompletedEventArgs. A
    /// handler that accepts the base class can test the runtime type, for example e is
    /// GenerateReferenceCode1CompletedEventArgs, to learn which pairing fired.
    /// </summary>
    public delegate void GenerateReferenceCode1CompletedEventHandler(object sender, GenerateReferenceCode1CompletedEventArgs e);
    /// <summary>
    /// Generating codes for a class hierarchy completes with base arguments only, unlike the
    /// single-code GenerateReferenceCode delegates, which carry a results array.
    /// </summary>
    public delegate void GenerateReferenceCodesForClassHierarchyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GenerateReferenceCodesForClassHierarchy1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Access-control history completions use a derived argument class whose constructor is
    /// internal. Code in other assemblies, tests included, can receive such arguments through a
    /// handler but cannot construct one.
    /// </summary>
    public delegate void GetAccessControlHistoryListCompletedEventHandler(object sender, GetAccessControlHistoryListCompletedEventArgs e);
    public delegate void GetAccessControlHistoryList1CompletedEventHandler(object sender, GetAccessControlHistoryList1CompletedEventArgs e);
    /// <summary>
    /// Activities for an object arrive in an argument object that holds its results array by
    /// reference. The array reached through a handler's arguments is the same instance that was
    /// passed to the constructor.
    /// </summary>
    public delegate void GetActivitiesListForObjectCompletedEventHandler(object sender, GetActivitiesListForObjectCompletedEventArgs e);
    public delegate void GetActivitiesListForObject1CompletedEventHandler(object sender, GetActivitiesListForObject1CompletedEventArgs e);
    /// <summary>
    /// Child reference-code patterns come back in a derived argument class. As in every derived
    /// argument class declared alongside it, the exception, cancelled flag and user state go to the
    /// AsyncCompletedEventArgs constructor before the results are stored.
    /// </summary>
    public delegate void GetChildReferenceCodePatternCompletedEventHandler(object sender, GetChildReferenceCodePatternCompletedEventArgs e);
    public delegate void GetChildReferenceCodePattern1CompletedEventHandler(object sender, GetChildReferenceCodePattern1CompletedEventArgs e);
    /// <summary>
    /// GetClass has four delegate types, unsuffixed through 3, each bound to its own argument
    /// class. One method that handles all four must take AsyncCompletedEventArgs and use a type
    /// test to tell them apart.
    /// </summary>
    public delegate void GetClassCompletedEventHandler(object sender, GetClassCompletedEventArgs e);
    public delegate void GetClass1CompletedEventHandler(object sender, GetClass1CompletedEventArgs e);
    /// <summary>
    /// The 2-suffixed GetClass delegate does not accept a handler typed for
    /// GetClass1CompletedEventArgs. Neither argument class derives from the other, so that binding
    /// fails at compile time rather than when the event fires.
    /// </summary>
    public delegate void GetClass2CompletedEventHandler(object sender, GetClass2CompletedEventArgs e);
    public delegate void GetClass3CompletedEventHandler(object sender, GetClass3CompletedEventArgs e);
    /// <summary>
    /// The four GetClassContents delegates follow the same one-to-one pairing as GetClass.
    /// Attaching a handler typed for GetClassContents2CompletedEventArgs to an event of the
    /// 3-suffixed type does not compile, because the parameter types are unrelated.
    /// </summary>
    public delegate void GetClassContentsCompletedEventHandler(object sender, GetClassContentsCompletedEventArgs e);
    public delegate void GetClassContents1CompletedEventHandler(object sender, GetClassContents1CompletedEventArgs e);
    public delegate void GetClassContents2CompletedEventHandler(object sender, GetClassContents2CompletedEventArgs e);
    public delegate void GetClassContents3CompletedEventHandler(object sender, GetClassContents3CompletedEventArgs e);
    /// <summary>
    /// Class URL completions carry a results array. When Cancelled is true the handler should
    /// ignore that array, because the constructor stores whatever it is given regardless of the
    /// cancelled flag.
    /// </summary>
    public delegate void GetClassURLCompletedEventHandler(object sender, GetClassURLCompletedEventArgs e);
    public delegate void GetClassURL1CompletedEventHandler(object sender, GetClassURL1CompletedEventArgs e);
    /// <summary>
    /// GetClassification uses a derived argument class, while the Enums, Guide and Guides delegates
    /// that follow use the base class. Only the plain and 1-suffixed classification completions
    /// carry a results array.
    /// </summary>
    public delegate void GetClassificationCompletedEventHandler(object sender, GetClassificationCompletedEventArgs e);
    public delegate void GetClassification1CompletedEventHandler(object sender, GetClassification1CompletedEventArgs e);
    /// <summary>
    /// GetClassificationEnums completion carries status alone. One handler can be shared with the
    /// Guide and Guides delegates, because all six of those types take AsyncCompletedEventArgs.
    /// </summary>
    public delegate void GetClassificationEnumsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetClassificationEnums1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetClassificationGuideCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetClassificationGuide1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Despite the plural name, GetClassificationGuides completion has no results array, the same
    /// as the singular Guide delegates. A handler for it can inspect only Error, Cancelled and
    /// UserState.
    /// </summary>
    public delegate void GetClassificationGuidesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetClassificationGuides1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Hierarchy lookups have four delegate types. Each is paired with its own derived argument
    /// class that holds a results array.
    /// </summary>
    public delegate void GetClassificationHierarchyCompletedEventHandler(object sender, GetClassificationHierarchyCompletedEventArgs e);
    public delegate void GetClassificationHierarchy1CompletedEventHandler(object sender, GetClassificationHierarchy1CompletedEventArgs e);
    public delegate void GetClassificationHierarchy2CompletedEventHandler(object sender, GetClassificationHierarchy2CompletedEventArgs e);
    public delegate void GetClassificationHierarchy3CompletedEventHandler(object sender, GetClassificationHierarchy3CompletedEventArgs e);
    /// <summary>
    /// Unlike most delegates around it, GetConfiguration has no numbered sibling, so this single
    /// type is the one to bind for configuration completions.
    /// </summary>
    public delegate void GetConfigurationCompletedEventHandler(object sender, GetConfigurationCompletedEventArgs e);
    /// <summary>
    /// Disclosability history results come in a derived argument object. The results field in that
    /// class is private but not readonly, so members of the class can reassign it after
    /// construction.
    /// </summary>
    public delegate void GetDisclosabilityHistoryListCompletedEventHandler(object sender, GetDisclosabilityHistoryListCompletedEventArgs e);
    public delegate void GetDisclosabilityHistoryList1CompletedEventHandler(object sender, GetDisclosabilityHistoryList1CompletedEventArgs e);
    /// <summary>
    /// The disposal-instruction list delegates carry results. A handler that stores the arguments
    /// for later keeps the results array alive for as long as it holds them.
    /// </summary>
    public delegate void GetDisposalInstructionListCompletedEventHandler(object sender, GetDisposalInstructionListCompletedEventArgs e);
    public delegate void GetDisposalInstructionList1CompletedEventHandler(object sender, GetDisposalInstructionList1CompletedEventArgs e);
    /// <summary>
    /// The disposal-schedule family is the largest block: schedule, chain, chain filtered list,
    /// chain for category, chain list, filtered list, for category, history and list. Every
    /// delegate in it is paired with its own derived argument class.
    /// </summary>
    public delegate void GetDisposalScheduleCompletedEventHandler(object sender, GetDisposalScheduleCompletedEventArgs e);
    public delegate void GetDisposalSchedule1CompletedEventHandler(object sender, GetDisposalSchedule1CompletedEventArgs e);
    public delegate void GetDisposalSchedule2CompletedEventHandler(object sender, GetDisposalSchedule2CompletedEventArgs e);
    public delegate void GetDisposalSchedule3CompletedEventHandler(object sender, GetDisposalSchedule3CompletedEventArgs e);
    /// <summary>
    /// Schedule-chain completions carry results. Several chain delegates differ only by suffix, so
    /// naming the exact type matters whenever a handler is declared with a specific argument class.
    /// </summary>
    public delegate void GetDisposalScheduleChainCompletedEventHandler(object sender, GetDisposalScheduleChainCompletedEventArgs e);
    public delegate void GetDisposalScheduleChain1CompletedEventHandler(object sender, GetDisposalScheduleChain1CompletedEventArgs e);
    /// <summary>
    /// The filtered chain list has four delegate types. Because each argument class is distinct,
    /// the compiler catches a handler bound to the wrong variant instead of the mistake surfacing
    /// when the event fires.
    /// </summary>
    public delegate void GetDisposalScheduleChainFilteredListCompletedEventHandler(object sender, GetDisposalScheduleChainFilteredListCompletedEventArgs e);
    public delegate void GetDisposalScheduleChainFilteredList1CompletedEventHandler(object sender, GetDisposalScheduleChainFilteredList1CompletedEventArgs e);
    public delegate void GetDisposalScheduleChainFilteredList2CompletedEventHandler(object sender, GetDisposalScheduleChainFilteredList2CompletedEventArgs e);
    public delegate void GetDisposalScheduleChainFilteredList3CompletedEventHandler(object sender, GetDisposalScheduleChainFilteredList3CompletedEventArgs e);
    /// <summary>
    /// Chain lookups for a category return through derived arguments. If a handler throws, the
    /// exception propagates to whatever invoked the delegate, not to the code that started the
    /// call.
    /// </summary>
    public delegate void GetDisposalScheduleChainForCategoryCompletedEventHandler(object sender, GetDisposalScheduleChainForCategoryCompletedEventArgs e);
    public delegate void GetDisposalScheduleChainForCategory1CompletedEventHandler(object sender, GetDisposalScheduleChainForCategory1CompletedEventArgs e);
    public delegate void GetDisposalScheduleChainListCompletedEventHandler(object sender, GetDisposalScheduleChainListCompletedEventArgs e);
    public delegate void GetDisposalScheduleChainList1CompletedEventHandler(object sender, GetDisposalScheduleChainList1CompletedEventArgs e);
    /// <summary>
    /// The filtered schedule list repeats the four-variant pattern of the filtered chain list, each
    /// variant with its own argument class and results array.
    /// </summary>
    public delegate void GetDisposalScheduleFilteredListCompletedEventHandler(object sender, GetDisposalScheduleFilteredListCompletedEventArgs e);
    public delegate void GetDisposalScheduleFilteredList1CompletedEventHandler(object sender, GetDisposalScheduleFilteredList1CompletedEventArgs e);
    public delegate void GetDisposalScheduleFilteredList2CompletedEventHandler(object sender, GetDisposalScheduleFilteredList2CompletedEventArgs e);
    public delegate void GetDisposalScheduleFilteredList3CompletedEventHandler(object sender, GetDisposalScheduleFilteredList3CompletedEventArgs e);
    /// <summary>
    /// Schedule-for-category completions carry results. Their argument classes do not derive from
    /// the chain-for-category ones, so handlers typed for one cannot be bound to the other.
    /// </summary>
    public delegate void GetDisposalScheduleForCategoryCompletedEventHandler(object sender, GetDisposalScheduleForCategoryCompletedEventArgs e);
    public delegate void GetDisposalScheduleForCategory1CompletedEventHandler(object sender, GetDisposalScheduleForCategory1CompletedEventArgs e);
    /// <summary>
    /// Schedule history completions come with a results array. As with all these derived classes,
    /// nothing stops the array from being empty, and an empty array is stored exactly as passed.
    /// </summary>
    public delegate void GetDisposalScheduleHistoryCompletedEventHandler(object sender, GetDisposalScheduleHistoryCompletedEventArgs e);
    public delegate void GetDisposalScheduleHistory1CompletedEventHandler(object sender, GetDisposalScheduleHistory1CompletedEventArgs e);
    /// <summary>
    /// The four schedule-list delegates close the disposal block. Each is paired one-to-one with an
    /// argument class that has the same name minus Handler plus Args.
    /// </summary>
    public delegate void GetDisposalScheduleListCompletedEventHandler(object sender, GetDisposalScheduleListCompletedEventArgs e);
    public delegate void GetDisposalScheduleList1CompletedEventHandler(object sender, GetDisposalScheduleList1CompletedEventArgs e);
    public delegate void GetDisposalScheduleList2CompletedEventHandler(object sender, GetDisposalScheduleList2CompletedEventArgs e);
    public delegate void GetDisposalScheduleList3CompletedEventHandler(object sender, GetDisposalScheduleList3CompletedEventArgs e);
    /// <summary>
    /// The document folder list and document part list delegates both carry results. Their shapes
    /// differ only in the name of the argument class.
    /// </summary>
    public delegate void GetDocumentFolderListCompletedEventHandler(object sender, GetDocumentFolderListCompletedEventArgs e);
    public delegate void GetDocumentFolderList1CompletedEventHandler(object sender, GetDocumentFolderList1CompletedEventArgs e);
    public delegate void GetDocumentPartListCompletedEventHandler(object sender, GetDocumentPartListCompletedEventArgs e);
    public delegate void GetDocumentPartList1CompletedEventHandler(object sender, GetDocumentPartList1CompletedEventArgs e);
    /// <summary>
    /// Effective item list completions carry a results array. A handler must check Error before
    /// using it, because an exception and a results array can both be set on the same arguments.
    /// </summary>
    public delegate void GetEffectiveItemListCompletedEventHandler(object sender, GetEffectiveItemListCompletedEventArgs e);
    public delegate void GetEffectiveItemList1CompletedEventHandler(object sender, GetEffectiveItemList1CompletedEventArgs e);
    /// <summary>
    /// Event-type lists come in filtered and unfiltered forms. Each form has a plain and a
    /// 1-suffixed delegate with its own argument class.
    /// </summary>
    public delegate void GetEventTypeFilteredListCompletedEventHandler(object sender, GetEventTypeFilteredListCompletedEventArgs e);
    public delegate void GetEventTypeFilteredList1CompletedEventHandler(object sender, GetEventTypeFilteredList1CompletedEventArgs e);
    public delegate void GetEventTypeListCompletedEventHandler(object sender, GetEventTypeListCompletedEventArgs e);
    public delegate void GetEventTypeList1CompletedEventHandler(object sender, GetEventTypeList1CompletedEventArgs e);
    /// <summary>
    /// External-event lookups, single and list, each have two delegate types that carry results. A
    /// method taking the base class can serve all four.
    /// </summary>
    public delegate void GetExternalEventCompletedEventHandler(object sender, GetExternalEventCompletedEventArgs e);
    public delegate void GetExternalEvent1CompletedEventHandler(object sender, GetExternalEvent1CompletedEventArgs e);
    public delegate void GetExternalEventListCompletedEventHandler(object sender, GetExternalEventListCompletedEventArgs e);
    public delegate void GetExternalEventList1CompletedEventHandler(object sender, GetExternalEventList1CompletedEventArgs e);
    /// <summary>
    /// Facility lookups, single and list, deliver results in derived arguments. UserState is still
    /// available on them, because it comes from the shared base class.
    /// </summary>
    public delegate void GetFacilityCompletedEventHandler(object sender, GetFacilityCompletedEventArgs e);
    public delegate void GetFacility1CompletedEventHandler(object sender, GetFacility1CompletedEventArgs e);
    public delegate void GetFacilityListCompletedEventHandler(object sender, GetFacilityListCompletedEventArgs e);
    public delegate void GetFacilityList1CompletedEventHandler(object sender, GetFacilityList1CompletedEventArgs e);
    /// <summary>
    /// Root id completions, like the list completions, deliver any returned value as an element of
    /// an object array rather than as a typed field.
    /// </summary>
    public delegate void GetFileplanRootIdCompletedEventHandler(object sender, GetFileplanRootIdCompletedEventArgs e);
    public delegate void GetFileplanRootId1CompletedEventHandler(object sender, GetFileplanRootId1CompletedEventArgs e);
    /// <summary>
    /// GetFolder has six delegate types, unsuffixed through 5, the most of any operation in this
    /// set. Each is paired with an argument class of matching name.
    /// </summary>
    public delegate void GetFolderCompletedEventHandler(object sender, GetFolderCompletedEventArgs e);
    public delegate void GetFolder1CompletedEventHandler(object sender, GetFolder1CompletedEventArgs e);
    public delegate void GetFolder2CompletedEventHandler(object sender, GetFolder2CompletedEventArgs e);
    /// <summary>
    /// Like the other GetFolder variants, the 3-suffixed delegate rejects handlers typed for its
    /// siblings' argument classes. A shared handler has to accept the base class.
    /// </summary>
    public delegate void GetFolder3CompletedEventHandler(object sender, GetFolder3CompletedEventArgs e);
    public delegate void GetFolder4CompletedEventHandler(object sender, GetFolder4CompletedEventArgs e);
    public delegate void GetFolder5CompletedEventHandler(object sender, GetFolder5CompletedEventArgs e);
    /// <summary>
    /// Folder conflict lookups, by item list and by folders-with-conflicts list, each come as a
    /// plain and a 1-suffixed delegate, and every one carries a results array.
    /// </summary>
    public delegate void GetFolderConflictingItemListCompletedEventHandler(object sender, GetFolderConflictingItemListCompletedEventArgs e);
    public delegate void GetFolderConflictingItemList1CompletedEventHandler(object sender, GetFolderConflictingItemList1CompletedEventArgs e);
    /// <summary>
    /// Folder contents completions carry results. A value-type result stored in the object array
    /// would be boxed, so unboxing it needs its exact type: a boxed int read as long throws
    /// InvalidCastException.
    /// </summary>
    public delegate void GetFolderContentsCompletedEventHandler(object sender, GetFolderContentsCompletedEventArgs e);
    public delegate void GetFolderContents1CompletedEventHandler(object sender, GetFolderContents1CompletedEventArgs e);
    /// <summary>
    /// Folder parts and folder URL completions use derived arguments. If a results array is shorter
    /// than a reader expects, indexing past its end throws IndexOutOfRangeException.
    /// </summary>
    public delegate void GetFolderPartsCompletedEventHandler(object sender, GetFolderPartsCompletedEventArgs e);
    public delegate void GetFolderParts1CompletedEventHandler(object sender, GetFolderParts1CompletedEventArgs e);
    public delegate void GetFolderURLCompletedEventHandler(object sender, GetFolderURLCompletedEventArgs e);
    public delegate void GetFolderURL1CompletedEventHandler(object sender, GetFolderURL1CompletedEventArgs e);
    public delegate void GetFoldersWithConflictsListCompletedEventHandler(object sender, GetFoldersWithConflictsListCompletedEventArgs e);
    public delegate void GetFoldersWithConflictsList1CompletedEventHandler(object sender, GetFoldersWithConflictsList1CompletedEventArgs e);
    /// <summary>
    /// Hold lookups (single, item list, list, list filter and per-item hold list) all carry
    /// results, each with a plain and a 1-suffixed delegate.
    /// </summary>
    public delegate void GetHoldCompletedEventHandler(object sender, GetHoldCompletedEventArgs e);
    public delegate void GetHold1CompletedEventHandler(object sender, GetHold1CompletedEventArgs e);
    public delegate void GetHoldItemListCompletedEventHandler(object sender, GetHoldItemListCompletedEventArgs e);
    public delegate void GetHoldItemList1CompletedEventHandler(object sender, GetHoldItemList1CompletedEventArgs e);
    public delegate void GetHoldListCompletedEventHandler(object sender, GetHoldListCompletedEventArgs e);
    public delegate void GetHoldList1CompletedEventHandler(object sender, GetHoldList1CompletedEventArgs e);
    /// <summary>
    /// The hold list filter delegates pair with their own argument classes. They are distinct from
    /// the plain hold list ones even though both return hold lists by name.
    /// </summary>
    public delegate void GetHoldListFilterCompletedEventHandler(object sender, GetHoldListFilterCompletedEventArgs e);
    public delegate void GetHoldListFilter1CompletedEventHandler(object sender, GetHoldListFilter1CompletedEventArgs e);
    public delegate void GetItemHoldListCompletedEventHandler(object sender, GetItemHoldListCompletedEventArgs e);
    public delegate void GetItemHoldList1CompletedEventHandler(object sender, GetItemHoldList1CompletedEventArgs e);
    /// <summary>
    /// Lookup value list completions carry results. Attaching the same handler twice to an event of
    /// this type makes it run twice per completion, since multicast delegates keep duplicates.
    /// </summary>
    public delegate void GetLookupValueListCompletedEventHandler(object sender, GetLookupValueListCompletedEventArgs e);
    public delegate void GetLookupValueList1CompletedEventHandler(object sender, GetLookupValueList1CompletedEventArgs e);
    /// <summary>
    /// Marker URL completions return results through derived arguments, in the same way as the
    /// class, folder, part and record URL delegates.
    /// </summary>
    public delegate void GetMarkerURLCompletedEventHandler(object sender, GetMarkerURLCompletedEventArgs e);
    public delegate void GetMarkerURL1CompletedEventHandler(object sender, GetMarkerURL1CompletedEventArgs e);
    /// <summary>
    /// Object-and-contents completions carry a results array. Error, Cancelled and UserState are
    /// fixed once the arguments are constructed, because the base class exposes them read-only.
    /// </summary>
    public delegate void GetObjectAndContentsCompletedEventHandler(object sender, GetObjectAndContentsCompletedEventArgs e);
    public delegate void GetObjectAndContents1CompletedEventHandler(object sender, GetObjectAndContents1CompletedEventArgs e);
    /// <summary>
    /// GetPart has four delegate types, unsuffixed through 3, mirroring GetClass and GetRecord.
    /// Each has its own argument class.
    /// </summary>
    public delegate void GetPartCompletedEventHandler(object sender, GetPartCompletedEventArgs e);
    public delegate void GetPart1CompletedEventHandler(object sender, GetPart1CompletedEventArgs e);
    public delegate void GetPart2CompletedEventHandler(object sender, GetPart2CompletedEventArgs e);
    public delegate void GetPart3CompletedEventHandler(object sender, GetPart3CompletedEventArgs e);
    /// <summary>
    /// Part conflict lookups and the parts-with-conflicts list follow the folder conflict pattern,
    /// each with a plain and a 1-suffixed results-carrying delegate.
    /// </summary>
    public delegate void GetPartConflictingItemListCompletedEventHandler(object sender, GetPartConflictingItemListCompletedEventArgs e);
    public delegate void GetPartConflictingItemList1CompletedEventHandler(object sender, GetPartConflictingItemList1CompletedEventArgs e);
    /// <summary>
    /// Part contents and part URL completions deliver results. A handler should treat the arguments
    /// as read-only input, because the same array instance is visible to every handler in the
    /// invocation list.
    /// </summary>
    public delegate void GetPartContentsCompletedEventHandler(object sender, GetPartContentsCompletedEventArgs e);
    public delegate void GetPartContents1CompletedEventHandler(object sender, GetPartContents1CompletedEventArgs e);
    public delegate void GetPartURLCompletedEventHandler(object sender, GetPartURLCompletedEventArgs e);
    public delegate void GetPartURL1CompletedEventHandler(object sender, GetPartURL1CompletedEventArgs e);
    public delegate void GetPartsWithConflictsListCompletedEventHandler(object sender, GetPartsWithConflictsListCompletedEventArgs e);
    public delegate void GetPartsWithConflictsList1CompletedEventHandler(object sender, GetPartsWithConflictsList1CompletedEventArgs e);
    /// <summary>
    /// Properties-for-objects completions carry results. The argument classes derive from
    /// AsyncCompletedEventArgs and so from EventArgs, which makes them usable wherever EventArgs is
    /// accepted.
    /// </summary>
    public delegate void GetPropertiesForObjectsCompletedEventHandler(object sender, GetPropertiesForObjectsCompletedEventArgs e);
    public delegate void GetPropertiesForObjects1CompletedEventHandler(object sender, GetPropertiesForObjects1CompletedEventArgs e);
    /// <summary>
    /// GetPropertyDefs has no 1-suffixed counterpart, so one type serves all of its completions.
    /// </summary>
    public delegate void GetPropertyDefsCompletedEventHandler(object sender, GetPropertyDefsCompletedEventArgs e);
    /// <summary>
    /// Protective-marking lookups (category, category list, definition, definition list, history
    /// list, list, and list for objects) all carry results. The category list and definition list
    /// each come in four numbered variants.
    /// </summary>
    public delegate void GetProtectiveMarkingCategoryCompletedEventHandler(object sender, GetProtectiveMarkingCategoryCompletedEventArgs e);
    public delegate void GetProtectiveMarkingCategory1CompletedEventHandler(object sender, GetProtectiveMarkingCategory1CompletedEventArgs e);
    public delegate void GetProtectiveMarkingCategoryListCompletedEventHandler(object sender, GetProtectiveMarkingCategoryListCompletedEventArgs e);
    public delegate void GetProtectiveMarkingCategoryList1CompletedEventHandler(object sender, GetProtectiveMarkingCategoryList1CompletedEventArgs e);
    /// <summary>
    /// The 2-suffixed category list delegate pairs only with its own argument class. Handlers must
    /// be typed to that class or to the base AsyncCompletedEventArgs.
    /// </summary>
    public delegate void GetProtectiveMarkingCategoryList2CompletedEventHandler(object sender, GetProtectiveMarkingCategoryList2CompletedEventArgs e);
    public delegate void GetProtectiveMarkingCategoryList3CompletedEventHandler(object sender, GetProtectiveMarkingCategoryList3CompletedEventArgs e);
    public delegate void GetProtectiveMarkingDefCompletedEventHandler(object sender, GetProtectiveMarkingDefCompletedEventArgs e);
    public delegate void GetProtectiveMarkingDef1CompletedEventHandler(object sender, GetProtectiveMarkingDef1CompletedEventArgs e);
    /// <summary>
    /// Definition list completions follow the same four-way split as category lists. Code that
    /// reacts to any of them alike should take the base class and ignore the results.
    /// </summary>
    public delegate void GetProtectiveMarkingDefListCompletedEventHandler(object sender, GetProtectiveMarkingDefListCompletedEventArgs e);
    public delegate void GetProtectiveMarkingDefList1CompletedEventHandler(object sender, GetProtectiveMarkingDefList1CompletedEventArgs e);
    public delegate void GetProtectiveMarkingDefList2CompletedEventHandler(object sender, GetProtectiveMarkingDefList2CompletedEventArgs e);
    public delegate void GetProtectiveMarkingDefList3CompletedEventHandler(object sender, GetProtectiveMarkingDefList3CompletedEventArgs e);
    /// <summary>
    /// Marking history list completions carry a results array. A null userState passed at
    /// construction comes back as a null UserState, so a handler that depends on it must allow for
    /// null.
    /// </summary>
    public delegate void GetProtectiveMarkingHistoryListCompletedEventHandler(object sender, GetProtectiveMarkingHistoryListCompletedEventArgs e);
    public delegate void GetProtectiveMarkingHistoryList1CompletedEventHandler(object sender, GetProtectiveMarkingHistoryList1CompletedEventArgs e);
    public delegate void GetProtectiveMarkingListCompletedEventHandler(object sender, GetProtectiveMarkingListCompletedEventArgs e);
    public delegate void GetProtectiveMarkingList1CompletedEventHandler(object sender, GetProtectiveMarkingList1CompletedEventArgs e);
    /// <summary>
    /// Marking lists for objects come back in derived arguments. The delegate does not restrict
    /// which thread invokes it, so a handler that touches shared state has to synchronise on its
    /// own.
    /// </summary>
    public delegate void GetProtectiveMarkingListForObjectsCompletedEventHandler(object sender, GetProtectiveMarkingListForObjectsCompletedEventArgs e);
    public delegate void GetProtectiveMarkingListForObjects1CompletedEventHandler(object sender, GetProtectiveMarkingListForObjects1CompletedEventArgs e);
    /// <summary>
    /// Recent folder lists have two delegate types and recent part lists have four. Each type is
    /// paired with an argument class that carries results.
    /// </summary>
    public delegate void GetRecentFolderListCompletedEventHandler(object sender, GetRecentFolderListCompletedEventArgs e);
    public delegate void GetRecentFolderList1CompletedEventHandler(object sender, GetRecentFolderList1CompletedEventArgs e);
    public delegate void GetRecentPartListCompletedEventHandler(object sender, GetRecentPartListCompletedEventArgs e);
    public delegate void GetRecentPartList1CompletedEventHandler(object sender, GetRecentPartList1CompletedEventArgs e);
    public delegate void GetRecentPartList2CompletedEventHandler(object sender, GetRecentPartList2CompletedEventArgs e);
    public delegate void GetRecentPartList3CompletedEventHandler(object sender, GetRecentPartList3CompletedEventArgs e);
    /// <summary>
    /// GetRecord has four delegate types. Their argument classes are unrelated to the GetPart and
    /// GetFolder ones, so no handler typed to a derived class crosses between them.
    /// </summary>
    public delegate void GetRecordCompletedEventHandler(object sender, GetRecordCompletedEventArgs e);
    public delegate void GetRecord1CompletedEventHandler(object sender, GetRecord1CompletedEventArgs e);
    public delegate void GetRecord2CompletedEventHandler(object sender, GetRecord2CompletedEventArgs e);
    public delegate void GetRecord3CompletedEventHandler(object sender, GetRecord3CompletedEventArgs e);
    /// <summary>
    /// Conflicting part list and record folder list completions carry results, each with a plain
    /// and a 1-suffixed type.
    /// </summary>
    public delegate void GetRecordConflictingPartListCompletedEventHandler(object sender, GetRecordConflictingPartListCompletedEventArgs e);
    public delegate void GetRecordConflictingPartList1CompletedEventHandler(object sender, GetRecordConflictingPartList1CompletedEventArgs e);
    public delegate void GetRecordFolderListCompletedEventHandler(object sender, GetRecordFolderListCompletedEventArgs e);
    public delegate void GetRecordFolderList1CompletedEventHandler(object sender, GetRecordFolderList1CompletedEventArgs e);
    /// <summary>
    /// Record part list and record URL completions carry results. The results field on each
    /// argument object belongs to that instance, not to the class, so concurrent completions never
    /// share it through the class itself.
    /// </summary>
    public delegate void GetRecordPartListCompletedEventHandler(object sender, GetRecordPartListCompletedEventArgs e);
    public delegate void GetRecordPartList1CompletedEventHandler(object sender, GetRecordPartList1CompletedEventArgs e);
    public delegate void GetRecordURLCompletedEventHandler(object sender, GetRecordURLCompletedEventArgs e);
    public delegate void GetRecordURL1CompletedEventHandler(object sender, GetRecordURL1CompletedEventArgs e);
    /// <summary>
    /// Record version lookups and the records-with-conflicts list carry results in derived
    /// arguments. Their handlers, like all those declared alongside them, return void, so nothing
    /// flows back to the raiser.
    /// </summary>
    public delegate void GetRecordVersionsCompletedEventHandler(object sender, GetRecordVersionsCompletedEventArgs e);
    public delegate void GetRecordVersions1CompletedEventHandler(object sender, GetRecordVersions1CompletedEventArgs e);
    public delegate void GetRecordsWithConflictsListCompletedEventHandler(object sender, GetRecordsWithConflictsListCompletedEventArgs e);
    public delegate void GetRecordsWithConflictsList1CompletedEventHandler(object sender, GetRecordsWithConflictsList1CompletedEventArgs e);
    /// <summary>
    /// Reference-code pattern lookups carry results and are separate from the child-pattern and
    /// select-pattern delegates, each with its own argument classes.
    /// </summary>
    public delegate void GetReferenceCodePatternCompletedEventHandler(object sender, GetReferenceCodePatternCompletedEventArgs e);
    public delegate void GetReferenceCodePattern1CompletedEventHandler(object sender, GetReferenceCodePattern1CompletedEventArgs e);
    /// <summary>
    /// Related-folder, release-history and relocation-history completions each come as a plain and
    /// a 1-suffixed delegate that carries results.
    /// </summary>
    public delegate void GetRelatedFoldersCompletedEventHandler(object sender, GetRelatedFoldersCompletedEventArgs e);
    public delegate void GetRelatedFolders1CompletedEventHandler(object sender, GetRelatedFolders1CompletedEventArgs e);
    public delegate void GetReleaseHistoryCompletedEventHandler(object sender, GetReleaseHistoryCompletedEventArgs e);
    public delegate void GetReleaseHistory1CompletedEventHandler(object sender, GetReleaseHistory1CompletedEventArgs e);
    public delegate void GetRelocationHistoryCompletedEventHandler(object sender, GetRelocationHistoryCompletedEventArgs e);
    public delegate void GetRelocationHistory1CompletedEventHandler(object sender, GetRelocationHistory1CompletedEventArgs e);
    /// <summary>
    /// Checkout-details and retention-period lookups deliver results. Passing a string[] where the
    /// constructor expects object[] is legal through array covariance, but such an array then
    /// rejects non-string elements.
    /// </summary>
    public delegate void GetRequestCheckoutDetailsCompletedEventHandler(object sender, GetRequestCheckoutDetailsCompletedEventArgs e);
    public delegate void GetRequestCheckoutDetails1CompletedEventHandler(object sender, GetRequestCheckoutDetails1CompletedEventArgs e);
    public delegate void GetRetentionPeriodCompletedEventHandler(object sender, GetRetentionPeriodCompletedEventArgs e);
    public delegate void GetRetentionPeriod1CompletedEventHandler(object sender, GetRetentionPeriod1CompletedEventArgs e);
    public delegate void GetRetentionPeriodListCompletedEventHandler(object sender, GetRetentionPeriodListCompletedEventArgs e);
    public delegate void GetRetentionPeriodList1CompletedEventHandler(object sender, GetRetentionPeriodList1CompletedEventArgs e);
    /// <summary>
    /// Review history list completions carry results. An exception inside a handler surfaces where
    /// the delegate was invoked, so a handler that must not disrupt later handlers has to catch its
    /// own errors.
    /// </summary>
    public delegate void GetReviewHistoryListCompletedEventHandler(object sender, GetReviewHistoryListCompletedEventArgs e);
    public delegate void GetReviewHistoryList1CompletedEventHandler(object sender, GetReviewHistoryList1CompletedEventArgs e);
    /// <summary>
    /// RmObjects completions carry results. A handler that only logs failures can bind with an
    /// AsyncCompletedEventArgs parameter and never name the derived class.
    /// </summary>
    public delegate void GetRmObjectsCompletedEventHandler(object sender, GetRmObjectsCompletedEventArgs e);
    public delegate void GetRmObjects1CompletedEventHandler(object sender, GetRmObjects1CompletedEventArgs e);
    /// <summary>
    /// Role-and-membership lookups, full and selected, each have two delegate types with results.
    /// The selected form's argument classes do not derive from the full form's.
    /// </summary>
    public delegate void GetRolesAndMembershipCompletedEventHandler(object sender, GetRolesAndMembershipCompletedEventArgs e);
    public delegate void GetRolesAndMembership1CompletedEventHandler(object sender, GetRolesAndMembership1CompletedEventArgs e);
    public delegate void GetSelectedRolesAndMembershipCompletedEventHandler(object sender, GetSelectedRolesAndMembershipCompletedEventArgs e);
    public delegate void GetSelectedRolesAndMembership1CompletedEventHandler(object sender, GetSelectedRolesAndMembership1CompletedEventArgs e);
    /// <summary>
    /// System activity list and system lookup-and-value list completions carry results, each in a
    /// plain and a 1-suffixed form.
    /// </summary>
    public delegate void GetSystemActivityListCompletedEventHandler(object sender, GetSystemActivityListCompletedEventArgs e);
    public delegate void GetSystemActivityList1CompletedEventHandler(object sender, GetSystemActivityList1CompletedEventArgs e);
    public delegate void GetSystemLookupAndValueListCompletedEventHandler(object sender, GetSystemLookupAndValueListCompletedEventArgs e);
    public delegate void GetSystemLookupAndValueList1CompletedEventHandler(object sender, GetSystemLookupAndValueList1CompletedEventArgs e);
    /// <summary>
    /// User privilege, user setting and user setting list lookups deliver results. Reading a
    /// setting returns data, but writing one, through the SetUserSetting delegates, does not.
    /// </summary>
    public delegate void GetUserPrivilegeListCompletedEventHandler(object sender, GetUserPrivilegeListCompletedEventArgs e);
    public delegate void GetUserPrivilegeList1CompletedEventHandler(object sender, GetUserPrivilegeList1CompletedEventArgs e);
    public delegate void GetUserSettingCompletedEventHandler(object sender, GetUserSettingCompletedEventArgs e);
    public delegate void GetUserSetting1CompletedEventHandler(object sender, GetUserSetting1CompletedEventArgs e);
    public delegate void GetUserSettingListCompletedEventHandler(object sender, GetUserSettingListCompletedEventArgs e);
    public delegate void GetUserSettingList1CompletedEventHandler(object sender, GetUserSettingList1CompletedEventArgs e);
    /// <summary>
    /// Releasing record ownership completes with base arguments only. Error is the sole source of
    /// failure detail a handler receives.
    /// </summary>
    public delegate void ReleaseRecordOwnershipCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReleaseRecordOwnership1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// ResolveServiceUrl has a single delegate type and a single argument class, with no numbered
    /// counterpart.
    /// </summary>
    public delegate void ResolveServiceUrlCompletedEventHandler(object sender, ResolveServiceUrlCompletedEventArgs e);
    /// <summary>
    /// SelectData completions carry results in two forms, plain and 1-suffixed, and each needs a
    /// handler typed to its own argument class or to the base class.
    /// </summary>
    public delegate void SelectDataCompletedEventHandler(object sender, SelectDataCompletedEventArgs e);
    public delegate void SelectData1CompletedEventHandler(object sender, SelectData1CompletedEventArgs e);
    /// <summary>
    /// Select-pattern completions carry results. Their argument classes are separate from the
    /// GetReferenceCodePattern ones despite the similar names.
    /// </summary>
    public delegate void SelectReferenceCodePatternCompletedEventHandler(object sender, SelectReferenceCodePatternCompletedEventArgs e);
    public delegate void SelectReferenceCodePattern1CompletedEventHandler(object sender, SelectReferenceCodePattern1CompletedEventArgs e);
    /// <summary>
    /// SetUserSetting uses base arguments while GetUserSetting uses a derived class, so a setting
    /// write reports only status: Error, Cancelled and UserState.
    /// </summary>
    public delegate void SetUserSettingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetUserSetting1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Folder and part suggestions for a document both carry results, each in a plain and a
    /// 1-suffixed form.
    /// </summary>
    public delegate void SuggestFoldersForDocumentCompletedEventHandler(object sender, SuggestFoldersForDocumentCompletedEventArgs e);
    public delegate void SuggestFoldersForDocument1CompletedEventHandler(object sender, SuggestFoldersForDocument1CompletedEventArgs e);
    public delegate void SuggestPartsForDocumentCompletedEventHandler(object sender, SuggestPartsForDocumentCompletedEventArgs e);
    public delegate void SuggestPartsForDocument1CompletedEventHandler(object sender, SuggestPartsForDocument1CompletedEventArgs e);
    /// <summary>
    /// Updating a part's retrieval date completes with base arguments only. As with the other
    /// status-only delegates, any handler written for AsyncCompletedEventArgs can be bound here.
    /// </summary>
    public delegate void UpdatePartRetrievalDateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePartRetrievalDate1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public partial class ApplyChangesCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array passed to the constructor. Because it is typed object[], array
        /// covariance lets a string[] or other reference-type array be passed, and writing an
        /// element of another type into such an array later throws ArrayTypeMismatchException.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so code outside this assembly can receive these arguments
        /// only through a handler, never create them. The three trailing values go to
        /// AsyncCompletedEventArgs, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal ApplyChangesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // Only the reference is stored, not a copy. Later changes the caller makes to the same
            // array are seen through this field, and a null array is kept as null.
            this.results = results;
        }
    }
    public partial class ApplyChanges1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Results come first and userState last. An object[] passed by mistake in the userState
        /// slot still compiles because object[] converts to object, whereas an object passed in the
        /// results slot does not.
        /// </summary>
        internal ApplyChanges1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CascadeApplyChangesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base constructor runs before this body, so until the assignment completes the
        /// results field still holds its default null.
        /// </summary>
        internal CascadeApplyChangesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CascadeApplyChanges1CompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// This field is private and the class is partial, so every declaration of the class shares
        /// it, but a class deriving from this one cannot read it.
        /// </summary>
        private object[] results;
        internal CascadeApplyChanges1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GenerateReferenceCodeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Construction never fails on its inputs: a null exception, a false cancelled flag, a null
        /// state and a null array together form valid arguments for a call that returned nothing.
        /// </summary>
        internal GenerateReferenceCodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GenerateReferenceCode1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A cancelled completion is represented by cancelled set to true, optionally with a null
        /// exception. The base class keeps both values independently, so the pair is stored exactly
        /// as passed.
        /// </summary>
        internal GenerateReferenceCode1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAccessControlHistoryListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The exception parameter is System.Exception, brought in by the using System directive,
        /// so any exception type can be recorded as Error.
        /// </summary>
        internal GetAccessControlHistoryListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAccessControlHistoryList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetAccessControlHistoryList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetActivitiesListForObjectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A zero-length array is stored as is. An empty result and a missing one (null) remain
        /// distinguishable through this field.
        /// </summary>
        internal GetActivitiesListForObjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetActivitiesListForObject1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetActivitiesListForObject1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetChildReferenceCodePatternCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The same pattern as the other argument classes: the base constructor records status, and
        /// this body records the payload, with no checks on either.
        /// </summary>
        internal GetChildReferenceCodePatternCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetChildReferenceCodePattern1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetChildReferenceCodePattern1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Each of the four GetClass argument classes declares its own results field. They do not
        /// inherit one from another, so nothing ties their contents together.
        /// </summary>
        internal GetClassCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClass1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClass1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClass2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClass2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClass3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClass3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassContentsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A boxed value in the array keeps its runtime type. For example, a stored int 7 unboxes
        /// only as int, and reading it as long throws InvalidCastException.
        /// </summary>
        internal GetClassContentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassContents1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassContents1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassContents2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassContents2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassContents3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassContents3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The stored array is not synchronised, so if one thread writes elements while another
        /// reads them, the outcome depends on timing.
        /// </summary>
        internal GetClassURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassificationCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Nothing stops the exception and the array from both being set. Readers should treat a
        /// non-null Error as the outcome and not use the array in that case.
        /// </summary>
        internal GetClassificationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassification1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassification1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassificationHierarchyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassificationHierarchyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassificationHierarchy1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassificationHierarchy1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassificationHierarchy2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassificationHierarchy2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetClassificationHierarchy3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetClassificationHierarchy3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetConfigurationCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// GetConfiguration's argument class follows the same shape as the numbered classes, even
        /// though its delegate has no numbered sibling.
        /// </summary>
        internal GetConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisclosabilityHistoryListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisclosabilityHistoryListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisclosabilityHistoryList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisclosabilityHistoryList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalInstructionListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalInstructionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalInstructionList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalInstructionList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Each disposal-schedule argument class is separate, so an instance of one can never be
        /// passed where another's handler expects its exact type.
        /// </summary>
        internal GetDisposalScheduleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalSchedule1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalSchedule1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalSchedule2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalSchedule2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalSchedule3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalSchedule3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChainCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChain1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChain1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainFilteredListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// As in every class in this block, the field is assigned once in the constructor. It is
        /// not readonly, so other members of the class could replace it.
        /// </summary>
        internal GetDisposalScheduleChainFilteredListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainFilteredList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChainFilteredList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainFilteredList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChainFilteredList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainFilteredList3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChainFilteredList3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainForCategoryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChainForCategoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainForCategory1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChainForCategory1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChainListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleChainList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleChainList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleFilteredListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Reading results[1] from a one-element array throws IndexOutOfRangeException, because the
        /// constructor accepts arrays of any length.
        /// </summary>
        internal GetDisposalScheduleFilteredListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleFilteredList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleFilteredList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleFilteredList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleFilteredList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleFilteredList3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleFilteredList3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleForCategoryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleForCategoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleForCategory1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleForCategory1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleHistoryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleHistoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleHistory1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleHistory1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// UserState is whatever object was supplied, with no copying, so mutations made to that
        /// object elsewhere show through the arguments.
        /// </summary>
        internal GetDisposalScheduleListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDisposalScheduleList3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDisposalScheduleList3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentFolderListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentFolderListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentFolderList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentFolderList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentPartListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentPartListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentPartList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentPartList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetEffectiveItemListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Because the class derives from AsyncCompletedEventArgs, RaiseExceptionIfNecessary is
        /// available on it and can be called before any use of the results.
        /// </summary>
        internal GetEffectiveItemListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetEffectiveItemList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetEffectiveItemList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetEventTypeFilteredListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetEventTypeFilteredListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetEventTypeFilteredList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetEventTypeFilteredList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetEventTypeListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetEventTypeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetEventTypeList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetEventTypeList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetExternalEventCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetExternalEventCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetExternalEvent1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetExternalEvent1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetExternalEventListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetExternalEventListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetExternalEventList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetExternalEventList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFacilityCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The Facility argument classes store their payload by reference in the same way as the
        /// rest. Keeping the arguments alive keeps the array alive.
        /// </summary>
        internal GetFacilityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFacility1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFacility1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFacilityListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFacilityListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFacilityList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFacilityList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFileplanRootIdCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFileplanRootIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFileplanRootId1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFileplanRootId1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Six GetFolder argument classes exist, one per delegate type. Each declares its own
        /// private results field and internal constructor.
        /// </summary>
        internal GetFolderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolder1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolder1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolder2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolder2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolder3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolder3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolder4CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolder4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolder5CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolder5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderConflictingItemListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolderConflictingItemListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderConflictingItemList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolderConflictingItemList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderContentsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Folder contents arguments take the results array untouched. A caller that reuses one
        /// array for several completions would make them all see the last values written.
        /// </summary>
        internal GetFolderContentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderContents1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolderContents1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderPartsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolderPartsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderParts1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolderParts1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolderURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFolderURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFolderURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFoldersWithConflictsListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFoldersWithConflictsListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetFoldersWithConflictsList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetFoldersWithConflictsList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHoldCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The hold argument classes, like the others, accept a cancelled flag of true together
        /// with a non-null exception. RaiseExceptionIfNecessary then reports the exception, not the
        /// cancellation.
        /// </summary>
        internal GetHoldCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHold1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetHold1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHoldItemListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetHoldItemListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHoldItemList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetHoldItemList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHoldListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetHoldListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHoldList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetHoldList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHoldListFilterCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetHoldListFilterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHoldListFilter1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetHoldListFilter1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetItemHoldListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemHoldListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetItemHoldList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemHoldList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLookupValueListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetLookupValueListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLookupValueList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetLookupValueList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetMarkerURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMarkerURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetMarkerURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMarkerURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetObjectAndContentsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetObjectAndContentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetObjectAndContents1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetObjectAndContents1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The GetPart argument classes mirror the GetClass ones: four distinct types with
        /// identical structure, each tied to one delegate.
        /// </summary>
        internal GetPartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPart1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPart1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPart2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPart2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPart3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPart3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartConflictingItemListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPartConflictingItemListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartConflictingItemList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPartConflictingItemList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartContentsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPartContentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartContents1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPartContents1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPartURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPartURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartsWithConflictsListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPartsWithConflictsListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPartsWithConflictsList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPartsWithConflictsList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertiesForObjectsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Property results are held as object elements. Nothing here converts or validates their
        /// types when they are stored.
        /// </summary>
        internal GetPropertiesForObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertiesForObjects1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPropertiesForObjects1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertyDefsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPropertyDefsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingCategoryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingCategoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingCategory1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingCategory1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingCategoryListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingCategoryListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingCategoryList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingCategoryList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingCategoryList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingCategoryList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingCategoryList3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingCategoryList3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingDefCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The protective-marking definition arguments record status in the base class, which makes
        /// Error, Cancelled and UserState read-only after construction.
        /// </summary>
        internal GetProtectiveMarkingDefCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingDef1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingDef1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingDefListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingDefListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingDefList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingDefList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingDefList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingDefList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingDefList3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingDefList3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingHistoryListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingHistoryListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingHistoryList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingHistoryList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingListForObjectsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Marking lists for objects are stored without inspection. A null element inside the array
        /// is kept just like any other element.
        /// </summary>
        internal GetProtectiveMarkingListForObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetProtectiveMarkingListForObjects1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProtectiveMarkingListForObjects1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecentFolderListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecentFolderListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecentFolderList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecentFolderList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecentPartListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecentPartListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecentPartList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecentPartList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecentPartList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecentPartList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecentPartList3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecentPartList3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The four GetRecord argument classes each keep an independent results field. Storing into
        /// one never affects another.
        /// </summary>
        internal GetRecordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecord1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecord1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecord2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecord2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecord3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecord3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordConflictingPartListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordConflictingPartListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordConflictingPartList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordConflictingPartList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordFolderListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordFolderListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordFolderList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordFolderList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordPartListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordPartListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordPartList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordPartList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordVersionsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordVersionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordVersions1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordVersions1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordsWithConflictsListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Completion arguments for records with conflicts follow the same constructor order:
        /// results, exception, cancelled flag, user state.
        /// </summary>
        internal GetRecordsWithConflictsListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRecordsWithConflictsList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRecordsWithConflictsList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReferenceCodePatternCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetReferenceCodePatternCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReferenceCodePattern1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetReferenceCodePattern1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRelatedFoldersCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelatedFoldersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRelatedFolders1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelatedFolders1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReleaseHistoryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetReleaseHistoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReleaseHistory1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetReleaseHistory1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRelocationHistoryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelocationHistoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRelocationHistory1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRelocationHistory1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRequestCheckoutDetailsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRequestCheckoutDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRequestCheckoutDetails1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRequestCheckoutDetails1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRetentionPeriodCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRetentionPeriodCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRetentionPeriod1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRetentionPeriod1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRetentionPeriodListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRetentionPeriodListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRetentionPeriodList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRetentionPeriodList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReviewHistoryListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetReviewHistoryListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReviewHistoryList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetReviewHistoryList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRmObjectsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The RmObjects arguments can be constructed only inside this assembly, so every instance
        /// a handler sees was created by code in the same assembly.
        /// </summary>
        internal GetRmObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRmObjects1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRmObjects1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRolesAndMembershipCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRolesAndMembershipCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRolesAndMembership1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetRolesAndMembership1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSelectedRolesAndMembershipCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSelectedRolesAndMembershipCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSelectedRolesAndMembership1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSelectedRolesAndMembership1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSystemActivityListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSystemActivityListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSystemActivityList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSystemActivityList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSystemLookupAndValueListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSystemLookupAndValueListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSystemLookupAndValueList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSystemLookupAndValueList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserPrivilegeListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPrivilegeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserPrivilegeList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPrivilegeList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserSettingCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// User setting arguments carry results, unlike the status-only SetUserSetting completions,
        /// which use AsyncCompletedEventArgs directly.
        /// </summary>
        internal GetUserSettingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserSetting1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserSetting1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserSettingListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserSettingListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserSettingList1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserSettingList1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ResolveServiceUrlCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// ResolveServiceUrl's argument class stores its array as the others do; any returned value
        /// is an element of that array.
        /// </summary>
        internal ResolveServiceUrlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SelectDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SelectDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SelectData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SelectData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SelectReferenceCodePatternCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SelectReferenceCodePatternCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SelectReferenceCodePattern1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SelectReferenceCodePattern1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SuggestFoldersForDocumentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SuggestFoldersForDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SuggestFoldersForDocument1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SuggestFoldersForDocument1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SuggestPartsForDocumentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SuggestPartsForDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SuggestPartsForDocument1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The last argument class has the same structure as the first: a private object[] field
        /// set once by an internal constructor after the base records status.
        /// </summary>
        internal SuggestPartsForDocument1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// XmlTypeAttribute places this enum's XML type name in the service's namespace. Changing the
    /// namespace changes the qualified name that XmlSerializer reads and writes, so XML produced
    /// under the old name no longer matches.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorRMWS")]
    public enum RMRequestStateType {
        /// <summary>
        /// Zero is the enum's default, so an unset field, a new array element or
        /// default(RMRequestStateType) is Unspecified. XmlSerializer writes the member name as
        /// text, and serializing a cast value with no named member, such as (RMRequestStateType)5,
        /// throws InvalidOperationException.
        /// </summary>
        Unspecified = 0,
    }
}
