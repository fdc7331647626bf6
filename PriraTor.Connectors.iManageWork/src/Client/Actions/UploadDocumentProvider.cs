/*
 * Implements an upload action for an iManage Work connector. It declares the action's settings and
 * upload fields, opens search or browse dialogs so users can fill field values, and sends a file
 * to the server as a new profile, a revision or a replacement. UploadDocument blocks on
 * UploadDocumentAsync. That method loads the nested Settings from the upload settings and field
 * set, creates a REST client and picks one of three upload calls. It can then copy security and
 * profile data from other documents and apply folder-inherited values. For new profiles,
 * GetUploadParentsAsync turns the location fields into a folder id, finding workspaces by search
 * and walking or creating subfolders through GetSubFolderByNameAsync. Settings.Load must run
 * before any field-backed Settings property is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
    internal class UploadDocumentProvider : IUploadDocument
    {
        /// <summary>
        /// Used by both the browse path and the upload path to build an IRestClient. It is the only
        /// state the provider holds, so separate calls share nothing else.
        /// </summary>
        private readonly Connector _connector;
        public UploadDocumentProvider(Connector connector) => _connector = connector;

        /// <summary>
        /// Delegates to the nested Settings class, which registers the client and matter attribute
        /// numbers, create-missing-folders, auto-search and max-results settings, and always
        /// returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);
        }

        /// <summary>
        /// Delegates to Settings.GetBuiltinUploadFields, which declares the fixed upload fields
        /// plus Custom1 to Custom30 and allows arbitrary field names to be entered.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            return Settings.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
        }

        /// <summary>
        /// No custom fields are added. The method reports success without touching custom_fields or
        /// the current field set.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            return ActionResult.Success;
        }

        /// <summary>
        /// Opens a picker for one static field and writes the chosen item, formatted by
        /// DialogUtil.ReturnFormatter, into field_value. It returns Success only when the user
        /// confirms a choice, and Failure on cancel or for a field that has no picker. It returns
        /// Error when no client can be created or when anything throws.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                // Settings are loaded against the field set being edited, so values already on the
                // form can be used by the pickers below: Class scopes subclass lookups and Folder
                // is the starting point for folder browsing.
                var settings = new Settings();
                settings.Load(upload_settings, current_field_set);

                // The browse client is given the MaxResults setting (200 unless configured) to cap
                // search results, while the upload path passes 0.
                if (!_connector.CreateClient(context, connection_settings, out IRestClient client, settings.MaxResults, settings.Database))
                {
                    return ActionResult.Error;
                }

                switch (field_name)
                {
                    // ShowSearchWindow returns bool?, so only an explicit true counts as a choice.
                    // Both null and false leave field_value unchanged and end as Failure.
                    case Settings.FIELD_NAME_CLASS:
                        using (var wnd = new ClassesSearchWindow(context, client, settings.AutoSearch, 0))
                        {
                            bool? dialog_result = DialogUtil.ShowSearchWindow(wnd, context, null, out Class result);
                            if (dialog_result == true)
                            {
                                field_value = DialogUtil.ReturnFormatter.Format(result);
                            }

                            return (dialog_result == true ? ActionResult.Success : ActionResult.Failure);
                        }

                    case Settings.FIELD_NAME_SUBCLASS:
                        // Subclass search is scoped by the Class value currently on the form. That
                        // value is null when the Class field is empty.
                        using (var wnd = new SubClassesSearchWindow(context, client, settings.Class, settings.AutoSearch, 0))
                        {
                            bool? dialog_result = DialogUtil.ShowSearchWindow(wnd, context, null, out Class result);
                            if (dialog_result == true)
                            {
                                field_value = DialogUtil.ReturnFormatter.Format(result);
                            }

                            return (dialog_result == true ? ActionResult.Success : ActionResult.Failure);
                        }

                    case Settings.FIELD_NAME_FOLDER:
                        // Folder browsing starts from the folder already in the Folder field (null
                        // when blank). It yields null when nothing is picked.
                        var folder = DialogUtil.ShowBrowseWindow<Sdk.UI.BrowseWindow.Presenters.BrowseWindowPresenter, Library.Models.Folder>(
                            new Sdk.UI.BrowseWindow.Presenters.BrowseWindowPresenter(
                                new UI.iManageBrowseWindowMediator(client, UI.BrowseTypes.FOLDER),
                                settings.Folder),
                            context);

                        if (folder != null)
                        {
                            field_value = DialogUtil.ReturnFormatter.Format(folder);
                        }

                        return (folder != null ? ActionResult.Success : ActionResult.Failure);

                    // All four document-reference fields share one document browser that starts
                    // with no preselection, so each of them receives a document formatted in the
                    // same way.
                    case Settings.FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION:
                    case Settings.FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION:
                    case Settings.FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT:
                    case Settings.FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT:
                        var document = DialogUtil.ShowBrowseWindow<Sdk.UI.BrowseWindow.Presenters.BrowseWindowPresenter, Library.Models.Document>(
                            new Sdk.UI.BrowseWindow.Presenters.BrowseWindowPresenter(
                                new UI.iManageBrowseWindowMediator(client, UI.BrowseTypes.DOCUMENT),
                                null),
                            context);

                        if (document != null)
                        {
                            field_value = DialogUtil.ReturnFormatter.Format(document);
                        }

                        return (document != null ? ActionResult.Success : ActionResult.Failure);

                    // The Operator field is filled from a user search window, and the selected
                    // User is formatted into field_value.
                    case Settings.FIELD_NAME_OPERATOR:
                        using (var wnd = new UsersSearchWindow(context, client, settings.AutoSearch, 0))
                        {
                            bool? dialog_result = DialogUtil.ShowSearchWindow(wnd, context, null, out User result);
                            if (dialog_result == true)
                            {
                                field_value = DialogUtil.ReturnFormatter.Format(result);
                            }

                            return (dialog_result == true ? ActionResult.Success : ActionResult.Failure);
                        }

                    case Settings.FIELD_NAME_POPULATE_CLIENT_USING_MATTER:
                        // The matter lookup searches custom values of the attribute number in the
                        // MatterAttribute setting (2 unless configured), with an empty initial
                        // search text.
                        using (var wnd = new CustomsSearchWindow(context, client, settings.MatterAttribute, "", settings.AutoSearch, 0))
                        {
                            bool? dialog_result = DialogUtil.ShowSearchWindow(wnd, context, null, out Custom result);
                            if (dialog_result == true)
                            {
                                field_value = DialogUtil.ReturnFormatter.Format(result);
                            }

                            return (dialog_result == true ? ActionResult.Success : ActionResult.Failure);
                        }

                    // Fields without a picker, such as Description or Custom1, report Failure
                    // rather than Error, and field_value is left as it was.
                    default:
                        return ActionResult.Failure;
                }
            }
            catch (Exception ex)
            {

                // Any exception, including one thrown while loading settings or building a dialog,
                // is logged both as a diagnostic and as a user-visible message, and the result
                // becomes Error.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage($"BrowseStaticFieldValue Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }


        
/// <summary>
/// Upload a Document, this function will be called when a page is sent to be uploaded
/// </summary>
/// <param name="context">Interface to the SDK elements</param>
/// <param name="connection_settings">The Connection Settings Values</param>
/// <param name="upload_settings">The Upload Settings Values</param>
/// <param name="upload_field_set">The Set of iManageWork Fields with Values and Metadata</param>
/// <param name="document_path">The Path to the Document File to be uploaded.</param>
/// <param name="index_file_path">The Path to the Index File to be uploaded</param>
/// <param name="document_references">List of Document References Makred or Linked to this Document</param>
/// <param name="document_info">Information about the Document being uploaded</param>
public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
{
    // Blocks on the async upload so this synchronous entry point can return an ActionResult.
    // ConfigureAwait(false) inside the async method keeps its continuations off the caller's
    // synchronization context, so this wait does not depend on that context.
    try
    {
        try
        {
            return UploadDocumentAsync(context, connection_settings, upload_settings, upload_field_set, document_path, index_file_path, document_references, document_info).GetAwaiter().GetResult();
        }
        catch (AggregateException aggregateException)
        {
            // If an AggregateException surfaces, it is flattened and its first inner exception is
            // rethrown. The ApiException handler below can then match the real error type.
            throw aggregateException.Flatten().InnerException;
        }
    }
    catch (ApiException apiException)
    {
        // For API failures, the main message is logged first. Then each additional message from
        // the server is logged at warning level and also shown to the user, so every detail the
        // API returned reaches the user.
        context.LogException(LogLevel.Error, apiException);
        context.LogUserErrorMessage($"UploadDocument Ex: {apiException.Message}");

        foreach (string message in apiException.AdditionalMessages)
        {
            context.LogDebugMessage(LogLevel.Warning, message);
            context.LogUserErrorMessage($"{message}");
        }
        return ActionResult.Error;
    }
    catch (Exception ex)
    {

        // Any other failure ends as Error after logging. This includes the "No parent folder" and
        // "No subfolder" exceptions thrown by GetUploadParentsAsync.
        context.LogException(LogLevel.Error, ex);
        context.LogUserErrorMessage($"UploadDocument Ex: {ex.Message}");
        return ActionResult.Error;
    }
}


        /// <summary>
        /// Chooses the upload mode from the two parent-document fields. Parent Document New Version
        /// (DocumentForIncrement) selects a revision, Parent Document Replace Version
        /// (DocumentForReplacement) selects a replacement, and neither selects a new profile in a
        /// resolved folder. After the upload it may copy security, copy profile fields and apply
        /// folder inheritance, each as a separate call against the new document's id. Finally it
        /// records that id as a document reference.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            // load our strongly-typed settings from client configuration (session)
            Settings settings = new Settings();
            // Load must come first, because the Load* calls below read field values through the
            // field set stored here.
            settings.Load(upload_settings, upload_field_set);
    
            // load the upload bound settings
            UploadDocumentSettings.Modifiers upload_modifiers = settings.LoadUploadModifiers();
            UploadDocumentSettings.Security upload_security = settings.LoadUploadSecurity();
    
            // The mapping is crossed: is_new_document_version is true for a replacement target,
            // and is_document_revision for an increment target. If both fields are filled, the
            // revision branch runs, but with the bare profile built for replacements.
            bool is_new_document_version = !string.IsNullOrEmpty(upload_modifiers.DocumentForReplacement);
            bool is_document_revision = !string.IsNullOrEmpty(upload_modifiers.DocumentForIncrement);
    
            // create a https api client
            if (!_connector.CreateClient(context, connection_settings, out IRestClient client, 0, settings.Database))
            {
                // A failed client creation returns Error directly, without an exception, so
                // nothing further is logged here.
                return ActionResult.Error;
            }
    
            // Both stay null unless the new-profile branch runs. The inheritance step near the end
            // requires parents to be non-null, so it only applies to newly created profiles.
            DocumentProfileInheritFlags inherit_metadata = null;
            UploadDocumentSettings.Parents parents = null;
    
            // load the metadata from the upload form settings
            UploadDocument upload_document;
            // Revisions and new profiles take their metadata from the form, with
            // inherit-from-folder values blanked and their flags recorded. A replacement sends an
            // empty profile, so none of the form metadata is applied to it.
            if (!is_new_document_version)
            {
                upload_document = settings.LoadUploadDocument(upload_field_set.Fields);
                inherit_metadata = settings.LoadUploadInheritFlags(upload_field_set.Fields);
            }
            else
            {
                upload_document = new UploadDocument() { DocumentProfile = new DocumentProfile() };
            }
    
            // create a rest file reference from the upload file - it will be disposed after upload
            using (var upload_file = UploadDocumentSettings.GetUploadFile(context, document_path))
            {
                // set the file name on the profile (which is the source that determines the file name at the server)
                UploadDocumentSettings.SetUploadSettingsProfileFile(upload_document, upload_file, !is_new_document_version);
    
                // ensure database name is at least filled out
                if (string.IsNullOrWhiteSpace(upload_document.DocumentProfile.Database))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Database upload field is blank, using Database client setting instead");
                }
    
                Library.Models.Document document;
                
                // Revision is tested before replacement, so it wins when both parent fields are
                // set. Location fields are resolved only in the final branch, so folder, workspace
                // and subfolder fields have no effect on revisions or replacements.
                if (is_document_revision)
                {
                    //PATCH /documents/latest/{id}/add_revision Increment an existing document version
                    var response = await client.ReviseDocumentAsync(upload_modifiers.DocumentForIncrement, upload_document, upload_file).ConfigureAwait(false);
                    // document holds the document returned by the server. Its Id is the target of
                    // every later security, profile and inheritance update.
                    document = response.Data;
                }
                else if (is_new_document_version)
                {
                    //https://imanage.cloud/work/api/v2/customers/{customer_id}/libraries/{library_id}/documents/{id}/replace POST /documents/{id}/replace
                    //https://imanage.cloud/work/api/v2/customers/{customer_id}/libraries/{library_id}/documents POST /documents New version of existing document
                    var response = await client.ReplaceDocumentAsync(upload_modifiers.DocumentForReplacement, upload_document, upload_file).ConfigureAwait(false);
                    document = response.Data;
                }
                else
                {
                    /*
                     * Folder Path || SubFolder Path
                     * Private Search || SubFolder Path
                     * Public Search || SubFolder Path
                     * Workspace By Description || SubFolder Path
                     * Workspace By Custom Property || SubFolder Path
                     * Copy Options
                     * Create Folder Path with Relation to Workspace
                     * Private Folder
                     */
    
                    // get upload location data in the form of folder ids and additional folders for relation
                    parents = await GetUploadParentsAsync(context, upload_settings, upload_field_set.Fields, client, upload_modifiers.CreateMissingFolders).ConfigureAwait(false);
    
                    // https://imanage.cloud/work/api/v2/customers/{customer_id}/libraries/{library_id}/documents new profile
                    var response = await client.CreateDocumentAsync(parents.FolderId, upload_document, upload_file).ConfigureAwait(false);
                    document = response.Data;
                }
    
                // do we have any security to copy (depends on settings option)
                if (!string.IsNullOrEmpty(upload_modifiers.CopySecurityFromDocument))
                {
                    //Get the new documents security and copy to the document
                    var response_security = await client.GetDocumentSecurityAsync(upload_modifiers.CopySecurityFromDocument).ConfigureAwait(false);
    
                    // Security is copied after the upload. The source document's default
                    // visibility is sent along with its access entries as the Include list, and
                    // the request is applied to the new document's id.
                    var update_security = new SecurityRequest()
                    {
                        DefaultSecurity = response_security.DefaultSecurity,
                        Include = response_security.Data
                    };
    
                    _ = await client.SetDocumentSecurityAsync(document.Id, update_security).ConfigureAwait(false);
                }
    
                // do we have any metadata to copy (depends on settings option)
                if (!string.IsNullOrEmpty(upload_modifiers.CopyProfileFromDocument))
                {
                    // Reads the source document and sends its Class, SubClass, Author, Comment,
                    // Location, Operator and Custom1 to Custom30 to the new document. Name and
                    // Database are not copied.
                    var response = await client.GetDocumentAsync(upload_modifiers.CopyProfileFromDocument).ConfigureAwait(false);
                    Library.Models.Document copy_document = response.Data;
                    var update_document = new UploadDocument()
                    {
                        DocumentProfile = new DocumentProfile()
                        {
                            Class = copy_document.Class,
                            SubClass = copy_document.SubClass,
                            Author = copy_document.Author,
                            Comment = copy_document.Comment,
                            Location = copy_document.Location,
                            Operator = copy_document.Operator,
                        }
    
                    };
    
                    // Enumerable.Range(1, 30) yields 1 through 30, matching the custom field count
                    // declared in Settings.
                    foreach (int i in Enumerable.Range(1, Settings.MAX_WORKSITE_CUSTOM_FIELDS))
                    {
                        update_document.DocumentProfile.Customs[i] = copy_document.Customs[i];
                    }
    
                    _ = await client.SetDocumentAsync(document.Id, update_document).ConfigureAwait(false);
                }
    
                // once we've uploaded custom metdata (which can inherit from the folder), make sure we update ourself if we chose inherit choices
                if (document != null && parents != null && !string.IsNullOrEmpty(parents.FolderId) && UploadDocumentSettings.IsInheritMetadataSet(inherit_metadata))
                {
                    // Runs only when a new profile was created in a folder and at least one
                    // inherit flag is set. Flagged Author, Class and SubClass come from the
                    // folder's profile, and a flagged Operator comes from the folder owner.
                    // Unflagged fields are re-sent with the values the upload returned. Because
                    // this step runs after the profile copy, those four fields get the upload-time
                    // values when both steps apply.
                    var response = await client.GetFolderAsync(parents.FolderId).ConfigureAwait(false);
                    Folder create_folder = response.Data;
                    var update_document = new UploadDocument()
                    {
                        DocumentProfile = new DocumentProfile()
                        {
                            Author = inherit_metadata.Author ? create_folder.Profile?.Author : document.Author,
                            Class = inherit_metadata.Class ? create_folder.Profile?.Class : document.Class,
                            Operator = inherit_metadata.Operator ? create_folder.Owner : document.Operator,
                            SubClass = inherit_metadata.SubClass ? create_folder.Profile?.SubClass : document.SubClass,
                        }
                    };
                    // Custom values are sent only when the folder has a profile. Example: with
                    // only Custom3 flagged, Customs[3] takes the folder's value and indexes 1–2
                    // and 4–30 keep the uploaded document's values.
                    if (create_folder.Profile != null)
                    {
                        foreach (int i in Enumerable.Range(1, Settings.MAX_WORKSITE_CUSTOM_FIELDS))
                        {
                            if (inherit_metadata.Customs[i])
                            {
                                update_document.DocumentProfile.Customs[i] = create_folder.Profile.Customs[i];
                            }
                            else
                            {
                                update_document.DocumentProfile.Customs[i] = document.Customs[i];
                            }
                        }
                    }
    
                    _ = await client.SetDocumentAsync(document.Id, update_document).ConfigureAwait(false);
                }
    
                // The new id is recorded as an Assigned DOCID reference, with document.Id passed
                // for each of the three value arguments.
                context.LogDebugMessage(LogLevel.Info, $"Adding document reference: DocumentId={document.Id}");
                document_references.Add("DOCID", "Document ID", document.Id, document.Id, document.Id, PriraTor.Connectors.Sdk.Core.DocumentReferenceTypes.Assigned);
    
                return ActionResult.Success;
            }
        }

        /// <summary>
        /// Resolves the upload folder from the location fields in field order. Each recognised
        /// non-empty field overwrites FolderId, so the last one wins. Workspace fields make Sub
        /// Folder mandatory, while Folder and the two folder searches use it only if it is given.
        /// Throws when no folder id results, or when a workspace option is used without a
        /// subfolder.
        /// </summary>
        private async Task<UploadDocumentSettings.Parents> GetUploadParentsAsync(IContext context, ISettings upload_settings, IEnumerable<ITargetField> upload_fields, IRestClient client, bool create_missing_folders)
        {
            var parents = new UploadDocumentSettings.Parents();
            bool subfolders_required = false;
            string subfolder = null;

            foreach (ITargetField field in upload_fields)
            {
                string field_value = field.Value;
                // Empty fields are skipped, so a blank location field never clears a folder found
                // by an earlier field.
                if (string.IsNullOrEmpty(field_value))
                {
                    continue;
                }

                string field_name = field.Name;

                switch (field_name)
                {
                    case Settings.FIELD_NAME_FOLDER: // Folder: The ID of the target folder. Required if this is not an iManage Work 10 Work Site.
                                                     // iManage Clound and Work On Prem use the Document Profile 'AdditionalWS' attribute to allow new and amendmend profiles, to specify a secondary Work Site/Document Folder relation. 
                                                     // However the REST API is flexible and ignores 'AdditionalWS' during document uploads, and instead uses the POST data. This means the single API call can relate a document to multiple places.
                    {
                        // Folder may hold several ids joined by " || ". For "123 || 456 || 789",
                        // FolderId becomes "123" and AdditionalFolders holds "456" and "789". The
                        // delimiter includes its spaces, so "123||456" stays a single id.
                        string[] folder_parts = field_value.NonNull().Split(new string[] {Settings.FOLDER_DELIMITER}, StringSplitOptions.None);
                        parents.FolderId = folder_parts.FirstOrDefault();
                        parents.AdditionalFolders = folder_parts.Skip(1);
                        break;
                    }
                    case Settings.FIELD_NAME_PRIVATE_SEARCH_FOLDER: // Private Folder: Search user's private folders, returns the first match
                    {
                        // With Limit 1 and FirstOrDefault, the first match wins; when the search
                        // returns nothing, FolderId is set to null.
                        var query_params = new FoldersQueryParams { Name = field_value, Limit = 1 };
                        var response = await client.SearchPrivateFoldersAsync(query_params).ConfigureAwait(false);
                        parents.FolderId = response.Data.FirstOrDefault()?.Id;
                        break;
                    }
                    case Settings.FIELD_NAME_PUBLIC_SEARCH_FOLDER: // Public Folder: Search public folders, returns the first match
                    {
                        var query_params = new FoldersQueryParams { Name = field_value, Limit = 1 };
                        var response = await client.SearchPublicFoldersAsync(query_params).ConfigureAwait(false);
                        parents.FolderId = response.Data.FirstOrDefault()?.Id;
                        break;
                    }
                    case Settings.FIELD_NAME_SUB_FOLDER: // SubFolder: Search for sub folder by name (/rootfolder/2/3 write '2\3'), if it doesn't exist then one gets created.
                    {
                        // The subfolder path is only stored here and is walked after the loop,
                        // once the base folder is known. Because of that, the order of Sub Folder
                        // among the location fields does not matter.
                        subfolder = field_value;
                        break;
                    }
                    case Settings.FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY: // Workspace By Custom Property: Search cabinet/workspace by custom property number
                    {
                        // Set before the query is parsed, so a subfolder is still demanded even
                        // when parsing yields nothing.
                        subfolders_required = true;
                        var query_params = new WorkspacesQueryParams() { Limit = 1};
                        // An invalid or empty query yields an empty or partial dictionary instead
                        // of an error. The search then runs with fewer custom filters, and is not
                        // run at all when none are left.
                        var custom_properties = SplitWorkspaceByCustomPropertyQuery(context, field_value);
                        if (custom_properties.Count == 0)
                        {
                            // An unusable query clears FolderId, discarding any folder found by an
                            // earlier field.
                            parents.FolderId = null;
                            break;
                        }
                        SetWorkspaceCustomParams(query_params, custom_properties);
                        var response = await client.SearchWorkspacesAsync(query_params).ConfigureAwait(false);
                        // The first workspace that matches all parsed custom filters becomes the
                        // base folder.
                        parents.FolderId = response.Data.FirstOrDefault()?.Id;
                        break;
                    }
                    case Settings.FIELD_NAME_WORKSPACE_BY_DESCRIPTION: // Workspace By Description: Search cabinet/workspace by description, returns the first match
                    {
                        // As with the other workspace options, searching by description makes the
                        // subfolder mandatory.
                        subfolders_required = true;
                        var query_params = new WorkspacesQueryParams { Description = field_value, Limit = 1 };
                        var response = await client.SearchWorkspacesAsync(query_params).ConfigureAwait(false);
                        parents.FolderId = response.Data.FirstOrDefault()?.Id;
                        break;
                    }                
                    case Settings.FIELD_NAME_WORKSPACE_BY_NAME: // Workspace By Name: Search cabinet/workspace by  name, returns the first match 
                    {
                        // Searching by name also makes the subfolder mandatory and takes only the
                        // first match.
                        subfolders_required = true;
                        var query_params = new WorkspacesQueryParams { Name = field_value, Limit = 1 };
                        var response = await client.SearchWorkspacesAsync(query_params).ConfigureAwait(false);
                        parents.FolderId = response.Data.FirstOrDefault()?.Id;
                        break;
                    }
                    default:
                        // Unrelated fields such as Description or Custom1 end up here. At the end
                        // of the loop body, continue has the same effect as break.
                        continue;
                }
            }

            // Checked before any subfolder is resolved, so a search that found nothing fails here
            // with a generic message.
            if (string.IsNullOrEmpty(parents.FolderId))
            {
                throw new Exception("No parent folder was found to perform upload.");
            }

            // With no workspace option and no Sub Folder value, the base folder is the target.
            // Otherwise the path is walked starting from the base folder.
            if (subfolders_required || !string.IsNullOrEmpty(subfolder))
            {
                if (!string.IsNullOrEmpty(parents.FolderId))
                {
                    if (string.IsNullOrEmpty(subfolder))
                    {
                        // A workspace option without a Sub Folder value fails here, even when the
                        // workspace itself was found.
                        throw new Exception("No subfolder was found to perform upload.");
                    }

                    // GetSubFolderByNameAsync returns null when a level cannot be found or
                    // created, and that value replaces FolderId.
                    parents.FolderId = await GetSubFolderByNameAsync(context, client, parents.FolderId, subfolder, create_missing_folders).ConfigureAwait(false);
                }
            }

            return parents;
        }

        /// <summary>
        /// Parses "number:value" pairs separated by "||". For example "1:ABC||3:XYZ" gives
        /// {1:"ABC", 3:"XYZ"}. Empty entries are dropped. The first bad entry stops parsing, and
        /// the pairs read before it are kept. A repeated number counts as a bad entry.
        /// </summary>
        private Dictionary<int, string> SplitWorkspaceByCustomPropertyQuery(IContext context, string workspace_query)
        {
            var customs = new Dictionary<int, string>();

            // A blank query returns an empty dictionary and shows an error to the user. The caller
            // treats an empty dictionary as no workspace found.
            if (string.IsNullOrWhiteSpace(workspace_query))
            {
                context.LogDebugMessage(LogLevel.Error, $"Query string cannot be null");
                context.LogUserErrorMessage("Query cannot be null");
                return customs;
            }

            context.LogDebugMessage(LogLevel.Info, $"Splitting workspace query: {workspace_query}");
            // Empty pieces between separators are dropped, but values are not trimmed. Example:
            // "1:ABC || 3:XYZ" gives the pieces "1:ABC " and " 3:XYZ", so the first value is "ABC
            // " with a trailing space. The key " 3" still parses to 3, because int.TryParse
            // accepts surrounding white space by default.
            var custom_properties = workspace_query.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string custom_property in custom_properties)
            {
                context.LogDebugMessage(LogLevel.Info, $"Query string = {custom_property}");
                // A value containing ":" splits into three or more parts and counts as invalid, as
                // does a piece with no ":" at all. An empty value such as "1:" is accepted as an
                // empty string.
                var names = custom_property.Split(':');
                // The regex has no anchors. It accepts any key that contains a digit, and
                // int.TryParse then decides whether the key really is a number.
                if (names.Length == 2 && Regex.IsMatch(names[0], @"\d+") && int.TryParse(names[0], out int number) && !customs.ContainsKey(number))
                {
                    // Numbers that parse but that SetWorkspaceCustomParams does not read, such as
                    // 21 or -1, are kept here but have no later effect.
                    customs.Add(number, names[1]);
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Error, $"Query string is invalid - {custom_property}");
                    context.LogUserErrorMessage("Query is invalid, expecting format property number:property value (e.g. 1:12345)");
                    // Because parsing stops here, valid pairs after the first bad one are lost,
                    // while the pairs before it are still used for the search.
                    break;
                }
            }
            return customs;
        }


        /// <summary>
        /// Copies the parsed pairs onto the matching WorkspacesQueryParams properties. Keys 1–20,
        /// 29 and 30 are set as text, and keys 25–28 as nullable booleans. Any other key, including
        /// 21–24, is ignored.
        /// </summary>
        private void SetWorkspaceCustomParams(WorkspacesQueryParams search_params, Dictionary<int, string> dictionary)
        {
            // Only the exact lowercase strings "true" and "false" convert. "True", "1" or "yes"
            // yield null.
            bool? ConvertBoolean(string input)
            {
                return input switch
                {
                    "true" => (bool?)true,
                    "false" => (bool?)false,
                    _ => null,
                };
            };

            // value is reused as the out variable for every lookup. A failed TryGetValue leaves
            // the property untouched, so keys that are absent keep the property's existing value.
            if (dictionary.TryGetValue(1, out var value))
                search_params.Custom1 = value;

            if (dictionary.TryGetValue(2, out value))
                search_params.Custom2 = value;

            if (dictionary.TryGetValue(3, out value))
                search_params.Custom3 = value;

            if (dictionary.TryGetValue(4, out value))
                search_params.Custom4 = value;

            if (dictionary.TryGetValue(5, out value))
                search_params.Custom5 = value;

            if (dictionary.TryGetValue(6, out value))
                search_params.Custom6 = value;

            if (dictionary.TryGetValue(7, out value))
                search_params.Custom7 = value;

            if (dictionary.TryGetValue(8, out value))
                search_params.Custom8 = value;

            if (dictionary.TryGetValue(9, out value))
                search_params.Custom9 = value;

            if (dictionary.TryGetValue(10, out value))
                search_params.Custom10 = value;

            if (dictionary.TryGetValue(11, out value))
                search_params.Custom11 = value;

            if (dictionary.TryGetValue(12, out value))
                search_params.Custom12 = value;

            if (dictionary.TryGetValue(13, out value))
                search_params.Custom13 = value;

            if (dictionary.TryGetValue(14, out value))
                search_params.Custom14 = value;

            if (dictionary.TryGetValue(15, out value))
                search_params.Custom15 = value;

            if (dictionary.TryGetValue(16, out value))
                search_params.Custom16 = value;

            if (dictionary.TryGetValue(17, out value))
                search_params.Custom17 = value;

            if (dictionary.TryGetValue(18, out value))
                search_params.Custom18 = value;

            if (dictionary.TryGetValue(19, out value))
                search_params.Custom19 = value;

            if (dictionary.TryGetValue(20, out value))
                search_params.Custom20 = value;

            // Keys 25 to 28 pass through ConvertBoolean, so any spelling other than lowercase true
            // or false sets the property to null.
            if (dictionary.TryGetValue(25, out value))
                search_params.Custom25 = ConvertBoolean(value);

            if (dictionary.TryGetValue(26, out value))
                search_params.Custom26 = ConvertBoolean(value);

            if (dictionary.TryGetValue(27, out value))
                search_params.Custom27 = ConvertBoolean(value);

            if (dictionary.TryGetValue(28, out value))
                search_params.Custom28 = ConvertBoolean(value);

            if (dictionary.TryGetValue(29, out value))
                search_params.Custom29 = value;

            if (dictionary.TryGetValue(30, out value))
                search_params.Custom30 = value;
        }

        /// <summary>
        /// Walks a backslash-separated path from parent_id one level at a time. At each level it
        /// lists the subfolders and takes the first case-insensitive name match whose type is
        /// Regular or Tab. A missing level is created when create_missing_folders is set and the
        /// API reports AddFolders for its parent; otherwise the walk stops and null is returned.
        /// Example: "A\B" under folder P finds A among P's children, then B among A's children, and
        /// returns B's id.
        /// </summary>
        private async Task<string> GetSubFolderByNameAsync(IContext context, IRestClient client, string parent_id, string sub_folder_path, bool create_missing_folders)
        {
            string current_folder_id = null;

            // Leading and trailing backslashes are trimmed, so "\A\B\" walks the same path as
            // "A\B".
            sub_folder_path = (sub_folder_path ?? "").Trim('\\');

            var sub_folder_parts = new Queue<string>(sub_folder_path.Split('\\'));

            while (sub_folder_parts.Any())
            {
                // The first level searches under parent_id. Each later level searches under the
                // folder found or created one level up.
                string current_parent_id = (current_folder_id ?? parent_id);

                // Each level costs one subfolder listing call. The queue keeps the order the API
                // returned, which decides which of several same-named folders is used.
                var subfolders = new Queue<Folder>((await client.GetSubfoldersAsync(current_parent_id).ConfigureAwait(false)).Data);

                string current_folder_name = sub_folder_parts.Dequeue();
                
                // Cleared before the search so the inner loop runs, and so a failed level returns
                // null rather than the previous level's id.
                current_folder_id = null;

                context.LogDebugMessage(LogLevel.Trace, $"Looking for sub folder: {current_folder_name}");

                while (subfolders.Any() && current_folder_id == null)
                {
                    // A folder with the right name but no type, or a type other than Regular or
                    // Tab, is skipped and the search goes on. A later folder of the same name with
                    // an allowed type can still match.
                    Folder folder_data = subfolders.Dequeue();

                    // if the current folder name found by the search is equal to current sub folder path we're looking for...
                    if (String.Equals(folder_data.Name, current_folder_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // only permit folder, stick the other folder types - as-is, do not allow them to be used for uploads
                        if (folder_data.FolderType.HasValue && (folder_data.FolderType.Value == Library.Models.FolderType.Regular || folder_data.FolderType == Library.Models.FolderType.Tab))
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Found target folder: Id='{folder_data.Id}', Type='{folder_data.FolderType}'");
                            current_folder_id = folder_data.Id;
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Skipping folder {folder_data.Id}, the folder type '{folder_data.FolderType}' cannot be used for document uploads");
                        }
                    }
                }

                // if we didn't find the target folder, and want to create missing folders, then we need to create the subfolder
                if (current_folder_id == null)
                {
                    // The parent's allowed operations are checked first, so a user without
                    // AddFolders rights gets a logged error instead of a failed create call.
                    if (create_missing_folders)
                    {
                        // if possible, let's create the missing subfolder, which saves users time when organising in the cabibet
                        var folder_operations = await client.GetFolderOperationsAsync(current_parent_id).ConfigureAwait(false);
                        if (folder_operations.Data.AddFolders)
                        {
                            context.LogDebugMessage(LogLevel.Trace, $"Adding missing sub folder: {current_folder_name}");

                            var new_folder_data = new UploadFolder() { Name = current_folder_name };

                            var response = await client.CreateFolderAsync(current_parent_id, new_folder_data).ConfigureAwait(false);

                            // The new folder's id becomes the parent for the next level, so the
                            // rest of the path is created beneath it as needed.
                            current_folder_id = response.Data.Id;
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Error, "Unable to add sub folder '{0}', user does not have sufficient permissions", current_folder_name);
                            context.LogUserErrorMessage("Unable to add sub folder '" + current_folder_name + "', user does not have sufficient permissions");
                            // Stopping here returns null, because current_folder_id was reset for
                            // this level.
                            break;
                        }
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Error, "Failed to find sub folder: {0}", current_folder_name);
                        context.LogUserErrorMessage("Failed to find sub folder: " + current_folder_name);
                        // Stops the walk and returns null when a level is missing and folder
                        // creation is turned off.
                        break;
                    }
                }
            }

            return current_folder_id;
        }

        /// <summary>
        /// Typed view over the upload settings and the upload field set. Load copies the option
        /// values in, while each field property reads the field set again on every access. The
        /// class also turns the form into the UploadDocument, inherit flags, modifiers and security
        /// objects, and declares the action settings and builtin fields.
        /// </summary>
        private class Settings
        {
            public const string CUSTOM_FIELD_PREFIX = "Custom";
            /// <summary>
            /// Number of custom attributes. It sizes the declared Custom fields, the profile copy
            /// loop and the inheritance loop.
            /// </summary>
            public const int MAX_WORKSITE_CUSTOM_FIELDS = 30;

            public const string PARAM_ID_CLIENT_ATTRIBUTE = "ClientAttribute";
            public const string PARAM_ID_MATTER_ATTRIBUTE = "MatterAttribute";
            public const string PARAM_ID_CREATE_MISSING_FOLDERS = "CreateMissingFolders";

            public const string AUTO_SEARCH = "AutoSearch";
            public const string MAX_RESULTS = "MaxResults";

            public const string FIELD_NAME_DESCRIPTION = "Description";
            public const string FIELD_NAME_AUTHOR = "Author";
            public const string FIELD_NAME_CLASS = "Class";
            public const string FIELD_NAME_COMMENTS = "Comments";
            public const string FIELD_NAME_DATABASE = "Database";
            public const string FIELD_NAME_DECLARE_AS_RECORD = "Declare As Record";
            public const string FIELD_NAME_FOLDER = "Folder";
            public const string FIELD_NAME_LOCATION = "Location";
            public const string FIELD_NAME_OPERATOR = "Operator";
            public const string FIELD_NAME_POPULATE_CLIENT_USING_MATTER = "Populate Client Using Matter";
            public const string FIELD_NAME_PRIVATE_SEARCH_FOLDER = "Private Search Folder";
            public const string FIELD_NAME_PUBLIC_SEARCH_FOLDER = "Public Search Folder";
            public const string FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION = "Parent Document New Version";
            public const string FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION = "Parent Document Replace Version";
            public const string FIELD_NAME_SECURITY_DEFAULT_VISIBILITY = "Security Default Visibility";
            public const string FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS = "Security Include External Users/Groups";
            public const string FIELD_NAME_SECURITY_INHERITED = "Security Inherited";
            public const string FIELD_NAME_SECURITY_USER_ACL = "Security User ACL";
            public const string FIELD_NAME_SECURITY_GROUP_ACL = "Security Group ACL";
            public const string FIELD_NAME_SHAREDAS = "SharedAs";
            public const string FIELD_NAME_SUBCLASS = "SubClass";
            public const string FIELD_NAME_SUB_FOLDER = "Sub Folder";
            public const string FIELD_NAME_TYPE = "Type";
            public const string FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY = "Workspace By Custom Property";
            public const string FIELD_NAME_WORKSPACE_BY_DESCRIPTION = "Workspace By Description";
            public const string FIELD_NAME_WORKSPACE_BY_NAME = "Workspace By Name";
            public const string FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT = "Copy Profile From Document";
            public const string FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT = "Copy Security From Document";

            public const string FIELD_TYPE_STRING = "String";
            public const string FIELD_TYPE_BOOLEAN = "Boolean";
            public const string FIELD_TYPE_CURRENCY = "Currency";
            public const string FIELD_TYPE_DATE = "Date";
            public const string FIELD_TYPE_NUMBER = "Number";

            public static readonly string[] STRING_FIELD_TYPES = new string[] { FIELD_TYPE_STRING };
            /// <summary>
            /// Every custom field may choose among these five types. ConvertUploadFieldValue
            /// converts each type differently.
            /// </summary>
            public static readonly string[] CUSTOM_FIELD_TYPES = new string[] { FIELD_TYPE_STRING, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CURRENCY, FIELD_TYPE_DATE, FIELD_TYPE_NUMBER };

            /// <summary>
            /// Exact separator, spaces included, used to split several folder ids held in the
            /// Folder field.
            /// </summary>
            internal const string FOLDER_DELIMITER = " || ";
    
    
            /// <summary>
            /// Set by Load. Every field-backed property reads through it, so reading one before
            /// Load throws a NullReferenceException.
            /// </summary>
            public IFieldSet ActionFieldSet { get; private set; }

            public bool AutoSearch { get; private set; }

            public int ClientAttribute { get; private set; } //Optional: Indicates the number of the attribute (from 1-20) that is used to in WorkSite as the Client attribute.

            public int MatterAttribute { get; private set; } //Optional: indicates the number of the attribute (from 1-20) that is used to in WorkSite as the Matter attribute.

            public int MaxResults { get; private set; } //Optional: Maximum number of search results that will be returned.

            public bool CreateMissingFolders { get; private set; } //Optional: Indicates if missing sub folders will be created on demand during an upload.
        
            /// <summary>
            /// Field properties are computed on each read, so they reflect the current field set,
            /// and an empty value reads as null.
            /// </summary>
            public string? Description => GetFieldValue(FIELD_NAME_DESCRIPTION); //Optional

            public string? Author => GetFieldValue(FIELD_NAME_AUTHOR); //Optional

            public string? Class => GetFieldValue(FIELD_NAME_CLASS); //Optional
            
            public string? Comments => GetFieldValue(FIELD_NAME_COMMENTS); //Optional
            
            public string? Database => GetFieldValue(FIELD_NAME_DATABASE); //Optional

            /// <summary>
            /// Boolean fields always go through StringConverter.ConvertToBoolean, even when the
            /// field is empty and reads as null.
            /// </summary>
            public bool DeclareAsRecord => StringConverter.ConvertToBoolean(GetFieldValue(FIELD_NAME_DECLARE_AS_RECORD)); //Optional

            public string? Folder => GetFieldValue(FIELD_NAME_FOLDER); //Required: This is only required if using a legacy Work Site.

            public string? Location => GetFieldValue(FIELD_NAME_LOCATION); //Optional

            public string? Operator => GetFieldValue(FIELD_NAME_OPERATOR); //Optional

            public string? PopulateClientUsingMatter => GetFieldValue(FIELD_NAME_POPULATE_CLIENT_USING_MATTER); //Optional

            public string? PrivateSearchFolder => GetFieldValue(FIELD_NAME_PRIVATE_SEARCH_FOLDER); //Optional,

            public string? Public_SearchFolder => GetFieldValue(FIELD_NAME_PUBLIC_SEARCH_FOLDER); //Optional

            public string? ParentDocumentNewVersion => GetFieldValue(FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION); //Required

            public string? ParentDocumentReplaceVersion => GetFieldValue(FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION); //Required

            /// <summary>
            /// Maps the field text through GetDocumentDefaultSecurity; text it does not recognise
            /// gives null.
            /// </summary>
            public DefaultSecurity? SecurityDefaultVisibility => GetDocumentDefaultSecurity(GetFieldValue(FIELD_NAME_SECURITY_DEFAULT_VISIBILITY)); //Optional

            public bool SecurityIncludeExternalMembers => StringConverter.ConvertToBoolean(GetFieldValue(FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS)); //Optional

            public bool SecurityInherited => StringConverter.ConvertToBoolean(GetFieldValue(FIELD_NAME_SECURITY_INHERITED)); //Optional

            public string? SecurityUserAcl => GetFieldValue(FIELD_NAME_SECURITY_USER_ACL); //Optional

            public string? SecurityGroupAcl => GetFieldValue(FIELD_NAME_SECURITY_GROUP_ACL); //Optional

            public string? SharedAs => GetFieldValue(FIELD_NAME_SHAREDAS); //Optional

            public string? SubClass => GetFieldValue(FIELD_NAME_SUBCLASS); //Optional

            public string? SubFolder => GetFieldValue(FIELD_NAME_SUB_FOLDER); //Required

            public string? Type => GetFieldValue(FIELD_NAME_TYPE); //Optional

            public string? WorkspaceByCustomProperty => GetFieldValue(FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY); //Optional

            public string? WorkspaceByDescription => GetFieldValue(FIELD_NAME_WORKSPACE_BY_DESCRIPTION); //Optional

            public string? WorkspaceByName => GetFieldValue(FIELD_NAME_WORKSPACE_BY_NAME); //Optional

            public string? CopyProfileFromDocument => GetFieldValue(FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT); //Optional

            public string? CopySecurityFromDocument => GetFieldValue(FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT); //Optional

            /// <summary>
            /// Looks the field up by name and replaces an empty value with default_value. No
            /// property here passes a default, so an empty field becomes null.
            /// </summary>
            private string? GetFieldValue(string field_name, string? default_value = null)
            {  
                string field_value = ActionFieldSet.Fields[field_name].Value;
                if (string.IsNullOrEmpty(field_value))
                {
                    field_value = default_value;
                }
                return field_value;
            }

            private DefaultSecurity? GetDocumentDefaultSecurity(string? field_value)
            {
                // The match is exact and case-sensitive: "PUBLIC" gives Public, but "Public" gives
                // null.
                return field_value switch
                {
                    "PRIVATE" => DefaultSecurity.Private,
                    "PUBLIC" => DefaultSecurity.Public,
                    "VIEW" => DefaultSecurity.View,
                    _ => null,
                };
            }
            
            private static decimal ConvertCurrencyString(string input_value)
            {
                // Keeps only digits, dots and minus signs: "$1,234.50" becomes "1234.50" and
                // parses to 1234.50. decimal.Parse uses the current culture and throws on an empty
                // or malformed result, such as input with no digits or "1.2.3".
                var input_value_float = Regex.Replace(input_value, @"[^\d\.-]", "");
                return decimal.Parse(input_value_float);
            }

            /// <summary>
            /// Converts a custom field's text according to its selected type and returns it as a
            /// string for the profile. For example, a Currency value "$5.00" becomes 5.00 and is
            /// then formatted by ToString. String and unknown types pass the text through, with an
            /// empty value becoming null.
            /// </summary>
            private static string? ConvertUploadFieldValue(ITargetField upload_field)
            {
                // The switch compares the field's selected type against the type constants.
                return upload_field.SelectedType switch
                {
                    FIELD_TYPE_BOOLEAN => StringConverter.ConvertToBoolean(upload_field.Value).ToString(),
                    FIELD_TYPE_CURRENCY => ConvertCurrencyString(upload_field.Value).ToString(),
                    FIELD_TYPE_DATE => StringConverter.ConvertToDate(upload_field.Value).ToString(),
                    FIELD_TYPE_NUMBER => StringConverter.ConvertToInteger(upload_field.Value).ToString(),
                    _ => !string.IsNullOrEmpty(upload_field.Value) ? upload_field.Value.ToString() : null,
                };
            }

            private static bool ShouldInheritValueFromFolder(string? value_to_test)
            {
                // Case-insensitive prefix test: "inherit_from_folder" and "INHERIT_FROM_FOLDER_X"
                // both count, while blank or null never does.
                return !string.IsNullOrWhiteSpace(value_to_test) && value_to_test.StartsWith("INHERIT_FROM_FOLDER", StringComparison.CurrentCultureIgnoreCase);
            }

            /// <summary>
            /// Copies the option values once and keeps the field set for later reads. The arguments
            /// 1, 2 and 200 passed to ValueAsInt32 match the defaults declared in
            /// SettingDefinitions.
            /// </summary>
            public void Load(ISettings action_settings, IFieldSet action_field_set)
            {
                ActionFieldSet = action_field_set;
                AutoSearch = action_settings[AUTO_SEARCH].Checked;
                ClientAttribute = action_settings[PARAM_ID_CLIENT_ATTRIBUTE].ValueAsInt32(1);
                MatterAttribute = action_settings[PARAM_ID_MATTER_ATTRIBUTE].ValueAsInt32(2);
                MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
                CreateMissingFolders = action_settings[PARAM_ID_CREATE_MISSING_FOLDERS].Checked;
            }

            /// <summary>
            /// Gathers the options and document-relationship fields for UploadDocumentAsync. The
            /// two parent-document values set here decide the upload mode there.
            /// </summary>
            public UploadDocumentSettings.Modifiers LoadUploadModifiers()
            {
                return new UploadDocumentSettings.Modifiers()
                {
                    ClientAttributeNumber = ClientAttribute,
                    MatterAttributeNumber = MatterAttribute,
                    CreateMissingFolders = CreateMissingFolders,
                    DeclareAsRecord = DeclareAsRecord,
                    PopulateClientUsingMatter = PopulateClientUsingMatter,
                    DocumentForIncrement = ParentDocumentNewVersion,
                    DocumentForReplacement = ParentDocumentReplaceVersion,
                    CopyProfileFromDocument = CopyProfileFromDocument,
                    CopySecurityFromDocument = CopySecurityFromDocument,
                };
            }

            public UploadDocumentSettings.Security LoadUploadSecurity() // note: security settings are not used for replace, revise or new version (only for new profile)
            {
                return new UploadDocumentSettings.Security()
                {
                    IncludeExternalMembers = SecurityIncludeExternalMembers,
                    Inherited = SecurityInherited,
                    UserACLs = SecurityUserAcl,
                    GroupACLs = SecurityGroupAcl,
                };
            }

            /// <summary>
            /// Builds the profile from the form, with Description becoming the profile Name.
            /// Author, Class, Operator and SubClass holding an INHERIT_FROM_FOLDER value are sent
            /// as null, so the later inheritance step can fill them from the folder.
            /// </summary>
            public UploadDocument LoadUploadDocument(IEnumerable<ITargetField> upload_fields)
            {
                var document = new UploadDocument()
                {
                    DocumentProfile = new DocumentProfile()
                    {
                        Name = Description, // Required: Document Name Attribute
                        Author = ShouldInheritValueFromFolder(Author) ? null : Author, // Optional: Document Author Attribute
                        Class = ShouldInheritValueFromFolder(Class) ? null : Class, // Optional: Document Class
                        Comment = Comments, // Optional: Document Comment Attribute
                        Database = Database, // Optional: Database Name
                        DefaultSecurity = SecurityDefaultVisibility, // Optional: Document Default Visibility Value (Private, Public, View).
                        Location = Location, // Optional: Document Location Attribute
                        Operator = ShouldInheritValueFromFolder(Operator) ? null : Operator, // Optional: Document Operator Attribute
                        SubClass = ShouldInheritValueFromFolder(SubClass) ? null : SubClass, // Optional: Document Sub Class
                    },
                    WarningsForRequiredAndDisabledFields = true
                };

                // Matches "Custom" followed by one or two digits, in any case. "custom7" and
                // "Custom07" both give 7, while "Custom123" and "Custom7a" do not match.
                // "Custom99" also matches, beyond the 30 declared fields.
                var pattern = new Regex(@"^Custom(?<number>[0-9]{1,2})$", RegexOptions.IgnoreCase);

                // custom attributes are not at a static address so we have to look for them - these include static, build in fields and dynamic searchable fields
                foreach (var upload_field in upload_fields)
                {
                    var match = pattern.Match(upload_field.Name);
                    // Custom fields marked for inheritance are left out of the profile here;
                    // LoadUploadInheritFlags flags them instead.
                    if (match.Success && !ShouldInheritValueFromFolder(upload_field.Value))
                    {
                        // The regex guarantees one or two digits, so int.Parse cannot fail here.
                        int? customField = int.Parse(match.Groups["number"].Value);
                        document.DocumentProfile.Customs[customField.Value] = ConvertUploadFieldValue(upload_field);
                    }
                }

                return document;
            }

            /// <summary>
            /// Mirror of LoadUploadDocument: a flag is true exactly for the fields blanked there,
            /// which UploadDocumentAsync later fills from the target folder.
            /// </summary>
            public DocumentProfileInheritFlags LoadUploadInheritFlags(IEnumerable<ITargetField> upload_fields)
            {
                var flags = new DocumentProfileInheritFlags()
                {
                    Author = ShouldInheritValueFromFolder(Author),
                    Class = ShouldInheritValueFromFolder(Class),
                    Operator = ShouldInheritValueFromFolder(Operator),
                    SubClass = ShouldInheritValueFromFolder(SubClass)
                };

                var pattern = new Regex(@"^Custom(?<number>[0-9]{1,2})$", RegexOptions.IgnoreCase);

                // custom attributes are not at a static address so we have to look for them - these include static, build in fields and dynamic searchable fields
                foreach (var upload_field in upload_fields)
                {
                    var match = pattern.Match(upload_field.Name);
                    if (match.Success)
                    {
                        int? customField = int.Parse(match.Groups["number"].Value);
                        // Every matched Custom field gets an entry, so a field without the inherit
                        // value is explicitly set to false.
                        flags.Customs[customField.Value] = ShouldInheritValueFromFolder(upload_field.Value);
                    }
                }

                return flags;
            }

            /// <summary>
            /// Declares the five action settings with their default values, and always returns
            /// true.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                upload_settings.AddTextSetting(PARAM_ID_CLIENT_ATTRIBUTE, "Client Attribute", "The WorkSite Client Attribute. Default is 1", ConnectorTextBoxValidations.Integer, "1", "", "");
                upload_settings.AddTextSetting(PARAM_ID_MATTER_ATTRIBUTE, "Matter Attribute", "The WorkSite Matter Attribute. Default is 2", ConnectorTextBoxValidations.Integer, "2", "", "");
                // Create Missing Folders defaults to unchecked, so a missing subfolder fails the
                // upload unless the option is enabled.
                upload_settings.AddCheckBoxSetting(PARAM_ID_CREATE_MISSING_FOLDERS, "Create Missing Folders", "Check this option to automatically create missing sub folders, or leave unchecked to force the upload to fail when a sub folder is missing", "true", "false", false, "", "");

                // Auto Search defaults to checked; BrowseStaticFieldValue passes it to the search
                // windows.
                upload_settings.AddCheckBoxSetting(AUTO_SEARCH, "Auto Search", "Check this option to automatically run a search when this field is browsed", "true", "false", true, "", "");
                upload_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", ConnectorTextBoxValidations.Integer, "200", "", "");

                return true;
            }

            public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
            {
                // Fields may choose among the five custom types, though the builtin fields below
                // limit themselves to String.
                upload_field_set.AvailableFieldTypes = CUSTOM_FIELD_TYPES;
                upload_field_set.AllowArbitraryFieldNameEntry = true; // NOTE: This will allow non static fields, periodic polling via api and index based on upload index field value

                // static fields
                upload_field_set.AddField(FIELD_NAME_DESCRIPTION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_AUTHOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                // Class defaults to "DOC". The fields given the extra trailing arguments, such as
                // Class, Folder and Operator, are exactly the ones BrowseStaticFieldValue opens a
                // picker for.
                upload_field_set.AddField(FIELD_NAME_CLASS, "DOC", true, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
                upload_field_set.AddField(FIELD_NAME_COMMENTS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_DATABASE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_DECLARE_AS_RECORD, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
                upload_field_set.AddField(FIELD_NAME_LOCATION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_OPERATOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
                upload_field_set.AddField(FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
                upload_field_set.AddField(FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
                upload_field_set.AddField(FIELD_NAME_POPULATE_CLIENT_USING_MATTER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
                upload_field_set.AddField(FIELD_NAME_PRIVATE_SEARCH_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_PUBLIC_SEARCH_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_SECURITY_DEFAULT_VISIBILITY, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_SECURITY_INHERITED, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_SECURITY_USER_ACL, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_SECURITY_GROUP_ACL, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_SHAREDAS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_SUBCLASS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
                upload_field_set.AddField(FIELD_NAME_SUB_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_TYPE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_DESCRIPTION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_NAME, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING);
                upload_field_set.AddField(FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);
                upload_field_set.AddField(FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None, true);


                // up to 30 custom fields are available in worksite
                foreach (int field_number in Enumerable.Range(1, MAX_WORKSITE_CUSTOM_FIELDS))
                {
                    // Adds Custom1 to Custom30, each allowing all custom types with String
                    // preselected. LoadUploadDocument converts their values according to the type
                    // chosen.
                    upload_field_set.AddField($"{CUSTOM_FIELD_PREFIX}{field_number}", "", false, CUSTOM_FIELD_TYPES, FIELD_TYPE_STRING);
                }

                // NOTE: Searchable (static, type 81-100) fields don't exist in the builtin list
                // The searchable fields need to be polled from the server after upload document is created. One day, those fields may be looked up at startup.

                return ActionResult.Success;
            }
        }
    }
}
