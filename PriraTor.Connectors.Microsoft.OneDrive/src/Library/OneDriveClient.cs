/*
 * Wraps Microsoft Graph calls against the signed-in user's OneDrive and SharePoint drives and
 * returns ClientResult values instead of throwing. ConnectAsync has to run first: it builds the
 * authentication provider from Session, fetches a token and creates the Graph client held in
 * _service, and every other operation reads that field. Each public operation passes a lambda to
 * ClientCall, which catches any exception, maps it through ProcessException and, when
 * RetryRequestOnAuthenticationError is set, invalidates the session and runs the lambda once more.
 * Most methods choose their target by whether drive_id and an item id are null: a null drive means
 * the default drive and a null item means the root. The larger operations (upload, create folder,
 * delete, rename, download) call the smaller ones, so their ClientCall wrappers are nested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.Sdk.Service;
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.OneDrive.Library
{
    public partial class OneDriveClient : IOneDriveClient
    {
        private Sdk.Core.ILogger _logger;
        /// <summary>
        /// Built from Session in ConnectAsync and handed to the Graph client, which uses it to
        /// authenticate each request.
        /// </summary>
        private AuthenticationProvider _authProvider;
        /// <summary>
        /// Stays null until ConnectAsync assigns it. Any operation run before that throws
        /// NullReferenceException on this field, and ClientCall turns that into an Error result.
        /// </summary>
        private IGraphServiceClient _service;
        /// <summary>
        /// Starts as the logger's debug-message method. LogMessage and the retry paths both write
        /// through this delegate, so replacing it redirects every message this client writes.
        /// </summary>
        private OneDriveClientLogger _loggerCallback;
        /// <summary>
        /// Starts as the logger's exception method; ProcessException sends non-Graph exceptions
        /// here through LogException.
        /// </summary>
        private OneDriveClientExceptionLogger _exceptionLoggerCallback;

        public Sdk.OAuth.ISession Session { get; private set; }
        public OneDriveClientLogger LoggerCallback
        {
            get => _loggerCallback;
            set => _loggerCallback = value;
        }
        public OneDriveClientExceptionLogger ExceptionLoggerCallback
        {
            get => _exceptionLoggerCallback;
            set => _exceptionLoggerCallback = value;
        }
        /// <summary>
        /// Becomes true once ConnectAsync has created the Graph client; it does not check whether
        /// the token is still accepted.
        /// </summary>
        public bool IsConnected => _service != null;
        /// <summary>
        /// When true, an Unauthorised failure leads to one session invalidation and one retry of
        /// the same request.
        /// </summary>
        public bool RetryRequestOnAuthenticationError { get; }

        /// <summary>
        /// logger must not be null, because its two methods are bound to the callback fields right
        /// away.
        /// </summary>
        public OneDriveClient(Sdk.Core.ILogger logger, Sdk.OAuth.ISession session, bool retry_request_on_authentication_error)
        {
            _logger = logger;
            _loggerCallback = logger.LogDebugMessage;
            _exceptionLoggerCallback = logger.LogException;
            Session = session;
            RetryRequestOnAuthenticationError = retry_request_on_authentication_error;
        }

        public void LogMessage(LogLevel log_level, string message)
        {
            _loggerCallback?.Invoke(log_level, message);
        }

        public void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false)
        {
            _exceptionLoggerCallback?.Invoke(log_level, ex, log_inner_exceptions);
        }

        /// <summary>
        /// A Graph ServiceException with status 401 becomes Unauthorised and is not logged. Other
        /// ServiceExceptions become Error, also without logging. Any other exception is logged with
        /// its inner exceptions and then becomes Error. For example, an IOException from opening a
        /// local file is logged and returned as Error(ex.Message).
        /// </summary>
        private ClientResult<TResult> ProcessException<TResult>(Exception ex)
        {
            if (ex is ServiceException se)
            {
                if (se.StatusCode == HttpStatusCode.Unauthorized)
                {
                    return ClientResult<TResult>.Unauthorised(se.Message);
                }
            }
            else
            {
                LogException(Sdk.Core.LogLevel.Error, ex, true);
            }

            return ClientResult<TResult>.Error(ex.Message);
        }

        /// <summary>
        /// Runs func and converts any exception into a result. ClientCall only retries when
        /// ProcessException reports Unauthorised, so an ordinary error is returned directly.
        /// </summary>
        private async Task<ClientResult<TResult>> ClientCall<TResult>(ParamsAction<TResult> func)
        {
            try
            {
                return await func().ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (Exception ex)
            {
                var err = ProcessException<TResult>(ex);

                // The retry goes through InvalidateSessionAndRetryClientCallAsync, not through
                // ClientCall again. A second 401 therefore comes back as Unauthorised instead of
                // looping.
                if (err.StatusCode == StatusCodes.Unauthorised && RetryRequestOnAuthenticationError)
                {
                    return await InvalidateSessionAndRetryClientCallAsync(func).ConfigureAwait(continueOnCapturedContext: false);
                }

                return err;
            }
        }

        /// <summary>
        /// Runs func a second and last time. Any exception is mapped by ProcessException and
        /// returned as it is, with no further retry.
        /// </summary>
        private async Task<ClientResult<TResult>> InvalidateSessionAndRetryClientCallAsync<TResult>(ParamsAction<TResult> func)
        {
            LoggerCallback(LogLevel.Info, "Invalidating session and retrying request");
            // The session is invalidated before func runs again, so the retried request does not
            // reuse the session state that was just rejected.
            Session.Invalidate();

            try
            {
                return await func().ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (Exception ex)
            {
                return ProcessException<TResult>(ex);
            }
        }
        /// <summary>
        /// Works like the generic ClientCall but for operations that return no value. It reuses the
        /// generic exception mapping with object as the type argument.
        /// </summary>
        private async Task<ClientResult> ClientCall(ParamsAction func)
        {
            try
            {
                return await func().ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (Exception ex)
            {
                var err = ProcessException<object>(ex);

                if (err.StatusCode == StatusCodes.Unauthorised && RetryRequestOnAuthenticationError)
                {
                    return await InvalidateSessionAndRetryClientCallAsync(func).ConfigureAwait(continueOnCapturedContext: false);
                }

                return err;
            }
        }

        /// <summary>
        /// Works like the generic retry. The failure of this second attempt is final.
        /// </summary>
        private async Task<ClientResult> InvalidateSessionAndRetryClientCallAsync(ParamsAction func)
        {
            LoggerCallback(LogLevel.Info, "Invalidating session and retrying request");
            Session.Invalidate();

            try
            {
                return await func().ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (Exception ex)
            {
                return ProcessException<object>(ex);
            }
        }

        /// <summary>
        /// The order matters. The token is fetched before _service is assigned, so a failed sign-in
        /// throws out of the lambda and leaves _service as it was, and IsConnected unchanged.
        /// </summary>
        public Task<ClientResult> ConnectAsync()
        {
            return ClientCall(func: async () =>
            {
                _authProvider = new AuthenticationProvider(Session);

                await Session.GetTokenAsync().ConfigureAwait(continueOnCapturedContext: false);

                _service = new GraphServiceClient(_authProvider, null);

                LogMessage(LogLevel.Info, $"Attempting to connect to Microsoft OneDrive");

                if (_service != null)
                {
                    return ClientResult.Ok();
                }

                return ClientResult.Error("Not connected");
            });
        }

        /// <summary>
        /// Asks for the root site with its sites relationship expanded and copies that collection
        /// into a new list. If the response has no Sites collection, AddRange throws and the caller
        /// gets an Error result.
        /// </summary>
        public Task<ClientResult<List<Site>>> GetSitesAsync()
        {
            return ClientCall<List<Site>>(func: async () =>
            {
                var site = await _service.Sites["root"].Request().Expand("sites")
                                         .GetAsync().ConfigureAwait(continueOnCapturedContext: false);

                var sites = new List<Site>();
                sites.AddRange(site.Sites);

                return ClientResult<List<Site>>.Ok(sites);
            });
        }

        /// <summary>
        /// Expands the drives relationship of the given site and returns it as a list. An unknown
        /// site_id makes Graph throw, which becomes an Error result.
        /// </summary>
        public Task<ClientResult<List<Drive>>> GetSiteDrivesAsync(string site_id)
        {
            return ClientCall<List<Drive>>(func: async () =>
            {
                var site = await _service.Sites[site_id].Request().Expand("drives")
                                         .GetAsync().ConfigureAwait(continueOnCapturedContext: false);

                var drive = site.Drives;
                return ClientResult<List<Drive>>.Ok(drive.ToList());
            });
        }

        /// <summary>
        /// Lists the user's drives. Only the page this single request returns is listed; no
        /// next-page request is followed.
        /// </summary>
        public Task<ClientResult<List<Drive>>> GetDrivesAsync()
        {
            return ClientCall(func: async () =>
            {
                var drives = await _service.Me.Drives.Request().GetAsync().ConfigureAwait(continueOnCapturedContext: false);
                return ClientResult<List<Drive>>.Ok(drives.ToList());
            });
        }

        /// <summary>
        /// Looks up one of the user's drives by id, with no default-drive fallback.
        /// </summary>
        public Task<ClientResult<Drive>> GetDriveAsync(string drive_id)
        {
            return ClientCall(func: async () =>
            {
                var drive = await _service.Me.Drives[drive_id].Request().GetAsync().ConfigureAwait(continueOnCapturedContext: false);
                return ClientResult<Drive>.Ok(drive);

            });
        }

        /// <summary>
        /// Both ids null gives the default drive's root; only drive_id gives that drive's root;
        /// only file_id gives the item in the default drive; both give the item in that drive.
        /// CreateFolderAsync, DeleteObjectAsync and RenameObjectAsync resolve items through this
        /// method, so a null id there means the root.
        /// </summary>
        public Task<ClientResult<DriveItem>> GetFileAsync(string file_id = null, string drive_id = null)
        {
            return ClientCall(func: async () =>
            {
                IDriveItemRequest req = null;

                if (file_id == null && drive_id == null)
                    req = _service.Me.Drive.Root.Request();
                else if (file_id == null && drive_id != null)
                    req = _service.Me.Drives[drive_id].Root.Request();
                else if (file_id != null && drive_id == null)    
                    req = _service.Me.Drive.Items[file_id].Request();
                else
                    req = _service.Me.Drives[drive_id].Items[file_id].Request();

                var file = await req.GetAsync().ConfigureAwait(continueOnCapturedContext: false);

                return ClientResult<DriveItem>.Ok(file);
            });
        }

        /// <summary>
        /// Searches by name without a facet filter, so folders and files both come back. The search
        /// always runs against the default drive, either from its root or from parent_folder_id.
        /// Only the first page of results is returned.
        /// </summary>
        public Task<ClientResult<IList<DriveItem>>> SearchAsync(string search_term, string parent_folder_id = null, string drive_id = null)
        {
            return ClientCall(func: async () =>
            {
                IDriveItemSearchRequest req = null;

                if (parent_folder_id == null)
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive root for folders and/or documents with names matching '{search_term}'");
                    req = _service.Me.Drive.Root.Search(search_term).Request();
                }
                else
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive folder '{parent_folder_id}' for folders and/or documents with names matching '{search_term}'");
                    req = _service.Me.Drive.Items[parent_folder_id].Search(search_term).Request();
                }

                var file = await req.GetAsync().ConfigureAwait(continueOnCapturedContext: false);

                return ClientResult<IList<DriveItem>>.Ok(file);
            });
        }
        /// <summary>
        /// Chooses one of four search targets from the same null combinations as GetFileAsync. For
        /// example, a null parent_folder_id with drive_id "d1" searches from the root of drive d1.
        /// </summary>
        public Task<ClientResult<IList<DriveItem>>> SearchFoldersAsync(string search_term, string parent_folder_id = null, string drive_id = null)
        {
            return ClientCall(func: async () =>
            {
                IDriveItemSearchRequest req = null;

                if (parent_folder_id == null && drive_id == null)
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive root of default Drive for folders with names matching '{search_term}'");
                    req = _service.Me.Drive.Root.Search(search_term).Request();
                }
                else if (parent_folder_id == null && drive_id != null)
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive root of Drive '{drive_id}' for folders with names matching '{search_term}'");
                    req = _service.Me.Drives[drive_id].Root.Search(search_term).Request();
                }
                else if (parent_folder_id != null && drive_id == null)
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive folder '{parent_folder_id}' for folders with names matching '{search_term}'");
                    req = _service.Me.Drive.Items[parent_folder_id].Search(search_term).Request();
                }
                else
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive root of Drive '{drive_id}' and Folder '{parent_folder_id}' for folders with names matching '{search_term}'");
                    req = _service.Me.Drives[drive_id].Items[parent_folder_id].Search(search_term).Request();
                }

                // The filter is applied after the target is chosen, so every branch keeps only
                // items that have a folder facet.
                var file = await req.Filter("folder ne null").GetAsync().ConfigureAwait(continueOnCapturedContext: false);

                return ClientResult<IList<DriveItem>>.Ok(file);
            });
        }

        /// <summary>
        /// Mirrors SearchFoldersAsync, but keeps documents instead of folders.
        /// </summary>
        public Task<ClientResult<IList<DriveItem>>> SearchDocumentsAsync(string search_term, string parent_folder_id = null, string drive_id = null)
        {
            return ClientCall(func: async () =>
            {
                IDriveItemSearchRequest req = null;

                if (parent_folder_id == null && drive_id == null)
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive root of default Drive for documents with names matching '{search_term}'");
                    req = _service.Me.Drive.Root.Search(search_term).Request();
                }
                else if (parent_folder_id == null && drive_id != null)
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive root of Drive '{drive_id}' for documents with names matching '{search_term}'");
                    req = _service.Me.Drives[drive_id].Root.Search(search_term).Request();
                }
                else if (parent_folder_id != null && drive_id == null)
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive folder '{parent_folder_id}' for documents with names matching '{search_term}'");
                    req = _service.Me.Drive.Items[parent_folder_id].Search(search_term).Request();
                }
                else
                {
                    LogMessage(LogLevel.Info, $"Searching Microsoft OneDrive root of Drive '{drive_id}' and Folder '{parent_folder_id}' for documents with names matching '{search_term}'");
                    req = _service.Me.Drives[drive_id].Items[parent_folder_id].Search(search_term).Request();
                }

                // The filter keeps only items that have a file facet, which drops folders from the
                // search results.
                var file = await req.Filter("file ne null").GetAsync().ConfigureAwait(continueOnCapturedContext: false);

                return ClientResult<IList<DriveItem>>.Ok(file);
            });
        }

        /// <summary>
        /// Lists the direct children of a folder, which defaults to the root and the default drive.
        /// Only the first page of children is returned.
        /// </summary>
        public Task<ClientResult<IList<DriveItem>>> GetFolderChildrenAsync(string folder_id = null, string drive_id = null, bool include_files = true)
        {
            return ClientCall(func: async () =>
            {
                LogMessage(LogLevel.Info, $"Querying Microsoft OneDrive files and directories");

                IDriveItemChildrenCollectionRequest req = null;

                if (folder_id == null && drive_id == null)
                    req = _service.Me.Drive.Root.Children.Request();
                else if (folder_id == null && drive_id != null)
                    req = _service.Me.Drives[drive_id].Root.Children.Request();
                else if (folder_id != null && drive_id == null)
                    req = _service.Me.Drive.Items[folder_id].Children.Request();
                else
                    req = _service.Me.Drives[drive_id].Items[folder_id].Children.Request();

                // With include_files false, the same request gets a folder-facet filter, so only
                // subfolders are returned.
                if (include_files)
                {
                    var file = await req.GetAsync().ConfigureAwait(continueOnCapturedContext: false);
                    return ClientResult<IList<DriveItem>>.Ok(file);
                }
                else
                {
                    var directory = await req.Filter("folder ne null").GetAsync().ConfigureAwait(continueOnCapturedContext: false);
                    return ClientResult<IList<DriveItem>>.Ok(directory);
                }
            });
        }

        /// <summary>
        /// Resolves the target folder, checks that it is a folder, fills in the item's name and
        /// MIME type from file_path, then streams the local file through a Graph upload session.
        /// The item returned by the upload replaces the one passed in.
        /// </summary>
        public Task<ClientResult<DriveItem>> UploadFileAsync(string file_path, DriveItem file, string upload_folder_id = null, string drive_id = null)
        {
            return ClientCall<DriveItem>(func: async () =>
            {
                IDriveItemRequest req = null;

                if (upload_folder_id == null && drive_id == null)
                    req = _service.Me.Drive.Root.Request();
                else if (upload_folder_id == null && drive_id != null)
                    req = _service.Me.Drives[drive_id].Root.Request();
                else if (upload_folder_id != null && drive_id == null)
                    req = _service.Me.Drive.Items[upload_folder_id].Request();
                else
                    req = _service.Me.Drives[drive_id].Items[upload_folder_id].Request();

                // An id that does not exist makes Graph throw at this point, so the caller gets
                // the ClientCall error rather than the "not valid" message below.
                var folder = await req.GetAsync().ConfigureAwait(continueOnCapturedContext: false);

                // The "not valid" branch is reached only when the item exists but has no folder
                // facet, such as a file id. The root has a folder facet, so uploads to the root
                // pass.
                if ((await DirectoryExistsAsync(folder).ConfigureAwait(continueOnCapturedContext: false)).Value == true)
                {
                    LogMessage(LogLevel.Info, $"Attempting to upload document to folder {folder.Id}");

                    // The name is stored without its extension, and the extension is added back
                    // when the upload path is built. For example, C:\in\report.pdf gives Name
                    // "report" and path "report.pdf". A caller-supplied Name "summary" gives
                    // "summary.pdf".
                    var fileNameNoExtension = Path.GetFileNameWithoutExtension(file_path);
                    var extension = Path.GetExtension(file_path);

                    // The MIME type is always derived from the local extension and overwrites any
                    // type the caller set on file.File.
                    var mimeType = MimeUtil.GetMimeTypeFromExtension(extension);

                    if (file == null)
                    {
                        file = new DriveItem()
                        {
                            Name = fileNameNoExtension,
                            File = new global::Microsoft.Graph.File()
                            {
                                MimeType = mimeType
                            }
                        };
                    }
                    else
                    {
                        file.Name = file.Name ?? fileNameNoExtension;
                        if (file.File == null)
                        {
                            file.File = new global::Microsoft.Graph.File
                            {
                                MimeType = mimeType
                            };
                        }
                        else file.File.MimeType = mimeType;
                    }

                    // Set only after UploadAsync returns. An exception leaves the using block,
                    // closes the stream and goes to ClientCall's catch instead.
                    bool uploadSucceeded = false;

                    // A missing local file throws here, before any Graph upload session is
                    // created. ClientCall logs it and returns an Error result.
                    using (FileStream stream = new FileStream(file_path, FileMode.Open, FileAccess.Read))
                    {
                        // The same drive choice as the folder lookup above, so the upload goes
                        // into the folder that was just checked.
                        var drive = drive_id == null ? _service.Me.Drive : _service.Me.Drives[drive_id];

                        // The upload path is relative to the resolved folder id. Only the name
                        // plus extension reaches the server through this session request.
                        var userUploadSessionRequest = drive.Items[folder.Id].ItemWithPath(file.Name + extension).CreateUploadSession();

                        UploadSession uploadSession = await userUploadSessionRequest.Request().PostAsync().ConfigureAwait(continueOnCapturedContext: false);

                        ChunkedUploadProvider uploadProvider = new ChunkedUploadProvider(uploadSession, _service, stream);

                        file = await uploadProvider.UploadAsync(retryCount: 3).ConfigureAwait(continueOnCapturedContext: false);

                        uploadSucceeded = true;
                    }

                    if (uploadSucceeded)
                    {
                        LogMessage(LogLevel.Info, $"Upload file completed");

                        return ClientResult<DriveItem>.Ok(file);
                    }
                    else
                    {
                        LogMessage(LogLevel.Error, $"Upload file failed");

                        return ClientResult<DriveItem>.Error("Upload file failed");
                    }
                }
                else
                {
                    LogMessage(LogLevel.Error, $"Upload folder id ({upload_folder_id}) is not valid");

                    return ClientResult<DriveItem>.Error($"Upload folder id ({upload_folder_id}) is not valid");
                }
            });
        }

        /// <summary>
        /// Overwrites the content of an existing item with one PUT of the whole stream, unlike the
        /// chunked upload. The item keeps its id. A null drive_id targets the default drive.
        /// </summary>
        public Task<ClientResult<DriveItem>> ReplaceFileAsync(string file_path, string file_id, string comment = null, string drive_id = null)
        {
            return ClientCall<DriveItem>(func: async () =>
            {
                using (FileStream stream = new FileStream(file_path, FileMode.Open, FileAccess.Read))
                {
                    IDriveItemContentRequest req = null;

                    if (drive_id == null)
                        req = _service.Me.Drive.Items[file_id].Content.Request();
                    else
                        req = _service.Me.Drives[drive_id].Items[file_id].Content.Request();

                    var file = await req.PutAsync<DriveItem>(stream).ConfigureAwait(continueOnCapturedContext: false);

                    return ClientResult<DriveItem>.Ok(file);
                }
            }) ;
        }

        /// <summary>
        /// Passes a null item, so the name and MIME type come entirely from file_path.
        /// </summary>
        public Task<ClientResult<DriveItem>> UploadFileAsync(string file_path, string upload_folder_id = null, string drive_id = null)
        {
            return UploadFileAsync(file_path, null, upload_folder_id, drive_id);
        }

        /// <summary>
        /// Resolves the parent through GetFileAsync, so a null parent_folder_id means the root. The
        /// new folder is addressed on the drive the parent itself reports in
        /// ParentReference.DriveId. Any failure to resolve the parent, including an authorisation
        /// error, is reported as "Parent folder is not found".
        /// </summary>
        public Task<ClientResult<DriveItem>> CreateFolderAsync(string name, string parent_folder_id = null, string drive_id = null)
        {
            return ClientCall(func: async () =>
            {
                ClientResult<DriveItem> r = await GetFileAsync(parent_folder_id, drive_id).ConfigureAwait(continueOnCapturedContext: false);

                if (r.Success)
                {
                    var upload_folder = r.Value;

                    LogMessage(LogLevel.Info, $"Attempting to create folder in folder {upload_folder.Id}");

                    var driveItem = new DriveItem()
                    {
                        Name = name,
                        Folder = new global::Microsoft.Graph.Folder()
                    };

                    // AddAsync posts the new item to the parent's children collection. The new
                    // DriveItem only sets Name and an empty Folder facet.
                    driveItem = await _service.Me.Drives[upload_folder.ParentReference.DriveId]
                                              .Items[upload_folder.Id]
                                              .Children
                                              .Request()
                                              .AddAsync(driveItem).ConfigureAwait(continueOnCapturedContext: false);

                    if (driveItem != null)
                    {
                        LogMessage(LogLevel.Info, $"Create folder completed");
                        return ClientResult<DriveItem>.Ok(driveItem);
                    }
                    LogMessage(LogLevel.Error, $"Create folder failed");
                    return ClientResult<DriveItem>.Error("Create folder failed");

                }
                else
                {
                    LogMessage(LogLevel.Error, $"Parent folder is not found");

                    return ClientResult<DriveItem>.Error("Parent folder is not found");
                }
            });
        }

        /// <summary>
        /// Blocks the calling thread until the Graph request finishes, and always looks in the
        /// default drive.
        /// </summary>
        private bool FileIsInUse(string file_id)
        {
            var file = _service.Me.Drive.Items[file_id].Request().GetAsync().GetAwaiter().GetResult();

            return FileIsInUse(file);
        }

        /// <summary>
        /// Treats an item as in use if it was modified less than 30 seconds ago. DateTime.Now
        /// becomes a DateTimeOffset with the local offset, so the comparison is in absolute time. A
        /// null LastModifiedDateTime makes the lifted comparison false, and the item counts as not
        /// in use.
        /// </summary>
        private bool FileIsInUse(DriveItem file)
        {
            return file.LastModifiedDateTime > (DateTimeOffset)DateTime.Now.AddSeconds(-30);
        }

        /// <summary>
        /// An id that does not exist makes GetAsync throw, which gives an Error result rather than
        /// Ok(false). Ok(false) only comes back for an existing item that is not a folder.
        /// </summary>
        public Task<ClientResult<bool>> DirectoryExistsAsync(string directory_id, string drive_id = null)
        {
            return ClientCall<bool>(func: async () =>
            {
                IDriveItemRequest req = null;

                if (drive_id == null)
                    req = _service.Me.Drive.Items[directory_id].Request();
                else
                    req = _service.Me.Drives[drive_id].Items[directory_id].Request();

                var directory = await req.GetAsync().ConfigureAwait(continueOnCapturedContext: false);

                return await DirectoryExistsAsync(directory).ConfigureAwait(continueOnCapturedContext: false);
            });
        }

        /// <summary>
        /// Never throws. A null item or an item without a folder facet gives Ok(false).
        /// </summary>
        public Task<ClientResult<bool>> DirectoryExistsAsync(DriveItem folder)
        {
            return ClientCall<bool>(func: async () =>
            {
                if ((folder != null) && (IsDirectory(folder) == true))
                {
                    return ClientResult<bool>.Ok(true);
                }
                return ClientResult<bool>.Ok(false);
            });
        }

        /// <summary>
        /// An item counts as a directory only if Graph returned a folder facet for it.
        /// </summary>
        public static bool IsDirectory(DriveItem folder)
        {
            return (folder != null) && (folder.Folder != null);
        }

        /// <summary>
        /// Works out which files to download and which to delete, downloads each file in order, and
        /// then deletes the listed ids. The first failure ends the call, so the paths of files
        /// already downloaded are not returned. A failed download also means no deletions run.
        /// </summary>
        public Task<ClientResult<IList<string>>> DownloadFilesAsync(
            string folder_id,
            string download_matching_wildcards,
            string delete_matching_wildcards,
            string output_directory,
            bool delete_server_file,
            int file_count_limit,
            string drive_id = null)
        {
            return ClientCall<IList<string>>(func: async () =>
            {
                // GetDownloadFilenames is synchronous and returns its two lists through out
                // parameters. A false result ends the call before anything is downloaded.
                if (!GetDownloadFilenames(folder_id, drive_id, download_matching_wildcards, delete_matching_wildcards,
                                          file_count_limit, out var file_names, out var delete_file_ids))
                {
                    return ClientResult<IList<string>>.Error("Unable to get filenames from Microsoft OneDrive directory");
                }

                List<string> output_file_paths = new List<string>();

                foreach (string file_name in file_names)
                {
                    var download_file = await DownloadFileAsync(file_name, output_directory, delete_server_file, drive_id).ConfigureAwait(continueOnCapturedContext: false);

                    if (!download_file.Success)
                    {
                        return ClientResult<IList<string>>.Error(download_file.ErrorMessage);
                    }

                    output_file_paths.Add(download_file.Value);
                }

                // Deletions run only after every download has succeeded. Each one goes through
                // DeleteObjectAsync, which refuses files modified within the last 30 seconds, so
                // one such file fails the whole call with a generic message.
                foreach (string file_id in delete_file_ids)
                {
                    var delete_object = await DeleteObjectAsync(file_id, drive_id).ConfigureAwait(continueOnCapturedContext: false);

                    if (!delete_object.Success)
                    {
                        return
                            ClientResult<IList<string>>.Error(
                                $"Unable to delete Microsoft OneDrive file {file_id}");
                    }
                }

                return ClientResult<IList<string>>.Ok(output_file_paths);
            });
        }

        /// <summary>
        /// Fetches the item first so that its modification time can be checked. It is then deleted
        /// on the drive the item reports in ParentReference.DriveId, not on drive_id. A null
        /// file_id resolves to the drive root through GetFileAsync.
        /// </summary>
        public Task<ClientResult> DeleteObjectAsync(string file_id, string drive_id = null)
        {
            return ClientCall(func: async () =>
            {
                ClientResult<DriveItem> r = await GetFileAsync(file_id, drive_id).ConfigureAwait(continueOnCapturedContext: false);

                if (!r.Success)
                {
                    return ClientResult.Error(r.ErrorMessage);
                }

                var file = r.Value;

                // An item modified in the last 30 seconds is left in place and reported as an
                // error, not deleted.
                if (!FileIsInUse(file))
                {
                    LogMessage(LogLevel.Info, $"Deleting Microsoft OneDrive file {file.Id}");
                    await _service.Me.Drives[file.ParentReference.DriveId].Items[file.Id].Request().DeleteAsync()
                        .ConfigureAwait(continueOnCapturedContext: false);
                    return ClientResult.Ok();
                }
                else
                {
                    LogMessage(LogLevel.Info,
                        $"Not deleting Microsoft OneDrive file {file.Id}, it appears to have changed recently");
                    return ClientResult.Error("Not deleting Microsoft OneDrive file " + file.Id +
                                              ", it appears to have changed recently");
                }
            });
        }

        /// <summary>
        /// Fetches the item first so that a missing id fails early and the old name can be logged.
        /// It then sends an update with only Name set, so the item's other properties are not sent.
        /// </summary>
        public Task<ClientResult<DriveItem>> RenameObjectAsync(
            string new_name,
            string object_id,
            string drive_id = null)
        {
            return ClientCall<DriveItem>(func: async () =>
            {
                ClientResult<DriveItem> r = await GetFileAsync(object_id, drive_id).ConfigureAwait(continueOnCapturedContext: false);

                if (!r.Success)
                {
                    return ClientResult<DriveItem>.Error(r.ErrorMessage);
                }

                var file = r.Value;

                LogMessage(LogLevel.Debug, $"Renaming object of id {object_id}, with name {file.Name} to {new_name}");

                var driveItem = new DriveItem()
                {
                    Name = new_name,
                };

                // The same default-drive choice as the lookup above, so the update targets the
                // item that was just fetched.
                var drive = drive_id == null ? _service.Me.Drive : _service.Me.Drives[drive_id];

                file = await drive.Items[object_id].Request().UpdateAsync(driveItem).ConfigureAwait(continueOnCapturedContext: false);


                if (file != null)
                {
                    LogMessage(LogLevel.Info, $"Rename object completed");
                    return ClientResult<DriveItem>.Ok(file);
                }
                LogMessage(LogLevel.Error, $"Rename object failed");
                return ClientResult<DriveItem>.Error("Rename object failed");
            });
        }

    }
}
