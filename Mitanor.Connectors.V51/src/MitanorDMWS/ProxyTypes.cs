// Support types of the MitanorDMWS SOAP proxy that its partial files name but that no file holds:
// the async completion delegates and event-argument classes, and the service's enum and class
// types, written from the proxy and the connector, with the members they use.
namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Each delegate in this block gives a completion event of the proxy its handler signature. The
    /// sender parameter is typed object, so a handler must cast it before using anything beyond
    /// object's own members. C# method group conversion accepts a method whose second parameter is
    /// a base type of the delegate's, so one method taking (object, AsyncCompletedEventArgs) can be
    /// attached to this delegate and to any other delegate here.
    /// </summary>
    public delegate void AddObjectCompletedEventHandler(object sender, AddObjectCompletedEventArgs e);
    /// <summary>
    /// This delegate takes its own argument class rather than AddObjectCompletedEventArgs. A
    /// handler method written with the more specific parameter type therefore fits only one of the
    /// two delegates.
    /// </summary>
    public delegate void AddObject1CompletedEventHandler(object sender, AddObject1CompletedEventArgs e);
    /// <summary>
    /// Delegate types with identical signatures still do not convert into one another. An
    /// AddObject2 handler instance cannot be assigned where an AddObject3 handler is expected; a
    /// new delegate must be made from the same method.
    /// </summary>
    public delegate void AddObject2CompletedEventHandler(object sender, AddObject2CompletedEventArgs e);
    public delegate void AddObject3CompletedEventHandler(object sender, AddObject3CompletedEventArgs e);
    /// <summary>
    /// The two ApplyChanges delegates each name their own argument class, so completion data for
    /// them reaches handlers through distinct types.
    /// </summary>
    public delegate void ApplyChangesCompletedEventHandler(object sender, ApplyChangesCompletedEventArgs e);
    public delegate void ApplyChanges1CompletedEventHandler(object sender, ApplyChanges1CompletedEventArgs e);
    /// <summary>
    /// The deletion-cancel delegates for documents and for versions follow the same pattern: each
    /// of the four names its own typed argument class.
    /// </summary>
    public delegate void CancelDocumentDeletionCompletedEventHandler(object sender, CancelDocumentDeletionCompletedEventArgs e);
    public delegate void CancelDocumentDeletion1CompletedEventHandler(object sender, CancelDocumentDeletion1CompletedEventArgs e);
    public delegate void CancelVersionDeletionCompletedEventHandler(object sender, CancelVersionDeletionCompletedEventArgs e);
    public delegate void CancelVersionDeletion1CompletedEventHandler(object sender, CancelVersionDeletion1CompletedEventArgs e);
    /// <summary>
    /// This delegate takes the base AsyncCompletedEventArgs, which carries only Error, Cancelled
    /// and UserState. No result value reaches the handler through it, so the handler can only learn
    /// whether the operation failed or was cancelled, and match it by UserState.
    /// </summary>
    public delegate void ChangeContainerParentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ChangeContainerParent1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Like ChangeContainerParent, both password-change delegates use the base argument type. A
    /// handler should read Error and Cancelled before treating the change as done.
    /// </summary>
    public delegate void ChangePasswordCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ChangePassword1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Duplicate checking returns through typed arguments, unlike the password and container-parent
    /// delegates above it.
    /// </summary>
    public delegate void CheckForDuplicatesCompletedEventHandler(object sender, CheckForDuplicatesCompletedEventArgs e);
    public delegate void CheckForDuplicates1CompletedEventHandler(object sender, CheckForDuplicates1CompletedEventArgs e);
    /// <summary>
    /// The four CopyDocument delegates each take a separate argument class, so a handler written
    /// for one suffix cannot be attached to another.
    /// </summary>
    public delegate void CopyDocumentCompletedEventHandler(object sender, CopyDocumentCompletedEventArgs e);
    public delegate void CopyDocument1CompletedEventHandler(object sender, CopyDocument1CompletedEventArgs e);
    public delegate void CopyDocument2CompletedEventHandler(object sender, CopyDocument2CompletedEventArgs e);
    public delegate void CopyDocument3CompletedEventHandler(object sender, CopyDocument3CompletedEventArgs e);
    /// <summary>
    /// Object and version deletion report completion through base arguments only. A handler that
    /// needs to know which item was deleted has to recover it from UserState.
    /// </summary>
    public delegate void DeleteObjectCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteObject1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteVersionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteVersion1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Discontinuing a relationship also completes with base arguments, so it carries no payload
    /// beyond error, cancel flag and state.
    /// </summary>
    public delegate void DiscontinueRelationshipCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DiscontinueRelationship1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// GetCategoriesCompleted in MitanorDM is declared with this delegate, so any method attached
    /// there must match this signature or use a base-typed parameter.
    /// </summary>
    public delegate void GetCategoriesCompletedEventHandler(object sender, GetCategoriesCompletedEventArgs e);
    public delegate void GetCategories1CompletedEventHandler(object sender, GetCategories1CompletedEventArgs e);
    /// <summary>
    /// The container delegates, for context, data and URL, each come as a pair with separate
    /// argument classes.
    /// </summary>
    public delegate void GetContainerContextCompletedEventHandler(object sender, GetContainerContextCompletedEventArgs e);
    public delegate void GetContainerContext1CompletedEventHandler(object sender, GetContainerContext1CompletedEventArgs e);
    public delegate void GetContainerDataCompletedEventHandler(object sender, GetContainerDataCompletedEventArgs e);
    public delegate void GetContainerData1CompletedEventHandler(object sender, GetContainerData1CompletedEventArgs e);
    public delegate void GetContainerURLCompletedEventHandler(object sender, GetContainerURLCompletedEventArgs e);
    public delegate void GetContainerURL1CompletedEventHandler(object sender, GetContainerURL1CompletedEventArgs e);
    /// <summary>
    /// Document data has four delegates, each with its own argument class, matching the four
    /// AddObject and CopyDocument delegates in shape.
    /// </summary>
    public delegate void GetDocumentDataCompletedEventHandler(object sender, GetDocumentDataCompletedEventArgs e);
    public delegate void GetDocumentData1CompletedEventHandler(object sender, GetDocumentData1CompletedEventArgs e);
    public delegate void GetDocumentData2CompletedEventHandler(object sender, GetDocumentData2CompletedEventArgs e);
    public delegate void GetDocumentData3CompletedEventHandler(object sender, GetDocumentData3CompletedEventArgs e);
    public delegate void GetDocumentReferencesCompletedEventHandler(object sender, GetDocumentReferencesCompletedEventArgs e);
    public delegate void GetDocumentReferences1CompletedEventHandler(object sender, GetDocumentReferences1CompletedEventArgs e);
    public delegate void GetDocumentURLCompletedEventHandler(object sender, GetDocumentURLCompletedEventArgs e);
    public delegate void GetDocumentURL1CompletedEventHandler(object sender, GetDocumentURL1CompletedEventArgs e);
    /// <summary>
    /// The configuration and group-data delegates repeat the pair pattern with typed arguments.
    /// </summary>
    public delegate void GetEdcConfigCompletedEventHandler(object sender, GetEdcConfigCompletedEventArgs e);
    public delegate void GetEdcConfig1CompletedEventHandler(object sender, GetEdcConfig1CompletedEventArgs e);
    public delegate void GetGroupDataCompletedEventHandler(object sender, GetGroupDataCompletedEventArgs e);
    public delegate void GetGroupData1CompletedEventHandler(object sender, GetGroupData1CompletedEventArgs e);
    /// <summary>
    /// Hit-highlight information has four typed delegates; the content-URL variant that follows has
    /// two.
    /// </summary>
    public delegate void GetHitHighLightInfoCompletedEventHandler(object sender, GetHitHighLightInfoCompletedEventArgs e);
    public delegate void GetHitHighLightInfo1CompletedEventHandler(object sender, GetHitHighLightInfo1CompletedEventArgs e);
    public delegate void GetHitHighLightInfo2CompletedEventHandler(object sender, GetHitHighLightInfo2CompletedEventArgs e);
    public delegate void GetHitHighLightInfo3CompletedEventHandler(object sender, GetHitHighLightInfo3CompletedEventArgs e);
    public delegate void GetHitHighlightedContentUrlCompletedEventHandler(object sender, GetHitHighlightedContentUrlCompletedEventArgs e);
    public delegate void GetHitHighlightedContentUrl1CompletedEventHandler(object sender, GetHitHighlightedContentUrl1CompletedEventArgs e);
    /// <summary>
    /// GetKeywordContextCompleted and GetKeywordContext1Completed in MitanorDM are declared with
    /// these two delegates.
    /// </summary>
    public delegate void GetKeywordContextCompletedEventHandler(object sender, GetKeywordContextCompletedEventArgs e);
    public delegate void GetKeywordContext1CompletedEventHandler(object sender, GetKeywordContext1CompletedEventArgs e);
    /// <summary>
    /// MitanorDM's keyword events use these delegates, and each event keeps its own handler list.
    /// </summary>
    public delegate void GetKeywordsCompletedEventHandler(object sender, GetKeywordsCompletedEventArgs e);
    public delegate void GetKeywords1CompletedEventHandler(object sender, GetKeywords1CompletedEventArgs e);
    /// <summary>
    /// All eight latest-version-file delegates, from here through the compressed variant, take the
    /// base argument type. None of them hands a result object to the handler.
    /// </summary>
    public delegate void GetLatestVersionFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLatestVersionFile1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLatestVersionFileAsHtmlCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLatestVersionFileAsHtml1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLatestVersionFileByRefCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLatestVersionFileByRef1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLatestVersionFileCompressedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLatestVersionFileCompressed1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The limited container and limited user data delegates return through typed argument classes.
    /// </summary>
    public delegate void GetLimitedContainerDataCompletedEventHandler(object sender, GetLimitedContainerDataCompletedEventArgs e);
    public delegate void GetLimitedContainerData1CompletedEventHandler(object sender, GetLimitedContainerData1CompletedEventArgs e);
    public delegate void GetLimitedUserDataCompletedEventHandler(object sender, GetLimitedUserDataCompletedEventArgs e);
    public delegate void GetLimitedUserData1CompletedEventHandler(object sender, GetLimitedUserData1CompletedEventArgs e);
    /// <summary>
    /// The connection-string delegates carry typed arguments like the data delegates around them.
    /// </summary>
    public delegate void GetMitanorSQLConnectionStringCompletedEventHandler(object sender, GetMitanorSQLConnectionStringCompletedEventArgs e);
    public delegate void GetMitanorSQLConnectionString1CompletedEventHandler(object sender, GetMitanorSQLConnectionString1CompletedEventArgs e);
    /// <summary>
    /// MitanorDM's GetOtherSystemCompleted uses this delegate. The plural GetOtherSystems delegates
    /// below are separate types with separate argument classes.
    /// </summary>
    public delegate void GetOtherSystemCompletedEventHandler(object sender, GetOtherSystemCompletedEventArgs e);
    public delegate void GetOtherSystem1CompletedEventHandler(object sender, GetOtherSystem1CompletedEventArgs e);
    public delegate void GetOtherSystemsCompletedEventHandler(object sender, GetOtherSystemsCompletedEventArgs e);
    public delegate void GetOtherSystems1CompletedEventHandler(object sender, GetOtherSystems1CompletedEventArgs e);
    /// <summary>
    /// Parent replication instructions complete through a typed pair of delegates.
    /// </summary>
    public delegate void GetParentReplicationInstructionsCompletedEventHandler(object sender, GetParentReplicationInstructionsCompletedEventArgs e);
    public delegate void GetParentReplicationInstructions1CompletedEventHandler(object sender, GetParentReplicationInstructions1CompletedEventArgs e);
    /// <summary>
    /// MitanorDM declares its singular and plural placeholder-account events with these four
    /// delegates. Each delegate names a different argument class.
    /// </summary>
    public delegate void GetPlaceHolderAccountCompletedEventHandler(object sender, GetPlaceHolderAccountCompletedEventArgs e);
    public delegate void GetPlaceHolderAccount1CompletedEventHandler(object sender, GetPlaceHolderAccount1CompletedEventArgs e);
    public delegate void GetPlaceHolderAccountsCompletedEventHandler(object sender, GetPlaceHolderAccountsCompletedEventArgs e);
    public delegate void GetPlaceHolderAccounts1CompletedEventHandler(object sender, GetPlaceHolderAccounts1CompletedEventArgs e);
    /// <summary>
    /// Container properties come as a pair and document properties as four delegates, each with its
    /// own argument class.
    /// </summary>
    public delegate void GetPropertiesForContainersCompletedEventHandler(object sender, GetPropertiesForContainersCompletedEventArgs e);
    public delegate void GetPropertiesForContainers1CompletedEventHandler(object sender, GetPropertiesForContainers1CompletedEventArgs e);
    public delegate void GetPropertiesForDocumentsCompletedEventHandler(object sender, GetPropertiesForDocumentsCompletedEventArgs e);
    public delegate void GetPropertiesForDocuments1CompletedEventHandler(object sender, GetPropertiesForDocuments1CompletedEventArgs e);
    public delegate void GetPropertiesForDocuments2CompletedEventHandler(object sender, GetPropertiesForDocuments2CompletedEventArgs e);
    public delegate void GetPropertiesForDocuments3CompletedEventHandler(object sender, GetPropertiesForDocuments3CompletedEventArgs e);
    /// <summary>
    /// Relationship data completes with base arguments only, for both delegates in the pair.
    /// </summary>
    public delegate void GetRelationshipDataCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRelationshipData1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// This delegate takes GetRenditionDataCompletedEventArgs, while the delegate after it takes
    /// the base AsyncCompletedEventArgs. A method with the typed parameter fits this one only, but
    /// a method with the base parameter fits both.
    /// </summary>
    public delegate void GetRenditionDataCompletedEventHandler(object sender, GetRenditionDataCompletedEventArgs e);
    public delegate void GetRenditionData1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Among the rendition-file delegates, only the AsHtml pair names typed arguments. The plain,
    /// by-reference and compressed variants use the base type.
    /// </summary>
    public delegate void GetRenditionFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRenditionFile1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Rendition-file-as-HTML completion carries its own typed arguments in both delegates of the
    /// pair.
    /// </summary>
    public delegate void GetRenditionFileAsHtmlCompletedEventHandler(object sender, GetRenditionFileAsHtmlCompletedEventArgs e);
    public delegate void GetRenditionFileAsHtml1CompletedEventHandler(object sender, GetRenditionFileAsHtml1CompletedEventArgs e);
    public delegate void GetRenditionFileByRefCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRenditionFileByRef1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRenditionFileCompressedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRenditionFileCompressed1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The rendition URL pair and the four replication-to-slave delegates all name their own
    /// argument classes.
    /// </summary>
    public delegate void GetRenditionURLCompletedEventHandler(object sender, GetRenditionURLCompletedEventArgs e);
    public delegate void GetRenditionURL1CompletedEventHandler(object sender, GetRenditionURL1CompletedEventArgs e);
    public delegate void GetReplicationToSlaveCompletedEventHandler(object sender, GetReplicationToSlaveCompletedEventArgs e);
    public delegate void GetReplicationToSlave1CompletedEventHandler(object sender, GetReplicationToSlave1CompletedEventArgs e);
    public delegate void GetReplicationToSlave2CompletedEventHandler(object sender, GetReplicationToSlave2CompletedEventArgs e);
    public delegate void GetReplicationToSlave3CompletedEventHandler(object sender, GetReplicationToSlave3CompletedEventArgs e);
    /// <summary>
    /// MitanorDM's GetReplicationToSlaveMultipleCompleted and its companion event are declared with
    /// these two delegates.
    /// </summary>
    public delegate void GetReplicationToSlaveMultipleCompletedEventHandler(object sender, GetReplicationToSlaveMultipleCompletedEventArgs e);
    public delegate void GetReplicationToSlaveMultiple1CompletedEventHandler(object sender, GetReplicationToSlaveMultiple1CompletedEventArgs e);
    /// <summary>
    /// Session-user lookups have six delegates, each with its own argument class, so each of the
    /// six events needs handlers of its exact type.
    /// </summary>
    public delegate void GetSessionUserCompletedEventHandler(object sender, GetSessionUserCompletedEventArgs e);
    public delegate void GetSessionUser1CompletedEventHandler(object sender, GetSessionUser1CompletedEventArgs e);
    public delegate void GetSessionUser2CompletedEventHandler(object sender, GetSessionUser2CompletedEventArgs e);
    public delegate void GetSessionUser3CompletedEventHandler(object sender, GetSessionUser3CompletedEventArgs e);
    public delegate void GetSessionUser4CompletedEventHandler(object sender, GetSessionUser4CompletedEventArgs e);
    public delegate void GetSessionUser5CompletedEventHandler(object sender, GetSessionUser5CompletedEventArgs e);
    /// <summary>
    /// MitanorDM's two signature-listing events use these delegates and their typed arguments.
    /// </summary>
    public delegate void GetSignaturesCompletedEventHandler(object sender, GetSignaturesCompletedEventArgs e);
    public delegate void GetSignatures1CompletedEventHandler(object sender, GetSignatures1CompletedEventArgs e);
    /// <summary>
    /// MitanorDM declares its four static-data events with these delegates. The four distinct
    /// argument classes keep their handlers from being swapped without a base-typed parameter.
    /// </summary>
    public delegate void GetStaticDataCompletedEventHandler(object sender, GetStaticDataCompletedEventArgs e);
    public delegate void GetStaticData1CompletedEventHandler(object sender, GetStaticData1CompletedEventArgs e);
    public delegate void GetStaticData2CompletedEventHandler(object sender, GetStaticData2CompletedEventArgs e);
    public delegate void GetStaticData3CompletedEventHandler(object sender, GetStaticData3CompletedEventArgs e);
    /// <summary>
    /// Stored search data, top container, user data and version data follow with typed argument
    /// classes.
    /// </summary>
    public delegate void GetStoredSearchDataCompletedEventHandler(object sender, GetStoredSearchDataCompletedEventArgs e);
    public delegate void GetStoredSearchData1CompletedEventHandler(object sender, GetStoredSearchData1CompletedEventArgs e);
    public delegate void GetTopContainerCompletedEventHandler(object sender, GetTopContainerCompletedEventArgs e);
    public delegate void GetTopContainer1CompletedEventHandler(object sender, GetTopContainer1CompletedEventArgs e);
    public delegate void GetTopContainer2CompletedEventHandler(object sender, GetTopContainer2CompletedEventArgs e);
    public delegate void GetTopContainer3CompletedEventHandler(object sender, GetTopContainer3CompletedEventArgs e);
    public delegate void GetUserDataCompletedEventHandler(object sender, GetUserDataCompletedEventArgs e);
    public delegate void GetUserData1CompletedEventHandler(object sender, GetUserData1CompletedEventArgs e);
    public delegate void GetVersionDataCompletedEventHandler(object sender, GetVersionDataCompletedEventArgs e);
    public delegate void GetVersionData1CompletedEventHandler(object sender, GetVersionData1CompletedEventArgs e);
    /// <summary>
    /// Every version-file delegate from here through the NULL variant takes the base argument type,
    /// like the latest-version-file group above.
    /// </summary>
    public delegate void GetVersionFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetVersionFile1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetVersionFileAsHtmlCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetVersionFileAsHtml1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetVersionFileByRefCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetVersionFileByRef1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetVersionFileCompressedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetVersionFileCompressed1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The NULL-named pair also completes with base arguments only.
    /// </summary>
    public delegate void GetVersionFileNULLCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetVersionFileNULL1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The version URL pair goes back to typed argument classes.
    /// </summary>
    public delegate void GetVersionURLCompletedEventHandler(object sender, GetVersionURLCompletedEventArgs e);
    public delegate void GetVersionURL1CompletedEventHandler(object sender, GetVersionURL1CompletedEventArgs e);
    /// <summary>
    /// Login has a single delegate with typed arguments, while the unified login that follows has
    /// two.
    /// </summary>
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    public delegate void LoginUnifiedCompletedEventHandler(object sender, LoginUnifiedCompletedEventArgs e);
    public delegate void LoginUnified1CompletedEventHandler(object sender, LoginUnified1CompletedEventArgs e);
    /// <summary>
    /// Logout completes with base arguments in both delegates.
    /// </summary>
    public delegate void LogoutCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void Logout1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// MitanorDM's RemoveSignatureCompleted and RemoveSignature1Completed use these base-argument
    /// delegates, so handlers there get no result object.
    /// </summary>
    public delegate void RemoveSignatureCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RemoveSignature1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// Each search delegate, for containers, documents, folders, groups, parts, records and users,
    /// comes as a pair with its own typed arguments.
    /// </summary>
    public delegate void SearchContainersCompletedEventHandler(object sender, SearchContainersCompletedEventArgs e);
    public delegate void SearchContainers1CompletedEventHandler(object sender, SearchContainers1CompletedEventArgs e);
    public delegate void SearchDocumentsCompletedEventHandler(object sender, SearchDocumentsCompletedEventArgs e);
    public delegate void SearchDocuments1CompletedEventHandler(object sender, SearchDocuments1CompletedEventArgs e);
    public delegate void SearchFoldersCompletedEventHandler(object sender, SearchFoldersCompletedEventArgs e);
    public delegate void SearchFolders1CompletedEventHandler(object sender, SearchFolders1CompletedEventArgs e);
    public delegate void SearchGroupsCompletedEventHandler(object sender, SearchGroupsCompletedEventArgs e);
    public delegate void SearchGroups1CompletedEventHandler(object sender, SearchGroups1CompletedEventArgs e);
    public delegate void SearchPartsCompletedEventHandler(object sender, SearchPartsCompletedEventArgs e);
    public delegate void SearchParts1CompletedEventHandler(object sender, SearchParts1CompletedEventArgs e);
    public delegate void SearchRecordsCompletedEventHandler(object sender, SearchRecordsCompletedEventArgs e);
    public delegate void SearchRecords1CompletedEventHandler(object sender, SearchRecords1CompletedEventArgs e);
    public delegate void SearchUsersCompletedEventHandler(object sender, SearchUsersCompletedEventArgs e);
    public delegate void SearchUsers1CompletedEventHandler(object sender, SearchUsers1CompletedEventArgs e);
    /// <summary>
    /// MitanorDM's SignVersionCompleted and SignVersion1Completed are declared with these delegates
    /// and receive only base arguments.
    /// </summary>
    public delegate void SignVersionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SignVersion1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// TypeExport has one delegate and no numbered companion, and it completes with base arguments.
    /// </summary>
    public delegate void TypeExportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    /// <summary>
    /// The four connector-info delegates each take a separate argument class.
    /// </summary>
    public delegate void UserConnectorInfoCompletedEventHandler(object sender, UserConnectorInfoCompletedEventArgs e);
    public delegate void UserConnectorInfo1CompletedEventHandler(object sender, UserConnectorInfo1CompletedEventArgs e);
    public delegate void UserConnectorInfo2CompletedEventHandler(object sender, UserConnectorInfo2CompletedEventArgs e);
    public delegate void UserConnectorInfo3CompletedEventHandler(object sender, UserConnectorInfo3CompletedEventArgs e);
    /// <summary>
    /// MitanorDM's two verify-signature events use these base-argument delegates, so a handler
    /// learns the outcome only through Error and Cancelled.
    /// </summary>
    public delegate void VerifySignatureCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void VerifySignature1CompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public partial class AddObjectCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Every argument class here keeps its payload in a field of this shape. The field holds
        /// the array object passed to the constructor, not a copy, so later changes to that array's
        /// elements show through here.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The internal constructor lets only code in this assembly create these arguments. The
        /// last three parameters go to AsyncCompletedEventArgs, whose protected
        /// RaiseExceptionIfNecessary throws TargetInvocationException wrapping the error when one
        /// is set, and otherwise InvalidOperationException when cancelled is true. If both are set,
        /// the error is what is thrown.
        /// </summary>
        internal AddObjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // No null check is made, so a null results array is stored as null, and indexing into
            // it would throw NullReferenceException.
            this.results = results;
        }
    }
    public partial class AddObject1CompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Same layout as the class above; the array reference passes unchanged from constructor to
        /// field.
        /// </summary>
        private object[] results;
        internal AddObject1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class AddObject2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled flag and user state are kept by the base class, so only results
        /// lives in the derived field.
        /// </summary>
        internal AddObject2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class AddObject3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The class is partial, so any other declaration of it in this assembly adds members to
        /// this same type.
        /// </summary>
        internal AddObject3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ApplyChangesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The result array for applied changes is stored by reference, like every other argument
        /// class here.
        /// </summary>
        internal ApplyChangesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ApplyChanges1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Because the constructor is internal, handlers in other assemblies receive these
        /// arguments but cannot construct one themselves, for example in a test.
        /// </summary>
        internal ApplyChanges1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CancelDocumentDeletionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// userState is passed through untouched and is what lets a handler match this completion
        /// to the call that started it.
        /// </summary>
        internal CancelDocumentDeletionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CancelDocumentDeletion1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A cancelled completion still stores whatever results array it was given, including null.
        /// </summary>
        internal CancelDocumentDeletion1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CancelVersionDeletionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The four deletion-cancel argument classes each store results the same way.
        /// </summary>
        internal CancelVersionDeletionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CancelVersionDeletion1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CancelVersionDeletion1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // Assignment here copies the reference, not the elements.
            this.results = results;
        }
    }
    public partial class CheckForDuplicatesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Duplicate-check results are held as a plain object array, so each element must be cast
        /// to its real type when read.
        /// </summary>
        internal CheckForDuplicatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CheckForDuplicates1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same storage as the other duplicate-check class, in a separate type.
        /// </summary>
        internal CheckForDuplicates1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CopyDocumentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The CopyDocument argument classes each keep an untyped array; element types are fixed
        /// only by whoever fills it.
        /// </summary>
        internal CopyDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CopyDocument1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base constructor runs before this body, so Error, Cancelled and UserState are set
        /// before results is.
        /// </summary>
        internal CopyDocument1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CopyDocument2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// An empty array is stored as is and is distinct from null.
        /// </summary>
        internal CopyDocument2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CopyDocument3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The last of the four copy-document argument classes, identical in shape.
        /// </summary>
        internal CopyDocument3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCategoriesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// MitanorDM's GetCategoriesCompleted handlers receive this class, so its results array is
        /// the category payload they get.
        /// </summary>
        internal GetCategoriesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCategories1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The companion category class keeps a separate type and the same storage.
        /// </summary>
        internal GetCategories1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetContainerContextCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Container-context results are stored by reference.
        /// </summary>
        internal GetContainerContextCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetContainerContext1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same pattern for the companion container-context event.
        /// </summary>
        internal GetContainerContext1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetContainerDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Container data results arrive as an object array.
        /// </summary>
        internal GetContainerDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetContainerData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// No copy is taken, so the caller's array and this field share elements.
        /// </summary>
        internal GetContainerData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetContainerURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Container URL results follow the same storage rule.
        /// </summary>
        internal GetContainerURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetContainerURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Identical layout for the second container URL class.
        /// </summary>
        internal GetContainerURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Document data has four argument classes, each storing results in its own field.
        /// </summary>
        internal GetDocumentDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A null exception argument leaves Error null in the base class.
        /// </summary>
        internal GetDocumentData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentData2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The third document-data argument class, unchanged in shape.
        /// </summary>
        internal GetDocumentData2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentData3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The fourth document-data argument class, unchanged in shape.
        /// </summary>
        internal GetDocumentData3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentReferencesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Document references are held as an untyped array like the rest.
        /// </summary>
        internal GetDocumentReferencesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentReferences1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same storage for the companion references class.
        /// </summary>
        internal GetDocumentReferences1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Document URL results are stored by reference.
        /// </summary>
        internal GetDocumentURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDocumentURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The second document URL class mirrors the first.
        /// </summary>
        internal GetDocumentURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetEdcConfigCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Configuration results are kept in the same private array field.
        /// </summary>
        internal GetEdcConfigCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetEdcConfig1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The companion configuration class differs only in its type name.
        /// </summary>
        internal GetEdcConfig1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetGroupDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Group data results arrive through the constructor and are never replaced afterwards
        /// within this class body.
        /// </summary>
        internal GetGroupDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetGroupData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same layout as the first group-data class.
        /// </summary>
        internal GetGroupData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHitHighLightInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The four hit-highlight information classes each keep an untyped results array.
        /// </summary>
        internal GetHitHighLightInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHitHighLightInfo1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second hit-highlight class, same storage.
        /// </summary>
        internal GetHitHighLightInfo1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHitHighLightInfo2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Third hit-highlight class, same storage.
        /// </summary>
        internal GetHitHighLightInfo2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHitHighLightInfo3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Fourth hit-highlight class, same storage.
        /// </summary>
        internal GetHitHighLightInfo3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHitHighlightedContentUrlCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Highlighted content URL results are stored by reference.
        /// </summary>
        internal GetHitHighlightedContentUrlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetHitHighlightedContentUrl1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion content-URL class with the same layout.
        /// </summary>
        internal GetHitHighlightedContentUrl1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetKeywordContextCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// MitanorDM's GetKeywordContextCompleted handlers receive this class through its delegate.
        /// </summary>
        internal GetKeywordContextCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetKeywordContext1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The companion keyword-context class is a separate type with the same field.
        /// </summary>
        internal GetKeywordContext1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetKeywordsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Keyword results reach MitanorDM's GetKeywordsCompleted handlers wrapped in this class.
        /// </summary>
        internal GetKeywordsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetKeywords1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same storage in the companion keywords class.
        /// </summary>
        internal GetKeywords1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLimitedContainerDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Limited container data is held as an object array.
        /// </summary>
        internal GetLimitedContainerDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLimitedContainerData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second limited container class, same shape.
        /// </summary>
        internal GetLimitedContainerData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLimitedUserDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Limited user data is stored the same way.
        /// </summary>
        internal GetLimitedUserDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLimitedUserData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion limited user class, same shape.
        /// </summary>
        internal GetLimitedUserData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetMitanorSQLConnectionStringCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The connection-string results array is kept by reference like every other payload here.
        /// </summary>
        internal GetMitanorSQLConnectionStringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetMitanorSQLConnectionString1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same storage in the companion connection-string class.
        /// </summary>
        internal GetMitanorSQLConnectionString1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetOtherSystemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// MitanorDM's GetOtherSystemCompleted handlers receive this class.
        /// </summary>
        internal GetOtherSystemCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetOtherSystem1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion class for the singular other-system event.
        /// </summary>
        internal GetOtherSystem1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetOtherSystemsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The plural other-systems event uses this separate class, so results of the singular and
        /// plural calls never share a type.
        /// </summary>
        internal GetOtherSystemsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetOtherSystems1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion class for the plural event.
        /// </summary>
        internal GetOtherSystems1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetParentReplicationInstructionsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Parent replication instructions are stored as an untyped array.
        /// </summary>
        internal GetParentReplicationInstructionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetParentReplicationInstructions1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same layout for the second instructions class.
        /// </summary>
        internal GetParentReplicationInstructions1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPlaceHolderAccountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// MitanorDM's GetPlaceHolderAccountCompleted handlers receive this class.
        /// </summary>
        internal GetPlaceHolderAccountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPlaceHolderAccount1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion class for the singular placeholder-account event.
        /// </summary>
        internal GetPlaceHolderAccount1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPlaceHolderAccountsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The plural placeholder-account events use this separate class and their own handler
        /// lists in MitanorDM.
        /// </summary>
        internal GetPlaceHolderAccountsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPlaceHolderAccounts1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion class for the plural event.
        /// </summary>
        internal GetPlaceHolderAccounts1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertiesForContainersCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Container property results are kept by reference.
        /// </summary>
        internal GetPropertiesForContainersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertiesForContainers1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second container-properties class, same shape.
        /// </summary>
        internal GetPropertiesForContainers1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertiesForDocumentsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Document properties have four argument classes, each holding its own array.
        /// </summary>
        internal GetPropertiesForDocumentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertiesForDocuments1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second document-properties class.
        /// </summary>
        internal GetPropertiesForDocuments1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertiesForDocuments2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Third document-properties class.
        /// </summary>
        internal GetPropertiesForDocuments2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPropertiesForDocuments3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Fourth document-properties class.
        /// </summary>
        internal GetPropertiesForDocuments3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRenditionDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Only the first rendition-data delegate uses this class; its companion delegate takes
        /// base arguments instead.
        /// </summary>
        internal GetRenditionDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRenditionFileAsHtmlCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Rendition-as-HTML results are stored by reference.
        /// </summary>
        internal GetRenditionFileAsHtmlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRenditionFileAsHtml1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion rendition-as-HTML class with the same field.
        /// </summary>
        internal GetRenditionFileAsHtml1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRenditionURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Rendition URL results follow the same storage rule.
        /// </summary>
        internal GetRenditionURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRenditionURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second rendition URL class, same shape.
        /// </summary>
        internal GetRenditionURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReplicationToSlaveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Replication-to-slave has four argument classes, each with an untyped results array.
        /// </summary>
        internal GetReplicationToSlaveCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReplicationToSlave1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second replication class.
        /// </summary>
        internal GetReplicationToSlave1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReplicationToSlave2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Third replication class.
        /// </summary>
        internal GetReplicationToSlave2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReplicationToSlave3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Fourth replication class.
        /// </summary>
        internal GetReplicationToSlave3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReplicationToSlaveMultipleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// MitanorDM's GetReplicationToSlaveMultipleCompleted handlers receive this class.
        /// </summary>
        internal GetReplicationToSlaveMultipleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetReplicationToSlaveMultiple1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion class for the second multiple-replication event.
        /// </summary>
        internal GetReplicationToSlaveMultiple1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSessionUserCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Session-user results have six argument classes; this is the first.
        /// </summary>
        internal GetSessionUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSessionUser1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second session-user class, same field and constructor.
        /// </summary>
        internal GetSessionUser1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSessionUser2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Third session-user class.
        /// </summary>
        internal GetSessionUser2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSessionUser3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Fourth session-user class.
        /// </summary>
        internal GetSessionUser3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSessionUser4CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Fifth session-user class.
        /// </summary>
        internal GetSessionUser4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSessionUser5CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Sixth session-user class.
        /// </summary>
        internal GetSessionUser5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSignaturesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// MitanorDM's GetSignaturesCompleted handlers receive this class.
        /// </summary>
        internal GetSignaturesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSignatures1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion signatures class, same storage.
        /// </summary>
        internal GetSignatures1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetStaticDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// MitanorDM's four static-data events each use one of the four classes starting here.
        /// </summary>
        internal GetStaticDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetStaticData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second static-data class.
        /// </summary>
        internal GetStaticData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetStaticData2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Third static-data class.
        /// </summary>
        internal GetStaticData2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetStaticData3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Fourth static-data class.
        /// </summary>
        internal GetStaticData3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetStoredSearchDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stored search data is kept as an untyped array.
        /// </summary>
        internal GetStoredSearchDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetStoredSearchData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion stored-search class.
        /// </summary>
        internal GetStoredSearchData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetTopContainerCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Top container results have four argument classes of identical shape.
        /// </summary>
        internal GetTopContainerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetTopContainer1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second top-container class.
        /// </summary>
        internal GetTopContainer1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetTopContainer2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Third top-container class.
        /// </summary>
        internal GetTopContainer2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetTopContainer3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Fourth top-container class.
        /// </summary>
        internal GetTopContainer3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// User data results are stored by reference.
        /// </summary>
        internal GetUserDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion user-data class.
        /// </summary>
        internal GetUserData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetVersionDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Version data results follow the same rule.
        /// </summary>
        internal GetVersionDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetVersionData1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion version-data class.
        /// </summary>
        internal GetVersionData1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetVersionURLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Version URL results are held as an object array.
        /// </summary>
        internal GetVersionURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetVersionURL1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion version URL class.
        /// </summary>
        internal GetVersionURL1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Login has a single argument class, matching its single delegate.
        /// </summary>
        internal LoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class LoginUnifiedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Unified login has two argument classes; this is the first.
        /// </summary>
        internal LoginUnifiedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class LoginUnified1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second unified-login class, same storage.
        /// </summary>
        internal LoginUnified1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchContainersCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Each search kind has a pair of argument classes; this pair is for containers.
        /// </summary>
        internal SearchContainersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchContainers1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion container-search class.
        /// </summary>
        internal SearchContainers1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchDocumentsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Document search results are stored by reference.
        /// </summary>
        internal SearchDocumentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchDocuments1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion document-search class.
        /// </summary>
        internal SearchDocuments1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchFoldersCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Folder search results follow the same layout.
        /// </summary>
        internal SearchFoldersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchFolders1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion folder-search class.
        /// </summary>
        internal SearchFolders1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchGroupsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Group search results, same layout.
        /// </summary>
        internal SearchGroupsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchGroups1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion group-search class.
        /// </summary>
        internal SearchGroups1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchPartsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Part search results, same layout.
        /// </summary>
        internal SearchPartsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchParts1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion part-search class.
        /// </summary>
        internal SearchParts1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchRecordsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Record search results, same layout.
        /// </summary>
        internal SearchRecordsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchRecords1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion record-search class.
        /// </summary>
        internal SearchRecords1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchUsersCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// User search results, same layout.
        /// </summary>
        internal SearchUsersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SearchUsers1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Companion user-search class.
        /// </summary>
        internal SearchUsers1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class UserConnectorInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Connector-info results have four argument classes of identical shape.
        /// </summary>
        internal UserConnectorInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class UserConnectorInfo1CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Second connector-info class.
        /// </summary>
        internal UserConnectorInfo1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class UserConnectorInfo2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Third connector-info class.
        /// </summary>
        internal UserConnectorInfo2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class UserConnectorInfo3CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Fourth and last connector-info class; like every class above, its results array is
        /// stored by reference, as given.
        /// </summary>
        internal UserConnectorInfo3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public partial class RelationshipInfo {
    }

    /// <summary>
    /// The XmlType attribute places this enum in the service's XML namespace, and XmlSerializer
    /// writes and reads its values as member names in that namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmActivity {
        /// <summary>
        /// Unspecified is 0, the default of the type, so a field of this type that is never set
        /// serializes as Unspecified. Reading any other member name from the wire makes
        /// XmlSerializer throw, since this is the only name defined.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmCascadeType {
        /// <summary>
        /// As with the activity enum, an unset field holds Unspecified because its value is 0.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmContentTermType {
        /// <summary>
        /// Casting an integer such as 3 to this type compiles and holds 3, but XmlSerializer
        /// refuses to write a value that has no member name.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmCustomPropertyCascadeType {
        /// <summary>
        /// Unspecified is the only member, so it is the only value that can round-trip through XML.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmDateInterval {
        /// <summary>
        /// The default value of the date-interval type is Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmDateRelation {
        /// <summary>
        /// A value outside the defined names cannot be written or read by the serializer.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmDurationType {
        /// <summary>
        /// Duration type defaults to Unspecified, value 0.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmFileAvailability {
        /// <summary>
        /// File availability also defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    /// <summary>
    /// This enum has no member at 0, so a field of this type left at its default holds an unnamed
    /// value, and XmlSerializer throws when asked to write it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmIndexAction {
        /// <summary>
        /// INDEX is 1; code must assign it explicitly, since default(dmIndexAction) is not INDEX.
        /// </summary>
        INDEX = 1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmIndexState {
        /// <summary>
        /// Index state, unlike index action, does have a 0 member, so its default is named.
        /// </summary>
        Unspecified = 0,
    }

    /// <summary>
    /// Like the index action enum, index type has no 0 member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmIndexType {
        /// <summary>
        /// STATIC is 1, so a field must be set to it explicitly to be serializable; the default 0
        /// has no name.
        /// </summary>
        STATIC = 1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmKeywordCascadeType {
        /// <summary>
        /// Keyword cascade type defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmLogicalOp {
        /// <summary>
        /// The logical operator enum defines only Unspecified, at 0.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmNumberRelation {
        /// <summary>
        /// The number relation enum also defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    /// <summary>
    /// Object type has two members and no 0 member, so the default value of the type is neither of
    /// them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmObjectType {
        /// <summary>
        /// CONTAINER is 1. Comparisons should use the name rather than the number, since casting 1
        /// and naming CONTAINER give the same value.
        /// </summary>
        CONTAINER = 1,
        /// <summary>
        /// DOCUMENT is 2, and casting 0 or 3 to this type gives a value with no name, which
        /// XmlSerializer will not write.
        /// </summary>
        DOCUMENT = 2,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmOfflineDecision {
        /// <summary>
        /// Offline decision defaults to Unspecified, value 0.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmPermission {
        /// <summary>
        /// Permission defines only Unspecified, at 0.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmPhraseType {
        /// <summary>
        /// Phrase type defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmPolicyType {
        /// <summary>
        /// Policy type defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmPropertyTermType {
        /// <summary>
        /// Property term type defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmPropertyType {
        /// <summary>
        /// Property type defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmRelationshipStrength {
        /// <summary>
        /// Relationship strength defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmRelationshipType {
        /// <summary>
        /// Relationship type defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public partial class dmRenditionDef {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmSearchAgentPriority {
        /// <summary>
        /// Search agent priority defines only Unspecified, at 0.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmSearchCriteriaConfig {
        /// <summary>
        /// Search criteria config defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmSearchObjectType {
        /// <summary>
        /// Search object type defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmSearchResultType {
        /// <summary>
        /// Search result type defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmSearchScope {
        /// <summary>
        /// Search scope defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmStringRelation {
        /// <summary>
        /// String relation defaults to Unspecified.
        /// </summary>
        Unspecified = 0,
    }

    /// <summary>
    /// Version info has no 0 member, so default(dmVersionInfo) is not NONE despite the name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mitanor.com/MitanorDMWS")]
    public enum dmVersionInfo {
        /// <summary>
        /// NONE is 1. A field of this type must be set to NONE explicitly to hold it, because a new
        /// field starts at 0, which has no name and which XmlSerializer rejects when writing.
        /// </summary>
        NONE = 1,
    }
}
