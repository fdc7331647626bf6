/*
 * Tracks how many pages or documents have been used against a quota held by a throughput server,
 * and decides whether work may go on. AddDocument queues each processed document and calls
 * IncrementCounter, which sends the queue with the local count, quota and expiry. The queue and
 * the failure count reset only after a successful reply, so documents from failed attempts are
 * sent again with the next one. UpdateCounterStatus only reads the server's count. Both calls
 * replace CurrentCount with the server's value, which Check then compares with Quota.
 * ServerEndpoint must be set before either network call.
 */
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Settings;
using System.Runtime.InteropServices;

namespace GalmeVik.AuthorityServer
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through ThroughputContextInterface.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("58294310-A059-41E1-B953-8076A55E4035")]
    public class ThroughputContext : ThroughputContextInterface
    {
        private static readonly char[] PATH_SEPARATORS = { '\\', '/' };

        // Turns on throughput mode logic - used with pages or docs (docs until doc splitter added)
        public bool ThroughputMode { get; set; }

        // Count and quota includes pages, otherwise just documents
        public bool PageMode { get; set; }

        // Server we are connecting with, usually set from the app context
        public AuthorityServerEndpointOptions ServerEndpoint { get; internal set; }

        // Counter Name e.g. HMACSHA1 - license/guid/counter.dat
        public string CounterName { get; set; }

        // Date the counter was created to find out the quota period start
        public DateTime Created { get; set; }

        // Date the quota period expires
        public DateTime Expires { get; set; }

        // Quota of pages/files allowed
        public int Quota { get; set; }

        // Current count of pages/files used in the current quota period
        public int CurrentCount { get; set; }

        // Number of consecutive failed attempts to talk to the throughput server
        private int NumberOfTries { get; set; }

        // Records of the consecutive counter increments when it can't commit yet
        private List<ThroughputDocument> Documents { get; set; }

        /// <summary>
        /// Starts outside throughput and page mode with an empty pending list, so AddDocument can
        /// append straight away.
        /// </summary>
        public ThroughputContext()
        {
            ThroughputMode = false;
            PageMode = false;
            Documents = new List<ThroughputDocument>();
        }

        // This is designed to remove the device specific part of the license, leaving the license key + counter
        // This counter can then be hashed so we don't store sensitive data in the filename
        public string GetCounterName(string license_string)
        {
            // Cuts off everything from the last '.', so "AAA.BBB.CCC" becomes "AAA.BBB". If there
            // is no '.', LastIndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
            // That exception is logged, and the whole string is hashed. Afterwards every character
            // outside a-z and 0-9 is removed from the hash, in either case.
            try
            {
                // Strip off the device fingerprint
                license_string = license_string.Substring(0, license_string.LastIndexOf('.'));
            }
            catch (ArgumentOutOfRangeException ex)
            {
                MireTo.DebugError("This license appears not to be a concurrent license");
                MireTo.DebugError(ex);
            }

            // Ensure the counter name is acceptable for a filename
            return Regex.Replace(CommonFunctions.CalculateHmacHash(license_string, @"PriraTor Authority Server"), @"[^a-z0-9]", "", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// The document is kept in Documents until an increment succeeds. After two failed calls
        /// the third sends all three documents.
        /// </summary>
        public void AddDocument(string filename, int pages)
        {
            // Record the added document
            Documents.Add(new ThroughputDocument() { Filename = filename, Pages = pages });

            if (IncrementCounter())
            {
                MireTo.DebugMessage(@"Clearing throughput document list and tries counter", MessageSeverity.InfoDetail);
                // Throughput done, clear the transient document list
                Documents.Clear();
                NumberOfTries = 0;
            }
        }

        /// <summary>
        /// Runs before each request, so it counts the attempt in progress. Two failures followed by
        /// a success log "after 3 tries".
        /// </summary>
        private void IncrementTries()
        {
            ++NumberOfTries;
            MireTo.DebugMessage($@"Number of tries to contact the throughput server: {NumberOfTries}", MessageSeverity.InfoDetail);
        }

        private void ClearTries()
        {
            NumberOfTries = 0;
            MireTo.DebugMessage($@"Clearing throughput number of tries", MessageSeverity.InfoDetail);
        }

        /// <summary>
        /// Read-only query of the server count. Returns true only for a successful reply. Any
        /// failure is logged and gives false, with CurrentCount unchanged.
        /// </summary>
        public bool UpdateCounterStatus()
        {
            var success = false;

            // The endpoint is read outside the try, so an unset ServerEndpoint throws to the
            // caller rather than being logged here.
            using (var client = new ThroughputClient(ServerEndpoint.ToClientOptions(5)))
            {
                try
                {
                    MireTo.DebugMessage("Updating throughput counter", MessageSeverity.InfoDetail);

                    IncrementTries();

                    // Send the update request to the server
                    var download_task = Task.Run(async () => await client.CheckCounterAsync(CounterName));
                    var result = download_task.Result;

                    // Cleared as soon as any reply arrives, even an unsuccessful one.
                    // IncrementCounter clears only on success.
                    ClearTries();

                    if (result.Success)
                    {
                        CurrentCount = result.Value.Count;
                        success = true;

                        // The integer CurrentCount*100 is divided by a float Quota, so 425 of 500
                        // shows 85.0%. A Quota of 0 gives infinity or NaN rather than an
                        // exception.
                        MireTo.DebugMessage($@"Counter updated: used {CurrentCount} of {Quota}"
                                           + $@" {(PageMode ? "pages" : "documents")} ({CurrentCount*100/Convert.ToSingle(Quota):f1}%)", MessageSeverity.InfoDetail);
                    }
                    else
                        MireTo.DebugMessage(@"Couldn't update counter: " + result.ErrorMessage, MessageSeverity.InfoDetail);
                }
                catch (AggregateException ex)
                {
                    // Flatten unwraps nested AggregateExceptions, and only the first inner
                    // exception's message is logged.
                    MireTo.DebugMessage(@"Failed to check counter: " + ex.Flatten().InnerException.Message, MessageSeverity.ErrorSevere);
                }
                catch (Exception ex)
                {
                    MireTo.DebugMessage(@"Failed to check counter: " + ex.Message, MessageSeverity.ErrorSevere);
                }
            }


            return success;
        }

        /// <summary>
        /// Returns true only when the server accepts the increment. On any failure Documents is
        /// left intact, so AddDocument resends it next time.
        /// </summary>
        public bool IncrementCounter()
        {
            var success = false;
            var request = new ThroughputStatus()
            {
                CounterName = CounterName,
                PageMode = PageMode,
                Count = CurrentCount,
                Quota = Quota,
                Expires = Expires,
                Documents = Documents
            };

            using (var client = new ThroughputClient(ServerEndpoint.ToClientOptions(5)))
            {
                try
                {
                    MireTo.DebugMessage("Updating throughput counter", MessageSeverity.InfoDetail);

                    IncrementTries();

                    // Send the update request to the server
                    var download_task = Task.Run(async () => await client.IncrementCounterAsync(CounterName, request));
                    var result = download_task.Result;

                    if (result.Success)
                    {
                        // The server's count replaces the local one, which was sent only as part
                        // of the request.
                        CurrentCount = result.Value.Count;
                        MireTo.DebugMessage($@"Counter updated after {NumberOfTries} tries: used {CurrentCount} of {Quota}" +
                                           $@" {(PageMode ? "pages" : "documents")} ({CurrentCount*100/Convert.ToSingle(Quota)}%)", MessageSeverity.InfoDetail);

                        // Cleared only after success, so consecutive failures keep adding to the
                        // count shown in the next success message.
                        ClearTries();
                        success = true;
                    }
                    else
                    {
                        MireTo.DebugMessage("Couldn't update throughput counter, will try again later.", MessageSeverity.InfoDetail);
                    }
                }
                catch (AggregateException ex)
                {
                    MireTo.DebugMessage(@"Failed to update counter: " + ex.Flatten().InnerException.Message, MessageSeverity.ErrorSevere);
                }
                catch (Exception ex)
                {
                    MireTo.DebugMessage(@"Failed to update counter: " + ex.Message, MessageSeverity.ErrorSevere);
                }
            }

            return success;
        }

        /// <summary>
        /// Returns false when the quota is exceeded or anything throws. Otherwise it returns true,
        /// including at exactly the quota.
        /// </summary>
        public bool Check(Common.AppContext context)
        {
            try
            {
                // Check throughput quota has not been exceeded
                MireTo.DebugMessage(@"Checking if throughput quota has been exceeded", MessageSeverity.InfoDetail);

                var type = PageMode ? "pages" : "documents";

                // Strictly greater: with Quota 100, a count of 100 passes and 101 is blocked.
                if (CurrentCount > Quota)
                {
                    MireTo.LogWarningAndShowUser($"The quota of {Quota} {type} has been exceeded", ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                    return false;
                }

                // With Quota 1000, counts 951–1000 give the 95% message and 851–950 the 85%
                // message. The else-if means only one band applies per call.
                if (CurrentCount > Quota * 0.95)
                {
                    var message_95 = $@"You have reached 95% of the available quota of {Quota} {type}.";

                    // The flag is saved with the app settings, so the popup appears once and later
                    // calls only log the message.
                    if (!context.Settings.WarnedQuota95Percent)
                    {
                        MireTo.LogWarningAndShowUser(message_95, ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);

                        context.Settings.WarnedQuota95Percent = true;
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                    }
                    else
                    {
                        MireTo.DebugMessage(message_95, MessageSeverity.ErrorSevere);
                    }
                }
                else if (CurrentCount > Quota * 0.85)
                {
                    var message_85 = $@"You have reached 85% of the available quota of {Quota} {type}.";

                    if (!context.Settings.WarnedQuota85Percent)
                    {
                        MireTo.LogWarningAndShowUser(message_85, ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);

                        context.Settings.WarnedQuota85Percent = true;
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                    }
                    else
                    {
                        MireTo.DebugMessage(message_85, MessageSeverity.ErrorSevere);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
