using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Data;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library.Models.Index;
using PriraTor.Connectors.Sdk.OAuth;
using MimeKit;
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Serialization;
using System.Globalization;
using PriraTor.Connectors.Sdk.Service;
using System.Text;
using System.Xml;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Utils.Extensions;
using MessageExtensions = PriraTor.Connectors.Microsoft.Office365.Outlook.Utils.Extensions.MessageExtensions;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{

  /// <summary>
  /// Outlook client for connecting and querying the Microsoft GraphServiceClient.
  /// </summary>
  public partial class OutlookClient : IOutlookClient
  {

    // Context holding connection settings and logging
    private IContext _context;
    // Authentication provider returned by OAuth session
    private AuthenticationProvider _authProvider;
    // Reference to the client object to perform Microsoft Graph API queries against Outlook REST
    private IGraphServiceClient _service;
    // Current authenticated user
    public User CurrentUser { get; private set; }
    // OAuth session holding access token for authentication with the Microsoft Graph API
    public ISession Session { get; private set; }

    /// <summary>
    /// Set a logger callback method for logging extra information
    /// </summary>
    private ClientLogger _loggerCallback;
    public ClientLogger LoggerCallback
    {
      get => _loggerCallback;
      set { _loggerCallback = value;  }
    }
    /// <summary>
    /// Set a logger callback method for logging extra information
    /// </summary>
    private ClientExceptionLogger _exceptionLoggerCallback;
    public ClientExceptionLogger ExceptionLoggerCallback
    {
      get => _exceptionLoggerCallback;
      set { _exceptionLoggerCallback = value; }
    }


    // Prevent wasteful connections if already connected
    public bool IsConnected => _service != null;
    // Enable client option to automatically retry client request and re-authenticate session if required
    public bool RetryRequestOnAuthenticationError { get; }

    /// <summary>
    /// Create a new OutlookClient to perform REST requests to the Microsoft Graph API.
    /// </summary>
    /// <param name="session">Session providing authentication details and token for requests</param>
    /// <param name="retry_request_on_authentication_error">Enable automatic retry of REST request on authentication=error or unauthorised response</param>
    public OutlookClient(IContext context, ISession session, bool retry_request_on_authentication_error)
    {
      _context = context;
      _loggerCallback = context.LogDebugMessage;
      _exceptionLoggerCallback = context.LogException;
      Session = session;
      RetryRequestOnAuthenticationError = retry_request_on_authentication_error;
    }

    /// <summary>
    /// Log a message via the debug log.
    /// </summary>
    /// <param name="log_level"></param>
    /// <param name="message"></param>
    public void LogMessage(LogLevel log_level, string message) => _loggerCallback?.Invoke(log_level, message);

    /// <summary>
    /// Log an exception via the debug log.
    /// </summary>
    /// <param name="log_level"></param>
    /// <param name="ex"></param>
    /// <param name="log_inner_exceptions"></param>
    public void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false) 
      => _exceptionLoggerCallback?.Invoke(log_level, ex, log_inner_exceptions);

    /// <summary>
    /// Process exception and return error result with exception error message.
    /// </summary>
    /// <typeparam name="TResult"></typeparam>
    /// <param name="ex"></param>
    /// <returns></returns>
    private ClientResult<TResult> ProcessException<TResult>(Exception ex)
    {

      // A ServiceException with a status other than 401 leaves this switch through break without
      // being logged; only exceptions of other types are logged, together with their inner
      // exceptions.
      switch (ex)
      {
        case ServiceException se:
          switch (se.StatusCode)
          {
            case HttpStatusCode.Unauthorized:
              return ClientResult<TResult>.Unauthorised(se.Message);
          }
          break;
        
        default:
          LogException(LogLevel.Error, ex, true);
          break;
      }

      // Every path except 401 ends here, so callers see only the message text of the exception,
      // not its type or status code.
      return ClientResult<TResult>.Error(ex.Message);
    }

    /// <summary>
    /// Function wrapped rest client call, performing authentication automatically if required, and refreshing the
    /// connection when session is expired and retry enabled.
    /// </summary>
    /// <param name="func">ClientResult function call</param>
    /// <typeparam name="TResult">Type of the result from the ClientResult function call</typeparam>
    /// <returns>ClientResult of value type TResult</returns>
    private async Task<ClientResult<TResult>> ClientCall<TResult>(ParamsAction<TResult> func)
    {
      try
      {
        return await func().ConfigureAwait(false);
      }
      catch (Exception ex)
      {
        // if the error resulted from an 401 unauthorised response, try to refresh the token first
        var result = ProcessException<TResult>(ex);
        
        // Only a 401 triggers a retry, and only once: InvalidateSessionAndRetryClientCallAsync
        // runs func a second time without going back through ClientCall, so a second 401 is
        // returned as an Unauthorised result rather than looping.
        if (result.StatusCode == StatusCodes.Unauthorised && RetryRequestOnAuthenticationError)
        {
          return await InvalidateSessionAndRetryClientCallAsync(func).ConfigureAwait(false);
        }

        return result;
      }
    }

    /// <summary>
    /// Invalidate the current session and re-try the request again
    /// </summary>
    /// <typeparam name="TResult"></typeparam>
    /// <param name="func"></param>
    /// <returns></returns>
    private async Task<ClientResult<TResult>> InvalidateSessionAndRetryClientCallAsync<TResult>(ParamsAction<TResult> func)
    {
      // The session is invalidated before func is run again, so the retried call must obtain its
      // token afresh from the session; running func first would just reuse the token that was
      // refused.
      LoggerCallback(LogLevel.Trace, "Invalidating session and retrying request");

      Session.Invalidate();

      try
      {
        return await func().ConfigureAwait(false);
      }
      catch (Exception ex)
      {
        return ProcessException<TResult>(ex);
      }

    }


    /// <summary>
    /// Function wrapped rest client call, performing authentication automatically if required, and refreshing the
    /// connection when session is expired and retry enabled.
    /// </summary>
    /// <param name="func">Client Result function call</param>
    /// <returns>Client Result call result</returns>
    private async Task<ClientResult> ClientCall(ParamsAction func)
    {
      try
      {
        return await func().ConfigureAwait(false);
      }
      catch (Exception ex)
      {
        // if the error resulted from an 401 unauthorized response, try to refresh the token first
        var result = ProcessException<object>(ex);

        if (result.StatusCode == StatusCodes.Unauthorised && RetryRequestOnAuthenticationError)
        {
          return await InvalidateSessionAndRetryClientCallAsync(func).ConfigureAwait(false);
        }

        return result;
      }
    }


    /// <summary>
    /// Invalidate the current session and re-try the request again
    /// </summary>
    /// <param name="func"></param>
    /// <returns>Client Result of call result</returns>
    private async Task<ClientResult> InvalidateSessionAndRetryClientCallAsync(ParamsAction func)
    {
      LoggerCallback(LogLevel.Trace, "Invalidating session and retrying request");

      Session.Invalidate();

      try
      {
        return await func().ConfigureAwait(false);
      }
      catch (Exception ex)
      {
        return ProcessException<object>(ex);
      }

    }


    #region "GraphServiceClient Connection Functions"

    /// <summary>
    /// Connect to Microsoft Graph Service Client API with connection settings.
    /// </summary>
    /// <returns></returns>
    public Task<ClientResult> ConnectAsync() =>
      ClientCall(async () =>
      {
        // Update the authentication token from the session
        _authProvider = new AuthenticationProvider(this.Session);
        // The token is requested before the GraphServiceClient is built, so a 401 during sign-in
        // surfaces here, where ClientCall can invalidate the session and retry.
        await Session.GetTokenAsync().ConfigureAwait(false);

        // Configure connection to graph service API with settings
        _service = new GraphServiceClient(_authProvider);

        LogMessage(LogLevel.Trace, "Attempting to connect to Microsoft Office 365 Outlook");

        // Update name of logged in user
        await UpdateAsync().ConfigureAwait(false);

        return _service != null ? ClientResult.Ok() : ClientResult.Error("Not connected");
      });


    /// <summary>
    /// Update the current session user and the folders / mailboxes found in Outlook.
    /// </summary>
    /// <returns></returns>
    private async Task UpdateAsync()
    {
      // Get the logged in user information
      if (CurrentUser == null)
      {
        var user_result = await GetCurrentUserAsync().ConfigureAwait(false);

        if (user_result.Success) 
          CurrentUser = user_result.Value;
      }

      // Update the cache of public Outlook mailboxes and folders to make sure we can search for them as required
      await CommonFolderCache.UpdateCache(this).ConfigureAwait(false);

    }

    #endregion

    #region "Mailbox queries and management"

    /// <summary>
    /// Get information about the authenticated user
    /// </summary>
    /// <returns></returns>
    public async Task<ClientResult<User>> GetCurrentUserAsync() =>
      await ClientCall(async () => ClientResult<User>.Ok(await _service.Me.Request().GetAsync().ConfigureAwait(false)));


    /// <summary>
    /// Get mailbox by ID
    /// </summary>
    /// <param name="mailbox_id"></param>
    /// <returns></returns>
    public async Task<ClientResult<MailFolder>> GetMailboxAsync(string mailbox_id) =>
      await ClientCall(async () => ClientResult<MailFolder>.Ok(await _service.Me.MailFolders[mailbox_id].Request().GetAsync().ConfigureAwait(false)));


    /// <summary>
    /// Create a new mailbox
    /// </summary>
    /// <param name="name"></param>
    /// <param name="parent_mailbox_id">ID of the parent mailbox under which this mailbox will be created</param>
    /// <returns></returns>
    public async Task<ClientResult<MailFolder>> CreateMailboxAsync(string name, string parent_mailbox_id = null) =>
      await ClientCall<MailFolder>(async () =>
      {

        // Build the request to create a new mail folder as a child folder under a parent mail folder, if the
        // caller specifies none it is created as a top-level mail folder
        IBaseRequest request;
        // An empty or null parent creates a top-level folder.
        if (string.IsNullOrEmpty(parent_mailbox_id))
        {
          // Create a mail folder under the root mail directory
          request = _service.Me.MailFolders
            .Request();
        }
        else
        {
          // Create a sub mail folder under the parent mail folder
          request = _service.Me.MailFolders[parent_mailbox_id].ChildFolders
            .Request();
        }


        var result = (MailFolder) null;
        var new_folder = new MailFolder
        {
          DisplayName = name
        };

        // The request was built as one of two types, and each exposes AddAsync only on its own
        // interface, hence the cast.
        if (request is IUserMailFoldersCollectionRequest)
        {
          result = await ((IUserMailFoldersCollectionRequest)request).AddAsync(new_folder).ConfigureAwait(false);
        }

        else if (request is IMailFolderChildFoldersCollectionRequest)
        {
          result = await ((IMailFolderChildFoldersCollectionRequest)request).AddAsync(new_folder).ConfigureAwait(false);
        }

        return ClientResult<MailFolder>.Ok(result);
      });


    /// <summary>
    /// Delete mailbox
    /// </summary>
    /// <param name="mailbox_id"></param>
    /// <returns></returns>
    public Task<ClientResult> DeleteMailboxAsync(string mailbox_id) =>
      ClientCall(async () =>
      {
        await _service.Me.MailFolders[mailbox_id]
          .Request().DeleteAsync().ConfigureAwait(false);

        return ClientResult.Ok();
      });


    /// <summary>
    /// Rename an existing mailbox
    /// </summary>
    /// <param name="name"></param>
    /// <param name="mailbox_id"></param>
    /// <returns></returns>
    public async Task<ClientResult<MailFolder>> RenameMailboxAsync(string name, string mailbox_id) =>
      await ClientCall(async () =>
      {

        // Update the mail folder name
        var updated_mailbox = await _service.Me.MailFolders[mailbox_id]
          .Request().UpdateAsync(new MailFolder
          {
            DisplayName = name
          }).ConfigureAwait(false);
        

        return ClientResult<MailFolder>.Ok(updated_mailbox);
      });


    /// <summary>
    /// Get list of Mailbox folders
    /// </summary>
    /// <param name="mailbox_id"></param>
    /// <returns></returns>
    public async Task<ClientResult<List<MailFolder>>> GetMailboxesAndFoldersAsync(string mailbox_id = null) =>
      await ClientCall(async () =>
      {
        // Build the request to list the child mail folders of a parent mail folder, if the
        // caller specifies none the top-level mail folders are listed
        IBaseRequest request;
        if (string.IsNullOrEmpty(mailbox_id))
        {
          // List the mail folders under the root mail directory
          request = _service.Me.MailFolders
            .Request();
        }
        else
        {
          // List the sub mail folders under the parent mail folder
          request = _service.Me.MailFolders[mailbox_id].ChildFolders
            .Request();
        }


        IList<MailFolder> result = null;
        if (request is IUserMailFoldersCollectionRequest)
        {
          result = await ((IUserMailFoldersCollectionRequest)request).GetAsync().ConfigureAwait(false);
        }
        else if (request is IMailFolderChildFoldersCollectionRequest)
        {
          result = await ((IMailFolderChildFoldersCollectionRequest)request).GetAsync().ConfigureAwait(false);
        }


        // result is null only if the request was of neither type; both branches above always set
        // one of them.
        return ClientResult<List<MailFolder>>.Ok(result.ToList());
      });

    #endregion

    #region "Message queries and management"

    /// <summary>
    /// Append an .eml file to a mailbox
    /// </summary>
    /// <param name="eml_file_path"></param>
    /// <param name="mailbox_id"></param>
    /// <returns></returns>
    public async Task<ClientResult<Message>> AppendEmlToMailboxAsync(string eml_file_path, string mailbox_id) =>
      // Wrap the call in a call with automatic session refresh after falling over 
      await ClientCall(async () =>
      {

        // Load the values of the .eml file into an email message
        MimeMessage mime_message;
        // The file is opened read-only, and the stream is closed once MimeMessage.Load has parsed
        // it, before the upload begins.
        using (var reader = new FileStream(eml_file_path, FileMode.Open, FileAccess.Read))
        {
          mime_message = MimeMessage.Load(reader);
        }

        // Convert the MimeMessage to a Microsoft.Graph.Message
        var new_email = mime_message.ToMessage();

        // Append the new email message as a new email in the cloud Mailbox
        var message = await _service.Me.MailFolders[mailbox_id].Messages
          .Request().AddAsync(new_email).ConfigureAwait(false);

        return ClientResult<Message>.Ok(message);
      });
    

    /// <summary>
    /// Get the list or messages in an email
    /// </summary>
    /// <param name="folder_id"></param>
    /// <param name="download_options"></param>
    /// <param name="paginated"></param>
    /// <returns></returns>
    public Task<ClientResult<IList<Message>>> GetMessagesAsync(string folder_id = null, EmailDownloadOptions download_options = null, bool paginated = false) =>
      ClientCall(async () =>
      {

        IBaseRequest emails_request = null;


        // download_options is dereferenced here without a null check, so the default null argument
        // throws at this point, and the ?. in the lines below never has a chance to help.
        int? top = download_options.DownloadCountLimit <= 0 ? (int?)null : download_options.DownloadCountLimit;

        // An explicit folder_id takes precedence over the mailbox in the options; when neither is
        // set, messages are read from the whole mailbox and not from one folder.
        if(string.IsNullOrEmpty(folder_id ?? download_options?.Mailbox.Id))
        {
          var user_request = _service.Me.Messages
              .Request()
              .Expand(OutlookConstants.MESSAGES_ENUMERATE_EXPAND);
          // EmailOrderByFilter and EmailAttachmentsFilter each return a list of query options,
          // which is not the request type assigned here, so these three calls assume conversions
          // or overloads defined elsewhere.
          user_request = EmailLimitFilter(download_options, user_request);
          user_request = EmailOrderByFilter(download_options, user_request);
          user_request = EmailAttachmentsFilter(download_options, user_request);
          emails_request = user_request;
        } 
        else
        {
          var folder_request = _service.Me.MailFolders[folder_id ?? download_options?.Mailbox.Id].Messages.Request()
              .Expand(OutlookConstants.MESSAGES_ENUMERATE_EXPAND);
          folder_request = EmailLimitFilter(download_options, folder_request);
          folder_request = EmailOrderByFilter(download_options, folder_request);
          folder_request = EmailAttachmentsFilter(download_options, folder_request);
          emails_request = folder_request;
        }


        if(paginated)
        {
          // The paginated collection gets top as well, so its paging can stop at
          // DownloadCountLimit; null means no limit.
          return ClientResult<IList<Message>>.Ok(new VirtualMessageCollection(emails_request, top));
        }
        else
        {
          IList<Message> result = null;
          if (emails_request is IMailFolderMessagesCollectionRequest)
          {
            result = await ((IMailFolderMessagesCollectionRequest)emails_request).GetAsync().ConfigureAwait(false);
          }
          else if (emails_request is IUserMessagesCollectionRequest)
          {
            result = await ((IUserMessagesCollectionRequest)emails_request).GetAsync().ConfigureAwait(false);
          }

          return ClientResult<IList<Message>>.Ok(result);
        }
      });


    /// <summary>
    /// Copy a message into another folder given folder ID
    /// </summary>
    /// <param name="message_id"></param>
    /// <param name="folder_id"></param>
    public Task<ClientResult<Message>> CopyMessageAsync(string message_id, string folder_id) =>
      ClientCall(async () => ClientResult<Message>.Ok(
        await _service.Me.Messages[message_id].Copy(folder_id).Request().PostAsync().ConfigureAwait(false)
      ));


    /// <summary>
    /// Get a message from mailbox using the ID
    /// </summary>
    /// <param name="message_id"></param>
    /// <returns></returns>
    public Task<ClientResult<Message>> GetMessageAsync(string message_id) =>
      ClientCall(async () => ClientResult<Message>.Ok(
        await _service.Me.Messages[message_id].Request().Expand(OutlookConstants.MESSAGES_ENUMERATE_EXPAND).GetAsync().ConfigureAwait(false)
      ));


    /// <summary>
    /// Delete message by ID
    /// </summary>
    /// <param name="message_id"></param>
    /// <returns></returns>
    public Task<ClientResult> DeleteMessageAsync(string message_id) =>
      ClientCall(async () =>
      {
        await _service.Me.Messages[message_id]
          .Request().DeleteAsync().ConfigureAwait(false);

        return ClientResult.Ok();
      });


    /// <summary>
    /// Mark E-mail as Read
    /// </summary>
    /// <param name="message_id"></param>
    /// <returns></returns>
    public Task<ClientResult<Message>> MarkMessageAsReadAsync(string message_id) =>
      ClientCall(async () =>
      {
        var update_email = new Message
        {
          IsRead = true
        };

        return ClientResult<Message>.Ok(
          await _service.Me.Messages[message_id].Request().UpdateAsync(update_email).ConfigureAwait(false)
        );
      });


    /// <summary>
    /// Check that the email passes all checks.
    /// </summary>
    /// <param name="email"></param>
    /// <param name="download_options"></param>
    /// <returns></returns>
    public bool CanProcessEmail(Message email, EmailDownloadOptions download_options)
    {
      try
      {
        switch (download_options.SearchResultFilter)
        {

          case EmailSearchFilter.None:
            return true;

          case EmailSearchFilter.NoAttachments:
            // A null HasAttachments counts as "has attachments" and the email is rejected.
            return !email.HasAttachments ?? false;

          case EmailSearchFilter.HasAttachments:
            // Only grab emails that have attachment of specific types (if filter set)
            foreach (var attachment in email.Attachments)
            {
              var attachment_filename = attachment.Name;

              if (attachment_filename == null)
              {
                LogMessage(LogLevel.Error, "Get attachment " + attachment.Id + " filename failed");
              }
              else
              {
                // If specific attachments are configured, download only attachments that have filename matching list
                var attachment_filename_ext = Path.GetExtension(attachment_filename);
                // A null AllowedAttachments accepts any attachment; otherwise the extension is
                // matched without its dot and without regard to case. For example, "report.PDF"
                // matches "pdf".
                if (download_options.AllowedAttachments == null || download_options.AllowedAttachments.Contains(attachment_filename_ext.TrimStart('.'), StringComparison.CurrentCultureIgnoreCase))
                {
                  return true;
                }
              }
            }

            // Falling out of the loop, including when an email has no attachments, means no
            // attachment qualified, so the method returns false. An exception, such as a null
            // Attachments collection, also ends in false.
            break;
        }
      }
      catch (Exception ex)
      {
        LogException(LogLevel.Warning, ex);
      }

      return false;
    }

    /// <summary>
    /// Grab an email and all attachments as well as an XML index file.
    /// Save each file to a selected target directory.
    /// Email is saved as a .eml file.
    /// Attachments are saved according to template naming rule.
    /// .eml and all attachment filenames are set to match the first attachment filename.
    /// XML filename is based on first attachment filename also.
    /// </summary>
    /// <param name="email_message"></param>
    /// <param name="output_folder_path"></param>
    /// <param name="download_options"></param>
    /// <returns></returns>
    public Task<ClientResult<(List<string>, List<string>)>> ProcessEmailAsync(Message email_message, string output_folder_path, EmailDownloadOptions download_options) =>
      ClientCall(async () =>
      {

        // The final output list of files to rename and push
        var output_file_paths = new List<string>();
        var index_file_paths = new List<string>();

        // If email is null, cannot process it at all
        if (email_message == null)
        {
          LogMessage(LogLevel.Error, "Email message is null");
          return ClientResult<(List<string>, List<string>)>.Error("Email message is null");
        }

        // Create the output folder if it does not exist
        if (!string.IsNullOrEmpty(output_folder_path))
        {
          // Append a sub-folder if one is specified
          var sub_directory = download_options.FilesystemSubfolder.Replace('/', '\\');
          // The subfolder is appended only when an output folder is given. With an empty
          // output_folder_path, Path.Combine later resolves file names against the process's
          // current directory.
          output_folder_path = Path.Combine(output_folder_path, sub_directory);

          if (!System.IO.Directory.Exists(output_folder_path))
          {
            LogMessage(LogLevel.Trace, "Creating folder '" + output_folder_path + "'");
            System.IO.Directory.CreateDirectory(output_folder_path);
          }
        }

        // Save the whole email as an .eml file, named from the document base name template
        if (download_options.GenerateEmlFile)
        {
          var lastFileName = download_options.DocumentBaseName;
          // Without a template, the .eml name comes from placeholders S3 and S4 as stand here.
          if (string.IsNullOrWhiteSpace(lastFileName)) lastFileName = "Email_<<S3(YYYYMMDD)>>_<<S4(HHMMSS)>>";
          lastFileName = EmailPlaceholderReplacer.Replace(lastFileName, email_message, "", -1);

          // now call context to resolve the rest
          lastFileName = _context.ReplacePlaceholders(lastFileName);

          // Make any file/folder innocuous
          lastFileName = FileSystemUtil.ReplaceInvalidFilenameChars(lastFileName, "", _context, LogLevel.Trace);


          // if lastFileName is empty, fall back to a generated name
          if (string.IsNullOrEmpty(lastFileName))
          {
            LogMessage(LogLevel.Error, "Email has no basename after removing invalid characters, using generated name instead");
            // The fallback name is second-resolution, so a clash is handled by the numeric suffix
            // below.
            lastFileName = "Email_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
          }

          // Final unique target file path
          var target_file_path = Path.Combine(output_folder_path, lastFileName + ".eml");
          // Any existing file with the same name is kept, and the new file gets a numeric "_{0}"
          // suffix.
          target_file_path = target_file_path.AddNumericSuffix("_{0}");

          // Check for long pathnames to shorten and support full path (requires UNC path prefix)
          if (FileSystemUtil.IsPathTooLong(target_file_path))
          {
            LogMessage(LogLevel.Trace, "Adding long path prefix to target file path '" + target_file_path + "'");
            // The path is shortened before any write, since both SaveEml and the index path
            // derived from it need to use the prefixed form.
            FileSystemUtil.ShortenLongFilePath(_context, ref target_file_path, true);
          }

          var headers = email_message.InternetMessageHeaders?.ToList() ?? new List<InternetMessageHeader>();
          // Adding X-Unsent with value 0 to the headers before SaveEml writes them into the .eml,
          // so the saved file is a received message, not a draft.
          headers.Add(new InternetMessageHeader { Name = "X-Unsent", Value = "0" });

          //convert microsoft graph email message to .eml file
          email_message.InternetMessageHeaders = headers;
          
          //save emails as .eml
          LogMessage(LogLevel.Trace, "Generating .eml file from email: " + target_file_path);
          if (email_message.HasAttachments == true)
          {
            // The message's own Attachments collection cannot be relied on to carry content, so
            // the attachments are fetched separately before the .eml is written.
            var attachments = await _service.Me.Messages[email_message.Id].Attachments.Request().GetAsync().ConfigureAwait(false);
            email_message.SaveEml(target_file_path, attachments.ToList());
          }
          else
            email_message.SaveEml(target_file_path, null);

          output_file_paths.Add(target_file_path);

          // Create the index file while saving information we know about the email so far
          if (download_options.CreateEmailIndexFile)
          {
            // The index file shares the .eml base name and differs only in extension, which pairs
            // the two files by name.
            var xml_target_path = Path.ChangeExtension(target_file_path, ".xml");
            if (EmailFieldsToXml(email_message, xml_target_path, download_options))
            {
              index_file_paths.Add(xml_target_path);
            }
          }

        }
        else
        {
          // Save each attachment that has the same name as what was searched for,
          // the results returned from the query will already have been filtered by attachment name
          if (email_message.HasAttachments == true)
          {
            var attachments = await _service.Me.Messages[email_message.Id].Attachments.Request().GetAsync().ConfigureAwait(false);
            for (var attachment_index = 0; attachment_index < attachments.Count; attachment_index++)
            {
              var attachment_filename = attachments[attachment_index].Name;
              var attachment_filename_ext = Path.GetExtension(attachment_filename);


              // If specific attachments are configured, download only attachments that have filename matching list

              if(download_options.AllowedAttachments == null || download_options.AllowedAttachments.Contains(attachment_filename_ext.TrimStart('.'), StringComparison.CurrentCultureIgnoreCase))
              {
                attachment_filename = FileSystemUtil.ReplaceInvalidFilenameChars(attachment_filename, "", _context, LogLevel.Trace);

                // Replace attachment filename if file naming template was supplied
                var first_document_filename = download_options.DocumentBaseName;
                if (string.IsNullOrEmpty(first_document_filename)) first_document_filename = "<<S3(YYYYMMDD)>><<S4(HHMMSS)>> - <<Attachment:Base>>";


                // attachment_index is passed so the template can give each attachment of one email
                // its own name; the .eml branch passes -1 and an empty name since no attachment
                // applies there.
                first_document_filename = EmailPlaceholderReplacer.Replace(first_document_filename, email_message, attachment_filename, attachment_index);

                // Call the callback context for any other file name mapping
                first_document_filename = _context.ReplacePlaceholders(first_document_filename);

                // Remove invalid filename characters that will cause path too long exception
                first_document_filename = FileSystemUtil.ReplaceInvalidFilenameChars(first_document_filename, "", _context, LogLevel.Trace);

                // If still empty for some reason
                if(string.IsNullOrEmpty(first_document_filename))
                {
                  LogMessage(LogLevel.Error, "Attachment has no basename after removing invalid characters, using generated name instead");
                  first_document_filename = $"{DateTime.Now:yyyyMMddHHmmss}";
                }

                var attachment_filename_new = first_document_filename + attachment_filename_ext;
                var target_file_path = Path.Combine(output_folder_path, attachment_filename_new);

                // Check if the file will conflict with another file, and update it
                target_file_path = FileSystemUtil.GenerateVersionedFilePath(target_file_path, 0);

                // Check for long pathnames to shorten and support full path (requires UNC path prefix)
                if (FileSystemUtil.IsPathTooLong(target_file_path))
                {
                  LogMessage(LogLevel.Trace, "Adding long path prefix to target file path '" + target_file_path + "'");
                  FileSystemUtil.ShortenLongFilePath(_context, ref target_file_path, true);
                }

                // Setup index xml file using first attachment filename
                if (download_options.CreateEmailIndexFile && string.Compare(attachment_filename_ext, ".xml", true) != 0)
                {
                  var xml_target_path = Path.ChangeExtension(target_file_path, ".xml");
                  if (EmailFieldsToXml(email_message, xml_target_path, download_options))
                  {
                    index_file_paths.Add(xml_target_path);
                  }
                }
                
                LogMessage(LogLevel.Trace, "Saving attachment to '" + target_file_path + "'");

                //fileAttachment.contentBytes is a byte[] variable containing the attachment file content
                var attachment_id = attachments[attachment_index].Id;
                // The collection request above is used only for names and ids, and each attachment
                // is fetched by its own id here to get its content bytes. Attachments that are not
                // FileAttachment, such as item or reference attachments, are skipped and not added
                // to the output.
                var attachment = await _service.Me.Messages[email_message.Id].Attachments[attachment_id].Request().GetAsync().ConfigureAwait(false);

                if (attachment is FileAttachment file_attachment)
                {
                  // if the file is large, trigger GC collection after file is written to free up memory
                  bool is_large_file = file_attachment.ContentBytes.Length > OutlookConstants.LARGE_FILE_SIZE;

                  System.IO.File.WriteAllBytes(target_file_path, file_attachment.ContentBytes);

                  if (is_large_file)
                  {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                  }

                  output_file_paths.Add(target_file_path);
                }
              }
            }
          }
          else
          {
            LogMessage(LogLevel.Error, "Email has no attachments to download");
          }
        }


        // Move and mark as read if required to complete the download
        // Move to the specified atomic mailbox
        if (email_message.ParentFolderId != download_options.MoveToMailbox.Id)
        {
          if (!string.IsNullOrEmpty(download_options.MoveToMailbox.Id))
          {
            // Copy to the OutlookMailbox (because sometimes ITEM_MOVE_ERROR for no apparent reason)
            var copy_result = await CopyMessageAsync(email_message.Id, download_options.MoveToMailbox.Id).ConfigureAwait(false);
            if (!copy_result.Success)
            {
              return ClientResult<(List<string>, List<string>)>.Error(copy_result.ErrorMessage);
            }

            if (download_options.MarkAsReadAfterMove)
            {
              // Mark the read status of the email
              var mark_read_result = await MarkMessageAsReadAsync(copy_result.Value.Id).ConfigureAwait(false);
              if (!mark_read_result.Success)
              {
                return ClientResult<(List<string>, List<string>)>.Error(mark_read_result.ErrorMessage);
              }
            }
          }


          // Delete the original email from the specific folder
          LogMessage(LogLevel.Debug, "Deleting email from mailbox");
          // The delete runs after the copy and the optional mark-as-read, so a failure in either
          // of those returns before the original is removed and the message stays in its source
          // folder.
          var delete_result = await DeleteMessageAsync(email_message.Id).ConfigureAwait(false);
          if (!delete_result.Success)
          {
            return ClientResult<(List<string>, List<string>)>.Error(delete_result.ErrorMessage);
          }
        }


        return ClientResult<(List<string>, List<string>)>.Ok((output_file_paths, index_file_paths));
      });


    /// <summary>
    /// Generate an index of the email fields found in the message
    /// </summary>
    /// <param name="email_message"></param>
    /// <param name="xml_target_path"></param>
    /// <param name="download_options"></param>
    /// <returns></returns>
    private bool EmailFieldsToXml(Message email_message, string xml_target_path, EmailDownloadOptions download_options)
    {
      var result = false;
      try
      {

        // Collect the recipient addresses
        var tots = email_message.ToRecipients.Select(x => x.EmailAddress.Address).ToList();
        var ccts = email_message.CcRecipients.Select(x => x.EmailAddress.Address).ToList();
        var bccts = email_message.BccRecipients.Select(x => x.EmailAddress.Address).ToList();

        var replyTo = email_message.ReplyTo.FirstOrDefault();
        var bodyContent = "";

        // Extract attachment properties into xml
        var attachments = email_message?.Attachments.Select((x, i) => new Models.Index.Attachment
        {
          Number = string.Format("{0}", i + 1),
          FileName = x.Name,
          BaseName = Path.GetFileNameWithoutExtension(x.Name),
          Extension = Path.GetExtension(x.Name),
          Size = string.Format("{0}", x.Size),
        }).ToArray();
        // Create full file names list
        var attachment_files_list = attachments?.Select(x => x.FileName)?.ToList();

        // Extract attachments that are extracted into xml
        var attachments_extracted = email_message?.Attachments.Where(x =>
        {
          if (download_options.AllowedAttachments == null)
          {
            // Only attachments that match a configured allow-list count as imported; a null list
            // therefore leaves ImportAttachments null below, even though every attachment was
            // downloaded.
            return false;
          }

          var extension = Path.GetExtension(x.Name).TrimStart('.');
          return download_options.AllowedAttachments.Contains(extension, StringComparison.CurrentCultureIgnoreCase);

        })
        .Select((x, i) => new Models.Index.Attachment
        {
          Number = string.Format("{0}", i + 1),
          FileName = x.Name,
          BaseName = Path.GetFileNameWithoutExtension(x.Name),
          Extension = Path.GetExtension(x.Name),
          Size = string.Format("{0}", x.Size),
        }).ToArray();
        var attachment_files_imported_list = attachments_extracted?.Select(x => x.FileName)?.ToList();

        // Get the body contents and try to extract images and text from the body, respectivley
        if (download_options.ConvertHtmlBodyToXml && email_message.IsHtml())
        {
          // get html text content from exchange server
          LogMessage(LogLevel.Trace, "Loading HTML document from text");
          bodyContent = email_message.Body.Content.SanitizeXmlString();

          // try converting the html document to xml to make it easier to grab values
          var html_document = HtmlReader.FromText(email_message.Body.Content, false, _context);

          // Convert the html document to xml
          LogMessage(LogLevel.Trace, "Converting HTML document to XML");
          SimpleXmlDocument xml_document = html_document.ToXmlDocument();

          // Remove any matching HTML tags if any were chosen
          if (download_options.HtmlTagsToRemove != null && download_options.HtmlTagsToRemove.Any())
          {
            LogMessage(LogLevel.Trace, "Removing HTML tags: " + string.Join(";", download_options.HtmlTagsToRemove));

            download_options.HtmlTagsToRemove.ToList().ForEach(tag_name =>
            {
              xml_document.DocumentNode.RemoveChild(tag_name, true);
            });
          }


          // Append the html document object
          LogMessage(LogLevel.Trace, "Appending copy of XML to index file");
          bodyContent = xml_document.DocumentNode.ToString();
        }
        else
        {
          bodyContent = email_message.Body.Content.SanitizeXmlString();
        }



        // Emails are attached to the index file
        var eml_index = new Email
        {
          Uid = email_message.Id,
          To = string.Join("; ", tots),
          Cc = string.Join("; ", ccts),
          Bcc = string.Join("; ", bccts),
        };

        eml_index.From = new Party
        {
          Name = email_message.From.EmailAddress.Name,
          Address = email_message.From.EmailAddress.Address,
          FullName = email_message.From.EmailAddress.Name,
          ReplyTo = replyTo?.EmailAddress?.Address ?? email_message.From.EmailAddress.Address
        };
        eml_index.Subject = email_message.Subject;
        eml_index.SentTime = new Sent
        {
          Utc = email_message.SentDateTime.Value.UtcDateTime.ToString(OutlookConstants.UTC_DATETIME_FORMAT, CultureInfo.InvariantCulture),
          Local = email_message.SentDateTime.Value.LocalDateTime.ToString(OutlookConstants.SYSTEM_DATETIME_FORMAT, CultureInfo.InvariantCulture)
        };
        // Downloaded uses the current culture while SentTime uses the invariant culture, so its
        // text can vary with the machine's locale.
        eml_index.Downloaded = DateTime.Now.ToString(OutlookConstants.SYSTEM_DATETIME_FORMAT);
        eml_index.MessageId = email_message.InternetMessageId;
        eml_index.Body = bodyContent;
        eml_index.Attachments = new Models.Index.Attachments
        {
          Names = string.Join("; ", attachment_files_list),
          Count = string.Format("{0}", attachments?.Count() ?? 0),
          Items = attachments
        };

        // An empty import list is written as null, so the element is left out of the XML rather
        // than serialized as an empty block.
        eml_index.ImportAttachments = (attachments_extracted != null && attachments_extracted.Any()) == false 
          ? null
          : new Models.Index.Attachments
            {
              Names = string.Join("; ", attachment_files_imported_list),
              Count = string.Format("{0}", attachments_extracted?.Count() ?? 0),
              Items = attachments_extracted
            };

        // Write to xml index file
        using (var stream = new FileStream(xml_target_path, FileMode.Create, FileAccess.ReadWrite))
        using (var writer = new StreamWriter(stream))
        {
          //object to hold XML data
          var xml_data = SerializeXmlObject(eml_index);

          //write data to file
          writer.Write(xml_data);
        }

        result = true;
      }
      catch (Exception ex)
      {
        LogException(LogLevel.Warning, ex);
        result = false;
      }

      return result;
    }



    /// <summary>
    /// Check pass through for cache as-to whether email is in a folder
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public Task<bool> IsEmailDeleted(Message message) => CommonFolderCache.IsEmailDeleted(this, message);

    #endregion

    #region Utility

    /// <summary>
    /// Add attachment search filter to search query
    /// </summary>
    /// <param name="download_options"></param>
    /// <param name="emails_request"></param>
    /// <returns></returns>
    private List<QueryOption> EmailAttachmentsFilter(EmailDownloadOptions download_options, IBaseRequest emails_request)
    {
      // REST OData filter query rule is always designated with $filter=.. to precede all the filter options separated by a space, 
      // therefore as we must manually manage the adding filter options manually as a query string
      var filter_query_options = emails_request.QueryOptions.Where(x => x.Name == "$filter").ToList();

      switch (download_options.SearchResultFilter)
      {
        case EmailSearchFilter.HasAttachments:
          filter_query_options.Add(new QueryOption("$filter", "hasAttachments eq true"));
          break;

        case EmailSearchFilter.NoAttachments:
          filter_query_options.Add(new QueryOption("$filter", "hasAttachments eq false"));
          break;
      }

      // Get all non-filter options
      var request_options = emails_request.QueryOptions.Where(x => x.Name != "$filter").ToList();

      // Join each filter option to a single query separated by 'and'
      var filter_query = string.Join(" and ", filter_query_options.Select(x => x.Value));
      request_options.Add(new QueryOption("$filter", filter_query));

      return request_options;
    }


    /// <summary>
    /// Restrict the number of emails returned by the request
    /// </summary>
    /// <param name="download_options"></param>
    /// <param name="emails_request"></param>
    /// <returns></returns>
    private IUserMessagesCollectionRequest EmailLimitFilter(EmailDownloadOptions download_options, IUserMessagesCollectionRequest emails_request)
    {
      if (download_options.DownloadCountLimit > 0)
      {
        LogMessage(LogLevel.Trace, $"Restricting query to {download_options.DownloadCountLimit} emails");
        return emails_request.Top(download_options.DownloadCountLimit);
      }
      return emails_request;
    }


    /// <summary>
    /// Restrict the number of emails returned by the request
    /// </summary>
    /// <param name="download_options"></param>
    /// <param name="emails_request"></param>
    /// <returns></returns>
    private IMailFolderMessagesCollectionRequest EmailLimitFilter(EmailDownloadOptions download_options, IMailFolderMessagesCollectionRequest emails_request)
    {
      if (download_options.DownloadCountLimit > 0)
      {
        LogMessage(LogLevel.Trace, $"Restricting query to {download_options.DownloadCountLimit} emails");
        return emails_request.Top(download_options.DownloadCountLimit);
      }
      return emails_request;
    }


    /// <summary>
    /// Add sent date filter to search query
    /// </summary>
    /// <param name="download_options"></param>
    /// <param name="emails_request"></param>
    /// <returns></returns>
    private List<QueryOption> EmailOrderByFilter(EmailDownloadOptions download_options, IBaseRequest emails_request)
    {
      var filter_query_options = emails_request.QueryOptions.Where(x => x.Name == "$filter").ToList();

      // Not setting the OrderBy may fix the problem of receiving an error message stating the sort order cannot exceed 900 hrs for performane reasons
      filter_query_options.Add(new QueryOption("$filter", "sentDateTime ge 1900-01-01T00:00:00Z"));

      // Get all non-filter options
      var request_options = emails_request.QueryOptions.Where(x => x.Name != "$filter").ToList();

      // Join each filter option to a single query separated by 'and'
      var filter_query = string.Join(" and ", filter_query_options.Select(x => x.Value));
      request_options.Add(new QueryOption("$filter", filter_query));

      return request_options;
    }

    /// <summary>
    /// Serializes a c# object and return the XML interpretation of the object as a string.
    /// </summary>
    /// <typeparam name="T">typeof object.</typeparam>
    /// <param name="obj">object provided as a reference.</param>
    /// <param name="overrides">override ignored or incorrect namespaces.</param>
    /// <returns>string of xml data</returns>
    static string SerializeXmlObject<T>(T obj, XmlAttributeOverrides overrides = null)
    {
      var xml_settings = new XmlWriterSettings()
      {
        CloseOutput = true,
        Encoding = Encoding.UTF8,
        Indent = true,
        IndentChars = "\t", // use tab for indentation
      };


      var builder = new StringBuilder();
      // Utf8StringWriter is used so that the XML declaration states UTF-8, which matches the
      // StreamWriter's default encoding when the file is written.
      using (var writer = new Utf8StringWriter(builder))
      using (var xw = XmlWriter.Create(writer, xml_settings))
      {
        //Remove default namespace 
        var ns = new XmlSerializerNamespaces();
        // Mapping the empty prefix to the empty namespace stops the serializer from writing the
        // xsi and xsd namespace declarations on the root element.
        ns.Add("", "");

        overrides = overrides ?? new XmlAttributeOverrides();

        var xser = new XmlSerializer(typeof(T), overrides);
        
        //serialize data to xml
        xser.Serialize(xw, obj, ns);
      }

      //return generated xml as string
      return builder.ToString();
    }
    #endregion
  }
}
