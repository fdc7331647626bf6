using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using PriraTor.AuthorityServer.Client;
using PriraTor.LineItems.Infrastructure;
using PriraTor.Models;
using GalmeVik.Common;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Dialogs;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems.Remoting
{
    /// <summary>
    /// Line Items invokes this class to process input and output documents.
    /// If the grid profile is linked to a live authority server, these function will send or requst any input/output documents to the server.
    /// If the grid profile is local (i.e., KFI matches the current Environment profile, or the authority server or unreachable) grid profiles are handled locally and this class invokes the base implementions
    /// 
    /// These proxy classes are more designed as integration points for the user interface in line items (i.e., right click -> manage input documents ...)
    /// </summary>
    public class AuthorityServerGridProfileManager : GridProfileManager
    {
        public delegate Task<TResult> ClientMethodCallback<TResult>(LineItemsClient client);

        /// <summary>
        /// The offline flag is static, so one manager going offline marks every instance offline.
        /// </summary>
        private static bool _serverOffline;

        /// <summary>
        /// Alias for the grid profile
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// GUID of the grid profile
        /// </summary>
        public Guid Uid { get; }

        public bool ShowWarnings { get; }

        public bool ServerOffline
        {
            get => _serverOffline;
            private set => _serverOffline = value;
        }

        public new GridInputDocumentsProxy InputDocuments { get; private set; }

        public new GridOutputDocumentsProxy OutputDocuments { get; private set; }

        public AuthorityServerGridProfileManager(AppContext context, Kfi kfi, KfiField field, bool show_warnings)
            : base(context, kfi, field)
        {
            Name = field.GridProfileName;
            Uid = Guid.ParseExact(field.GridProfileUid, "D");
            // Warnings are never shown when running as a service, since no user is there to answer
            // the dialog.
            ShowWarnings = show_warnings && ApplicationInstance.RunningAsService == false;
        }

        /// <summary>
        /// Live grid profiles support remote operations so the class are different to the base (local) collection classes
        /// </summary>
        /// <param name="input_documents"></param>
        /// <param name="output_documents"></param>
        protected override void InitCollections(List<GridInputDocument> input_documents, List<GridOutputDocument> output_documents)
        {
            // Both the base and the new-hidden properties are set, so code using either type sees
            // the same proxy.
            base.InputDocuments = InputDocuments = new GridInputDocumentsProxy(this, input_documents);
            base.OutputDocuments = OutputDocuments = new GridOutputDocumentsProxy(this, output_documents);
        }

        internal TResult TryExecuteWithOfflineCheck<TResult>(ClientMethodCallback<TResult> callback)
        {
            return TryExecuteWithOfflineCheck(callback, TimeSpan.FromSeconds(30));
        }

        internal TResult TryExecuteWithOfflineCheck<TResult>(ClientMethodCallback<TResult> callback, TimeSpan timeout)
        {
            // Each call clears the offline flag first, so an explicit server call always makes a
            // fresh attempt.
            ServerOffline = false;

            while (true)
            {
                try
                {
                    using (var client = Context.AuthorityServer.CreateLineItemsClient(timeout))
                    {
                        try
                        {
                            MireTo.DebugMessage("Executing line items client method with offline check", MessageSeverity.InfoDetail);                            
                            // The callback runs on the thread pool and is waited on synchronously.
                            return Task.Run(() => callback(client)).GetAwaiter().GetResult();
                        }
                        catch (HttpRequestException ex) when (ex.InnerException is WebException wex)
                        {
                            // The inner WebException is rethrown so the ConnectFailure filter
                            // below can catch it. Rethrowing loses the original stack trace.
                            throw wex;
                        }
                        catch (AggregateException aex)
                        {
                            // Flatten exposes only the first inner exception, so any others are
                            // dropped.
                            throw aex.Flatten().InnerException;
                        }
                    }
                }
                catch (WebException ex) when (ex.Status == WebExceptionStatus.ConnectFailure)
                {
                    if (ShowWarnings)
                    {
                        MireTo.DebugMessage("Authority Server appears to be offline. Prompting user if they would like to retry", MessageSeverity.ErrorSevere);                        

                        // supply some options to let the user try again or go into offline mode
                        using (var msg_window = new CustomMessageBox_Dialog())
                        {
                            var dialog_buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton>
                            {
                                new CustomMessageBox_Dialog.CustomMessageBoxButton("Retry", "", true),
                                new CustomMessageBox_Dialog.CustomMessageBoxButton("Go Offline", "", true)
                            };

                            // Button index 0 is Retry and index 1 is Go Offline, and the code
                            // tests for them in that order.
                            int dialog_result = msg_window.ShowCustomMessageBoxDialog(Context, SimpleNativeWindow.UnsureOwner(), "Unable to contact Authority Server. Do you want to try again or go offline?\n\nWARNING: Changes in offline mode will be lost on next successful connection.", dialog_buttons, CustomMessageBox_Dialog.CustomMessageBoxIcons.Exclamation, 0, 1, "Unable to Contact Authority Server");

                            // if the result is 0 then retry back to the callback
                            if (dialog_result == 0) continue;
                        }
                    }

                    // if not showing warnings, or the result is 1 then report we are now offline so the system can switch modes and then subsequently throw an exception
                    ServerOffline = true;
                    // After the flag is set, the exception signals the offline state to the
                    // caller. The caller's catch logs it and stops.
                    throw new AuthorityServerOfflineException(ex);
                }
            }
        }

        internal void ReportError<T>(ApiResult<T> api_result)
        {
            // Only these two error codes produce a dialog. Other codes are reported only through
            // the log written by the caller.
            if (ShowWarnings == false) return;

            switch (api_result.ErrorCode)
            {
                case "DUPLICATE_KEY":
                    MessageBox.Show("Unable to save changes to Authority Server, entry has an invalid or duplicate key.",
                        "", MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    break;

                case "CONCURRENT_MODIFICATION":
                    MessageBox.Show("Unable to save changes to Authority Server, entry was modified by another user.",
                        "", MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    break;
            }
        }
    }
}
