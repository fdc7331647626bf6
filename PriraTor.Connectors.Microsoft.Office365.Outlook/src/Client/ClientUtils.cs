/*
 * Static helpers that connect the connector's dialogs to an IOutlookClient so the user can browse
 * mailbox folders and import messages to disk. Folder browsing shows a browse window over the
 * client's folders and writes the chosen item's serialised moniker back into a setting value.
 * There are two download paths. One lets the user pick messages in a dialog, then fetches each one
 * again by id and processes it by blocking on the client's async calls. The other pages
 * asynchronously through the messages that GetMessagesAsync returns, honouring a download count
 * limit and skipping messages the client declines. Both report through a progress item, collect
 * the document and index paths that ProcessEmailAsync yields, and return an ImportItems whose
 * Result is Cancel on any failure or exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Presenters;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.UI.BrowseWindow;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using Microsoft.Graph;
using MimeKit;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client
{
    public static class ClientUtils
    {
        /// <summary>
        /// Adapter for a setting-browse event that passes the current setting value into the ref
        /// overload below. On success it stores the new serialised value in e.NewValue and clears
        /// Cancel. Otherwise it only sets Cancel and leaves NewValue untouched.
        /// </summary>
        public static void BrowseMailboxes(SettingBrowsingEventArgs e, IOutlookClient client, ISetting form_position = null)
        {
            var field_value = e.CurrentSetting.Value;
            var result      = BrowseMailboxes(e.Context, client, ref field_value, form_position);
            if (result == ActionResult.Success)
            {
                e.NewValue = field_value;
                e.Cancel   = false;
                return;
            }

            e.Cancel = true;
        }

        /// <summary>
        /// Shows the folder browse window, seeded with the current value, or with null when the
        /// value is null or empty. field_value is replaced only when the dialog returns true. Any
        /// other result leaves the caller's string as it was and yields ActionResult.Cancel.
        /// </summary>
        public static ActionResult BrowseMailboxes(IContext context, IOutlookClient client, ref string field_value, ISetting form_position = null)
        {
            if (DialogUtil.ShowFolderBrowseWindow<BrowseWindowPresenter, ItemMoniker>(
                    new BrowseWindowPresenter(
                        new OutlookFolderWindowMediator(client, BrowseTypes.FOLDER),
                        (!string.IsNullOrEmpty(field_value) ? field_value : null)),
                    context,
                    form_position,
                    out var moniker) ==
                true)
            {
                // This serialised moniker is the string that a later call passes back to the
                // presenter as the initial value.
                field_value = moniker.Serialise();
                return ActionResult.Success;
            }

            return ActionResult.Cancel;
        }

        /// <summary>
        /// Blocking variant. Each async client call is wrapped in
        /// Task.Run(...).GetAwaiter().GetResult(), so the calling thread waits for it, and a thrown
        /// exception reaches the catch below as itself rather than wrapped in an
        /// AggregateException.
        /// </summary>
        internal static ImportItems
            SelectAndDownloadEmails(IContext context, IOutlookClient client, EmailDownloadOptions download_options, SelectEmailsSettings form_settings, string save_to_folder, CancellationToken cancellation_token = default(CancellationToken))
        {
            try
            {
                // The dialog fills selected_messages. Any result other than true returns Cancel
                // before a progress item is created.
                if (DialogUtil.ShowSelectEmailsWindow(
                        new SelectEmailsWindowPresenter(client, download_options, form_settings),
                        context, form_settings.FormPosition,
                        out List<Message> selected_messages) != true)
                {
                    return new ImportItems { Result = ActionResult.Cancel };
                }

                var output_file_paths = new List<string>();
                var index_file_paths  = new List<string>();
                // The progress maximum is the number of selected messages. The using block
                // disposes the item on every return made inside it.
                using (var progress = context.ProgressItems.CreateItem("Downloading Email(s) ... Please Wait", "", selected_messages.Count, 0, context.OwnerWindow))
                {
                    if (selected_messages == null || !selected_messages.Any())
                    {
                        context.LogDebugMessage(LogLevel.Trace, "No emails items specified for download");
                        progress.Complete("No emails items specified for download");
                        return new ImportItems { Result = ActionResult.Cancel };
                    }

                    // The mailbox must be reachable before any message is fetched. If it is not,
                    // the import ends with Cancel and nothing is downloaded.
                    var get_folder_result = Task.Run(() => client.GetMailboxAsync(download_options.Mailbox.Id, download_options.Mailbox.UserId, cancellation_token)).GetAwaiter().GetResult();
                    if (!get_folder_result.Success)
                    {
                        progress.Complete("Unable to select mailbox and subfolder - " + get_folder_result.ErrorMessage);
                        return new ImportItems { Result                  = ActionResult.Cancel };
                    }

                    var total_message_count = selected_messages.Count;
                    if (total_message_count > 0)
                    {
                        var total_bytes_downloaded = 0;
                        for (var message_index = 0; message_index < total_message_count; message_index++)
                        {
                            var email_item = selected_messages[message_index];
                            // Each selected message is fetched again by id, and the fetched value
                            // replaces the dialog's copy for everything below. A failed fetch is
                            // logged and skipped without moving the progress bar.
                            var get_email_result = Task.Run(() => client.GetMessageAsync(email_item.Id, download_options.Mailbox.UserId, cancellation_token)).GetAwaiter().GetResult();

                            if (!get_email_result.Success)
                            {
                                context.LogDebugMessage(LogLevel.Warning, get_email_result.ErrorMessage);
                                continue;
                            }

                            email_item = get_email_result.Value;
                            // A null value still advances progress. For example, the 2nd of 5
                            // messages shows "Retrieve email 2 of 5 failed" and moves the bar to
                            // 2.
                            if (email_item == null)
                            {
                                var msg = $"Retrieve email {message_index + 1} of {total_message_count} failed";
                                progress.Update(msg, (message_index + 1));
                                context.LogDebugMessage(LogLevel.Warning, msg);
                                continue;
                            }

                            // One deleted message aborts the whole selection with Cancel. Paths
                            // already collected from earlier messages are not returned, and the
                            // files that ProcessEmailAsync wrote for them are not removed here.
                            if (client.IsEmailDeleted(email_item, download_options.Mailbox.UserId))
                            {
                                context.LogDebugMessage(LogLevel.Warning, "Email with uid " + email_item.Id + " is deleted");
                                return new ImportItems { Result = ActionResult.Cancel };
                            }

                            // Only the character length of the body content is counted here, not
                            // attachments. The total is used only for the closing log line.
                            total_bytes_downloaded += email_item.Body.Content.Length;
                            var progress_msg = $"Downloading email {message_index + 1} of {total_message_count}";
                            context.LogDebugMessage(LogLevel.Trace, progress_msg);

                            progress.StatusMessage = progress_msg;
                            // ProcessEmailAsync supplies the output and index paths for this
                            // message. Both lists pass through NonNull before being appended in
                            // selection order.
                            var process_email_result = Task.Run(() => client.ProcessEmailAsync(email_item, save_to_folder, download_options, null, cancellation_token)).GetAwaiter().GetResult();
                            if (process_email_result.Success)
                            {
                                output_file_paths.AddRange(process_email_result.Value.output_file_paths.NonNull());
                                index_file_paths.AddRange(process_email_result.Value.index_file_paths.NonNull());

                                progress_msg = $"Retrieved email {message_index + 1} of {total_message_count}";
                                progress.Update(progress_msg, message_index + 1);
                            }
                            else
                            {
                                // A single processing failure stops the loop and returns Cancel,
                                // so results from messages processed earlier are dropped from the
                                // returned ImportItems.
                                context.LogDebugMessage(LogLevel.Trace, "Download emails failed: " + process_email_result.ErrorMessage);
                                progress.Complete("Download emails failed");
                                return new ImportItems { Result = ActionResult.Cancel };
                            }
                        }

                        context.LogDebugMessage(LogLevel.Trace, "Total bytes downloaded = " + CommonFunctions.FormatFileSize(total_bytes_downloaded));
                        context.LogDebugMessage(LogLevel.Trace, $@"Downloaded {total_message_count} emails");

                        progress.Complete($@"Download of {total_message_count} emails complete");
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Trace, "No emails to download");
                        progress.Complete("No emails to download");
                    }
                }

                // The result holds every document and index path gathered from successfully
                // processed messages, in the order they were processed.
                return new ImportItems
                {
                    Result     = ActionResult.Success,
                    Documents  = output_file_paths.ToArray(),
                    Indexes = index_file_paths.ToArray()
                };
            }
            catch (Exception e)
            {
                // Any exception thrown by the dialog, the client or the progress item is logged
                // both as an exception and as a user-facing message, and is turned into Cancel.
                context.LogException(LogLevel.Error, e, false);
                context.LogUserErrorMessage($"SelectAndDownloadEmails Ex: {e.Message}");
                return new ImportItems { Result = ActionResult.Cancel };
            }
        }

        /// <summary>
        /// Dialog-free async variant. It reads the first page from GetMessagesAsync using
        /// download_options, then follows GetNextPageAsync until a page is null or empty or the
        /// download limit is reached. Messages that CanProcessEmail rejects are skipped rather than
        /// treated as errors.
        /// </summary>
        internal static async Task<ImportItems>
            DownloadAvailableEmailsAsync(IContext context, IOutlookClient client, EmailDownloadOptions download_options, string save_to_folder, CancellationToken cancellation_token = default(CancellationToken))
        {
            try
            {
                var output_file_paths = new List<string>();
                var index_file_paths  = new List<string>();
                // The progress maximum starts at 1 and is raised page by page through StatusMax
                // once the real counts are known.
                using (var progress = context.ProgressItems.CreateItem("Downloading Email(s) ... Please Wait", "Checking for unread emails", 1, 0, context.OwnerWindow))
                {
                    // Unlike the selection path, a mailbox failure here is also written to the
                    // trace log before progress completes.
                    var get_folder_result = await client.GetMailboxAsync(download_options.Mailbox.Id, download_options.Mailbox.UserId, cancellation_token).ConfigureAwait(false);
                    if (!get_folder_result.Success)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Unable to select mailbox and subfolder: " + get_folder_result.ErrorMessage);
                        progress.Complete("Unable to select mailbox and subfolder: " + get_folder_result.ErrorMessage);
                        return new ImportItems { Result              = ActionResult.Cancel };
                    }

                    var get_messages_result = await client.GetMessagesAsync(null, null, download_options, cancellation_token).ConfigureAwait(false);
                    if (!get_messages_result.Success)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Get available emails list failed: " + get_messages_result.ErrorMessage);
                        progress.Complete("Get available emails list failed: " + get_messages_result.ErrorMessage);
                        return new ImportItems { Result              = ActionResult.Cancel };
                    }

                    var current_page = get_messages_result.Value;
                    if (current_page.Count > 0)
                    {
                        var total_message_count    = 0;
                        var downloaded_message_count = 0;
                        var total_bytes_downloaded = 0;
                        var mailbox_message_number = 0;
                        while (current_page != null && current_page.Count > 0)
                        {
                            context.LogDebugMessage(LogLevel.Trace, $@"Current page message count = {current_page.Count}");
                            var message_count   = current_page.Count;
                            var fetch_next_page = true;
                            // DownloadCountLimit counts only successfully processed messages. For
                            // example, with a limit of 10, 8 already downloaded and a page of 25:
                            // 8 + 25 >= 10, so only the first 2 messages of this page are
                            // considered and no further page is requested. Because the comparison
                            // is >=, a page that exactly reaches the limit also stops paging.
                            // Skipped or null messages within the shortened slice still use up
                            // slots.
                            if (download_options.DownloadCountLimit > 0 && (downloaded_message_count + message_count) >= download_options.DownloadCountLimit)
                            {
                                context.LogDebugMessage(LogLevel.Trace, $@"Restricting download to {download_options.DownloadCountLimit} emails");
                                message_count   = download_options.DownloadCountLimit - downloaded_message_count;
                                fetch_next_page = false;
                            }

                            // total_message_count grows as each page arrives, so the progress text
                            // reads "n of total-so-far" and the bar's maximum expands.
                            // mailbox_message_number keeps counting across pages.
                            total_message_count += message_count;
                            progress.StatusMax = total_message_count;
                            for (var message_index = 0; message_index < message_count; message_index++)
                            {
                                mailbox_message_number++;
                                Message email_item = current_page[message_index];
                                context.LogDebugMessage(LogLevel.Trace, $@"Downloading email {mailbox_message_number} of {total_message_count}");

                                // A null entry is counted toward progress but not toward
                                // downloaded_message_count, so it does not use up the download
                                // limit.
                                if (email_item == null)
                                {
                                    var msg = $"Retrieve email {mailbox_message_number} of {total_message_count} failed";
                                    progress.Update(msg, mailbox_message_number);
                                    context.LogDebugMessage(LogLevel.Warning, msg);
                                    continue;
                                }

                                // The byte total adds the body's character length plus the summed
                                // attachment sizes. When Attachments is null, the ?? adds 0.
                                total_bytes_downloaded += email_item.Body.Content.Length;
                                total_bytes_downloaded += email_item.Attachments?.Select(x => x.Size)?.Sum() ?? 0;

                                // Skipped messages advance the progress bar but are not counted as
                                // downloaded, so a later page can still fill the limit.
                                if (!client.CanProcessEmail(email_item, download_options))
                                {
                                    var progress_msg = $"Skipped email {mailbox_message_number} of {total_message_count}";
                                    context.LogDebugMessage(LogLevel.Trace, progress_msg);

                                    progress.Update(progress_msg, mailbox_message_number);
                                    continue;
                                }

                                var process_email_result = await client.ProcessEmailAsync(email_item, save_to_folder, download_options, null, cancellation_token).ConfigureAwait(false);
                                if (process_email_result.Success)
                                {
                                    output_file_paths.AddRange(process_email_result.Value.output_file_paths.NonNull());
                                    index_file_paths.AddRange(process_email_result.Value.index_file_paths.NonNull());

                                    var progress_msg = $"Retrieved email {mailbox_message_number} of {total_message_count}";
                                    progress.Update(progress_msg, mailbox_message_number);

                                    // This counter is the only one compared against
                                    // DownloadCountLimit in the check at the top of the page loop.
                                    downloaded_message_count++;
                                }
                                else
                                {
                                    // Any processing failure ends the whole run with Cancel and
                                    // discards the paths collected so far, including those from
                                    // earlier pages.
                                    context.LogDebugMessage(LogLevel.Trace, "Download emails failed: " + process_email_result.ErrorMessage);
                                    progress.Complete("Download emails failed");
                                    return new ImportItems { Result = ActionResult.Cancel };
                                }
                            }

                            // Setting current_page to null ends the while loop after a page that
                            // hit the limit.
                            if (fetch_next_page)
                            {
                                current_page = await current_page.GetNextPageAsync(cancellation_token).ConfigureAwait(false);
                            }
                            else
                            {
                                current_page = null;
                            }
                        }

                        // The trace log reports downloaded_message_count, which covers processed
                        // messages only. The completion text below uses total_message_count, which
                        // includes skipped and null entries. For example, 10 considered with 3
                        // skipped logs "Downloaded 7" but completes with "Download of 10 emails
                        // complete".
                        context.LogDebugMessage(LogLevel.Trace, "Total bytes downloaded = " + CommonFunctions.FormatFileSize(total_bytes_downloaded));
                        context.LogDebugMessage(LogLevel.Trace, $@"Downloaded {downloaded_message_count} emails");

                        progress.Complete($@"Download of {total_message_count} emails complete");
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Trace, "No emails found for download");
                        progress.Complete("No emails to download");
                    }
                }

                // Success is returned even when every message was skipped, in which case both
                // arrays are empty.
                return new ImportItems
                {
                    Result     = ActionResult.Success,
                    Documents  = output_file_paths.ToArray(),
                    Indexes = index_file_paths.ToArray()
                };
            }
            catch (Exception e)
            {
                // Any exception, including one raised by paging or by the client's async calls, is
                // logged and reported to the user and becomes Cancel, and any partial results are
                // discarded.
                context.LogException(LogLevel.Error, e, false);
                context.LogUserErrorMessage($"DownloadAvailableEmailsAsync Ex: {e.Message}");
                return new ImportItems { Result = ActionResult.Cancel };
            }
        }
    }
}
