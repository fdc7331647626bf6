/*
 * Extends SoapHttpClientProtocol into an XML web service client whose endpoint address is read
 * from application settings when the object is built. It keeps one SendOrPostCallback field per
 * remote operation name, a MitanorCredentialHeader value that callers set and read, and events for
 * completed login and logout calls. The constructor, the Url setter and the UseDefaultCredentials
 * setter share one flag, useDefaultCredentialsSetExplicitly, which records whether a caller has
 * chosen the credential mode. While that flag is false, moving the client from an address for
 * which IsLocalFileSystemWebService returns true to one for which it returns false switches
 * default credentials off. Once a caller assigns UseDefaultCredentials, later Url changes leave
 * that choice alone.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace Mitanor.Connectors.V51.MitanorDMWS 
{
    /// <remarks/>
    public partial class MitanorDM : SoapHttpClientProtocol {
        
        /// <summary>
        /// Every field from here down to TypeExport's is a SendOrPostCallback named after one
        /// operation plus OperationCompleted, and all are null until assigned. Many operations
        /// appear more than once under the same name with a numeric suffix, for example
        /// LoginUnified and LoginUnified1, or GetSessionUser through GetSessionUser5. Each suffixed
        /// name has its own field, so renaming or removing one field touches only the callback with
        /// that exact name.
        /// </summary>
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUnifiedOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUnified1OperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        /// <summary>
        /// Backing store for MitanorCredentialHeaderValue. It starts as null and only changes when
        /// a caller assigns the property.
        /// </summary>
        private MitanorCredentialHeader mitanorCredentialHeaderValueField;
        
        /// <summary>
        /// This field sits after the credential header field rather than next to
        /// LogoutOperationCompleted, but it is still the callback slot for the suffixed Logout1
        /// name.
        /// </summary>
        private System.Threading.SendOrPostCallback Logout1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UserConnectorInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserConnectorInfo1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UserConnectorInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UserConnectorInfo3OperationCompleted;
        
        /// <summary>
        /// GetMitanorSQLConnectionString and its suffixed twin each have a separate callback slot,
        /// like every other pair in this list.
        /// </summary>
        private System.Threading.SendOrPostCallback GetMitanorSQLConnectionStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMitanorSQLConnectionString1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyChanges1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddObject1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddObject2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddObject3OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteObject1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteVersion1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelVersionDeletionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelVersionDeletion1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelDocumentDeletionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelDocumentDeletion1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyDocument1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyDocument2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyDocument3OperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscontinueRelationshipOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscontinueRelationship1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeContainerParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeContainerParent1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SignVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignVersion1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveSignature1OperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifySignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifySignature1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStaticDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStaticData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStaticData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStaticData3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategories1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKeywordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKeywords1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignatures1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKeywordContextOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKeywordContext1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOtherSystemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOtherSystems1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOtherSystemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOtherSystem1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlaceHolderAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlaceHolderAccounts1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlaceHolderAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlaceHolderAccount1OperationCompleted;
        
        /// <summary>
        /// The replication names come in several shapes (multiple, parent instructions, and a
        /// four-way GetReplicationToSlave set), and each shape has its own pair or quartet of
        /// slots.
        /// </summary>
        private System.Threading.SendOrPostCallback GetReplicationToSlaveMultipleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReplicationToSlaveMultiple1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParentReplicationInstructionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParentReplicationInstructions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReplicationToSlaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReplicationToSlave1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReplicationToSlave2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReplicationToSlave3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopContainerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopContainer1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopContainer2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopContainer3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContainerDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContainerData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLimitedContainerDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLimitedContainerData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertiesForContainersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertiesForContainers1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContainerContextOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContainerContext1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentReferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentReferences1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentData3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertiesForDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertiesForDocuments1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertiesForDocuments2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertiesForDocuments3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelationshipDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelationshipData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFile1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFileCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFileCompressed1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFileByRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFileByRef1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFileAsHtmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFileAsHtml1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFile1OperationCompleted;
        
        /// <summary>
        /// The NULL in this name is part of the operation name as written and is kept unchanged in
        /// the field name.
        /// </summary>
        private System.Threading.SendOrPostCallback GetVersionFileNULLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFileNULL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFileCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFileCompressed1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFileByRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFileByRef1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFileAsHtmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionFileAsHtml1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionFile1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionFileCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionFileCompressed1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionFileByRefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionFileByRef1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionFileAsHtmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionFileAsHtml1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDocuments1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchRecords1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchContainersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchContainers1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchFolders1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchPartsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchParts1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUsers1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchGroups1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoredSearchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoredSearchData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHitHighLightInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHitHighLightInfo1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHitHighLightInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHitHighLightInfo3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHitHighlightedContentUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHitHighlightedContentUrl1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLimitedUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLimitedUserData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSessionUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSessionUser1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSessionUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSessionUser3OperationCompleted;
        
        /// <summary>
        /// GetSessionUser is the longest run in the list, with six slots from the unsuffixed name
        /// through suffix 5.
        /// </summary>
        private System.Threading.SendOrPostCallback GetSessionUser4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSessionUser5OperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckForDuplicatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckForDuplicates1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePassword1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEdcConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEdcConfig1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContainerURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContainerURL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentURL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionURL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenditionURL1OperationCompleted;
        
        /// <summary>
        /// TypeExport is the only operation name here with no suffixed partner field.
        /// </summary>
        private System.Threading.SendOrPostCallback TypeExportOperationCompleted;
        
        /// <summary>
        /// False by default. It turns true when a caller assigns UseDefaultCredentials, or in the
        /// constructor when the settings address is not treated as local. The Url setter reads it
        /// to decide whether it may clear default credentials.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public MitanorDM() {
            // Assigning through this.Url runs the hiding Url setter below, not the base one
            // directly. At this point the flag is still false, so that setter's check depends only
            // on the old and new addresses.
            this.Url = global::Mitanor.Connectors.V51.Properties.Settings.Default.Mitanor_Connectors_V51_MitanorDMWS_MitanorDM;
            // Tests the address just loaded from settings. This choice decides whether the
            // credential mode is still open to later automatic change.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Goes through the hiding UseDefaultCredentials setter, which sets the flag to
                // true as a side effect. That is why the next line must follow it.
                this.UseDefaultCredentials = true;
                // Resets the flag that the setter just raised. Default credentials were turned on
                // here by the constructor, not by a caller, so a later move to a non-local Url may
                // still clear them. Without this reset, that automatic clearing would never
                // happen.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // A non-local starting address counts as an explicit choice. With the flag true,
                // later Url changes never alter UseDefaultCredentials for this instance.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Plain read and write access to the credential header object, with no checks. Null is
        /// accepted and stored as is, and callers can read back exactly what they assigned.
        /// </summary>
        public MitanorCredentialHeader MitanorCredentialHeaderValue {
            get {
                return this.mitanorCredentialHeaderValueField;
            }
            set {
                this.mitanorCredentialHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// Hides the base Url with new, so this logic runs only when the object is used through a
        /// MitanorDM reference. Assigning Url through a SoapHttpClientProtocol or base-type
        /// reference skips the credential adjustment.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the current address tests as local, no caller
                // has chosen the credential mode, and the new address tests as non-local. Example:
                // the constructor loads a local address, so default credentials are on and the
                // flag is false. Assigning a non-local address then meets all three conditions and
                // clears default credentials. If the caller had set UseDefaultCredentials to true
                // first, the flag would be true and nothing would change.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes base.UseDefaultCredentials directly instead of
                    // this.UseDefaultCredentials, so the flag stays false. This setter never turns
                    // default credentials back on: switching the address back to a local one
                    // leaves them off.
                    base.UseDefaultCredentials = false;
                }
                // The address is stored after the credential check. The check has to compare the
                // old base.Url with the incoming value before the old one is overwritten.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property with new, so a caller's choice is only recorded when the
        /// assignment goes through a MitanorDM reference. Setting it through a base-type reference
        /// changes the value but leaves the flag as it was.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any value, true or false, is passed straight to the base class. The next line
                // then records that the credential mode was chosen on purpose.
                base.UseDefaultCredentials = value;
                // Once this is true, the Url setter no longer overrides the caller's choice. The
                // only place that sets the flag back to false is the constructor's local-address
                // branch, right after its own assignment through this setter.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <remarks/>
        public event LoginUnifiedCompletedEventHandler LoginUnifiedCompleted;
        
        /// <remarks/>
        public event LoginUnified1CompletedEventHandler LoginUnified1Completed;
        
        /// <remarks/>
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        /// <remarks/>
        public event Logout1CompletedEventHandler Logout1Completed;
    }
}
