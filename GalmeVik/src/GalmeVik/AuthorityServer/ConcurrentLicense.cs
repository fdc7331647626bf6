/*
 * Obtains and keeps a concurrent (seat-limited) license from an authority server.
 * TrySetLicenseServerUri sets ServerEndpoint, which Acquire, ReleaseLicense, StartHeartbeat and
 * PromptToReacquire then use, so it has to be called first. Acquire downloads the license text,
 * loads and validates it locally, then grabs a seat with a rewritten key. Check repeats Acquire
 * when the heartbeat or the last check is stale, and otherwise reloads the license with an empty
 * path and text. PromptToReacquire shows a dialog and retries until the user continues or exits,
 * or the license becomes valid. Dispose releases the heartbeat timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.AuthorityServer.Client;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using PriraTor.AuthorityServer.Contracts;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.AuthorityServer
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("38C55C58-8C47-4980-8205-204714905901")]
    [ComVisible(true)]
    public class ConcurrentLicense : ConcurrentLicenseInterface, IDisposable
    {
        /// <summary>
        /// Created by StartHeartbeat and set back to null when its start fails or on Dispose. While
        /// it is null, Check relies only on LastCheck and skips syncing LicenseIsValid.
        /// </summary>
        private ConcurrencyTimer_Class _licenseTimer;
        private bool _isDisposed;
        public AuthorityServerEndpointOptions ServerEndpoint { get; private set; }

        /// <summary>
        /// ServerEndpoint is cleared first, so a null, empty or non-absolute value such as
        /// "server/api" leaves it null and returns false. Only the invalid non-empty case is
        /// logged.
        /// </summary>
        public bool TrySetLicenseServerUri(string server_uri, string tenant_id)
        {
            ServerEndpoint = null;
            if (!string.IsNullOrEmpty(server_uri))
            {
                if (Uri.TryCreate(server_uri, UriKind.Absolute, out Uri uri))
                {
                    MireTo.DebugMessage(String.Format("License server URL is set to {0}", uri), PriraTor.Models.MessageSeverity.InfoDetail);
                    ServerEndpoint = new AuthorityServerEndpointOptions(uri, tenant_id);
                    return true;
                }

                MireTo.DebugMessage("Licensing server url '" + server_uri + "' is not valid", PriraTor.Models.MessageSeverity.ErrorSevere);
            }

            return false;
        }


        /// <summary>
        /// Set only after a successful grab. Its default DateTime.MinValue is far more than 120
        /// seconds in the past, so the first Check always calls Acquire.
        /// </summary>
        public DateTime LastCheck { get; private set; }
        public DateTime LastHeartbeat { get; private set; }


        /// <summary>
        /// Becomes true only after a successful grab, and false after a rejected grab or a
        /// completed release. A failed download or an exception leaves it unchanged.
        /// </summary>
        public bool HasLicense { get; private set; }

        /// <summary>
        /// Status is never assigned on success, so it keeps its default None, which Check reads as
        /// success. server_name is written through the ref only when the file download succeeds.
        /// </summary>
        public AcquireConcurrentLicenseResult Acquire(ref string server_name)
        {
            try
            {
                AcquireConcurrentLicenseResult result = new AcquireConcurrentLicenseResult()
                { Errors = new List<string>() };

                using (var client = AuthorityServerUtil.CreateLicenseClient(ServerEndpoint))
                {
                    var get_result = client.GetFile();
                    if (get_result.Success)
                    {
                        result.Value = get_result.Value.Text;
                        server_name = get_result.Value.ServerName;

                        // The license name is the running executable's file name without its
                        // extension.
                        var license_name_ = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);

                        result.LoadLicenseResult = LicenseUtil.LoadLicense("", ApplicationInstance.ApplicationPath,
                            ApplicationInstance.ApplicationInstanceName, license_name_,
                            ApplicationInstance.InstanceNumber,
                            server_name, result.Value);

                        // An invalid license returns early with status Invalid, before any seat is
                        // requested, and HasLicense is left as it was.
                        if (!result.LoadLicenseResult.IsValid)
                        {
                            result.Value = null;
                            result.Errors.AddRange(result.LoadLicenseResult.ErrorMessages);
                            result.Status = AcquireConcurrentLicenseErrors.Invalid;
                            return result;
                        }

                        // Replaces the trailing ".digits" of the license text with the loaded
                        // ConcurrentLimit. For example, text ending "abc.5" with a limit of 10
                        // becomes "abc.10". Text without trailing digits is left unchanged, and a
                        // null License interpolates to "abc.".
                        var pattern = @"\.\d+$";
                        var lic_key = Regex.Replace(result.Value, pattern,
                            $".{result.LoadLicenseResult.License?.ConcurrentLimit}");

                        // Both timestamps get the same moment, so the 120-second window in Check
                        // restarts from here.
                        if (client.GrabLicense(lic_key).Success)
                        {
                            LastCheck = DateTime.Now;
                            LastHeartbeat = LastCheck;
                            HasLicense = true;
                            return result;
                        }

                        result.Errors.Add("Could not grab concurrent license");

                        result.Value = null;
                        result.Status = AcquireConcurrentLicenseErrors.Rejected;
                        HasLicense = false;
                    }
                    else
                    {
                        result.Errors.Add(String.Format("Could not get license file from server '{0}'\n{1}",
                            ServerEndpoint.BaseAddress, get_result.ErrorMessage));
                        result.Value = null;

                        // A failed download that still got HTTP 200 means the server answered but
                        // refused, so it is Rejected. Any other status code is reported as
                        // ServerNotFound.
                        if (get_result.HttpStatusCode == HttpStatusCode.OK)
                        {
                            result.Status = AcquireConcurrentLicenseErrors.Rejected;
                        }
                        else
                        {
                            result.Status = AcquireConcurrentLicenseErrors.ServerNotFound;
                        }
                    }

                    // Reached only on the failure paths; every success returns earlier.
                    MireTo.DebugMessage(
                        $"{string.Join(", ", result.Errors)}: {get_result.ErrorMessage}", PriraTor.Models.MessageSeverity.ErrorSevere);
                }

                return result;
            }
            catch (Exception exp)
            {
                // Any exception becomes status Other with a single message. Value and
                // LoadLicenseResult stay null, so callers must expect a null LoadLicenseResult.
                MireTo.DebugError(exp);

                return new AcquireConcurrentLicenseResult()
                {
                    Errors = new List<string>() { exp.Message },
                    Status = AcquireConcurrentLicenseErrors.Other
                };
            }
        }

        /// <summary>
        /// None is the default value and means success. PromptToReacquire gives Timeout the same
        /// text as ServerNotFound.
        /// </summary>
        public enum AcquireConcurrentLicenseErrors
        {
            None,
            ServerNotFound,
            Timeout,
            Invalid,
            Rejected,
            Other
        }

        public class AcquireConcurrentLicenseResult
        {
            /// <summary>
            /// Holds the downloaded license text only on success; every failure path sets it to
            /// null.
            /// </summary>
            public string Value { get; set; }

            public AcquireConcurrentLicenseErrors Status { get; set; }
            public List<string> Errors { get; set; }
            public LoadLicenseResult LoadLicenseResult { get; set; }
        }


        /// <summary>
        /// Exceptions are logged and swallowed. If the release throws, HasLicense stays true.
        /// </summary>
        public void ReleaseLicense()
        {
            try
            {
                using (var client = AuthorityServerUtil.CreateLicenseClient(ServerEndpoint))
                {
                    MireTo.DebugMessage(String.Format("Releasing license from server '{0}'", ServerEndpoint.BaseAddress),
                        PriraTor.Models.MessageSeverity.InfoDetail);
                    client.ReleaseLicense();
                    HasLicense = false;
                }
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
            }
        }




        /// <summary>
        /// Each call builds a new timer, seeded with the current license's validity. The arguments
        /// 9 and 2 are passed through unchanged. On a failed start the timer's errors are logged,
        /// then the timer is stopped and dropped, so Check falls back to LastCheck alone.
        /// </summary>
        public bool StartHeartbeat(ApplicationLicense current_license)
        {
            try
            {
                _licenseTimer = new ConcurrencyTimer_Class();
                _licenseTimer.LicenseIsValid = current_license.IsValid;
                if (_licenseTimer.StartTimer(ServerEndpoint, 9, 2))
                {
                    return true;
                }

                DebugTimerErrors(_licenseTimer);
                _licenseTimer.StopTimer();
                _licenseTimer = null;
                MireTo.DebugMessage("Failed to start License Heartbeat", PriraTor.Models.MessageSeverity.ErrorSevere);
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
            }

            return false;
        }

        /// <summary>
        /// Splits the timer's error text into lines, skips blank ones, logs each as a warning, then
        /// clears them so the same errors are not logged again.
        /// </summary>
        private static void DebugTimerErrors(ConcurrencyTimer_Class license_timer)
        {
            try
            {
                if (license_timer != null &&
                    license_timer.HasErrors)
                {
                    if (license_timer.HasErrors)
                    {
                        license_timer.ErrorMessages
                            .SplitLines()
                            .Where(l => !string.IsNullOrWhiteSpace(l))
                            .ToList()
                            .ForEach(e => MireTo.DebugMessage(e, PriraTor.Models.MessageSeverity.WarnNormal));
                        license_timer.ClearErrors();
                    }
                }
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
            }
        }

        /// <summary>
        /// Valid starts from the context license. The lifted comparison is false when there is no
        /// timer, so then only the 120-second rule applies. For example, LastCheck 10:00:00 and now
        /// 10:01:30 is 90 s and skips Acquire, while 10:02:01 is 121 s and calls it. Math.Abs also
        /// triggers Acquire when the clock moves back past 120 s.
        /// </summary>
        public ConcurrentLicenseResult Check(AppContext context)
        {
            var result = new ConcurrentLicenseResult()
            {
                Valid = context.License?.IsValid ?? false,
            };

            if (_licenseTimer?.MinutesSinceLastHeartbeat > 20 ||
                Math.Abs((DateTime.Now - LastCheck).TotalSeconds) > 120d)
            {
                var server_name_ = "";

                result.AcquireResult = Acquire(ref server_name_);
                // Failure is any status other than None, or an empty license text even with status
                // None.
                if (result.AcquireResult.Status != AcquireConcurrentLicenseErrors.None ||
                    string.IsNullOrEmpty(result.AcquireResult.Value))
                {
                    result.Valid = false;
                    result.Errors = result.AcquireResult.Errors.ToList();
                    var offlineMsg = "Lost connection to License Server";
                    result.Errors.Add(offlineMsg);
                    MireTo.DebugMessage(offlineMsg, PriraTor.Models.MessageSeverity.ErrorSevere);
                    result.NoServerConnection = true;

                    // After a failed Acquire the license is reloaded with empty path and text. The
                    // context license's LicensedName is passed in the server-name position, and
                    // the result is applied so the context reflects it.
                    var license_path_ = "";

                    var server_name = ApplicationInstance.ApplicationInstanceName;
                    var license_name_ =
                        Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);
                    var id_ = ApplicationInstance.InstanceNumber;
                    var loadLicenseResult = LicenseUtil.LoadLicense(license_path_, ApplicationInstance.ApplicationPath,
                        server_name, license_name_, id_,
                        context.License.LicensedName, "");

                    context.License.ApplyLicenseLoadResult(loadLicenseResult);
                    result.Errors.AddRange(loadLicenseResult.ErrorMessages);
                }
                else
                {
                    // On success the loaded result replaces the context license, and Valid is read
                    // again from it.
                    context.License.ApplyLicenseLoadResult(result.AcquireResult.LoadLicenseResult);
                    result.Valid = context.License?.IsValid ?? false;
                }
                // Runs after either branch, so the context license is always marked Concurrent
                // after a re-acquire.
                context.License.License.LicenseType = PriraTor.Licensing.Models.LicenseTypes.Concurrent;
            }

            // Keeps the timer's validity in step with the context on every Check, even when no
            // re-acquire happened.
            if (_licenseTimer != null)
            {
                _licenseTimer.LicenseIsValid = context.License.IsValid;
            }

            return result;
        }

        /// <summary>
        /// Returns false only when the user chooses to exit. If the dialog throws, both flags stay
        /// false, so Acquire is retried and the loop repeats while the license is still invalid.
        /// </summary>
        public bool PromptToReacquire(AppContext context, string license_path, string server_name,
            AcquireConcurrentLicenseResult acquire_result,
            IWin32Window owner)
        {
            // result becomes true when the dialog returns Continue or Error. exitApplication
            // becomes true only when it returns ExitPriraTor.
            var result = false;
            var exitApplication = false;

            do
            {
                // Connect again

                var header = "Could not obtain a license";

                // Invalid and any unlisted status, such as None or Other, share the default text.
                var message = "The license server '" + ServerEndpoint.BaseAddress.Host + "' ";
                switch (acquire_result.Status)
                {
                    case AcquireConcurrentLicenseErrors.ServerNotFound:
                    case AcquireConcurrentLicenseErrors.Timeout:
                        message +=
                            "is offline or not responding\n\nPlease contact your local administrator for assistance";
                        break;
                    case AcquireConcurrentLicenseErrors.Rejected:
                        message += "refused the license request";
                        break;
                    case AcquireConcurrentLicenseErrors.Invalid:
                    default:
                        message += "is unable to provide a valid license";
                        break;
                }

                // Details are appended only when at least one error string is non-empty, but then
                // all errors are joined, empty ones included.
                if (acquire_result.Errors?.Any(e => !string.IsNullOrEmpty(e)) == true)
                {
                    message += "\n\nDetails: " + string.Join("\n", acquire_result.Errors);
                }

                MireTo.DebugMessage("Showing Unlicensed Dialog", PriraTor.Models.MessageSeverity.InfoDetail);
                var dr = UnlicensedDialogResult.NotSet;
                try
                {
                    using (var unlicensedDialog = new Unlicensed_Dialog())
                    {
                        unlicensedDialog.ShowInTaskbar = true;
                        dr = unlicensedDialog.ShowUnlicensedDialog(context, owner, header, message);
                        result = dr == UnlicensedDialogResult.Continue || dr == UnlicensedDialogResult.Error;
                        exitApplication = dr == UnlicensedDialogResult.ExitPriraTor;
                    }
                }
                catch (Exception exp)
                {
                    MireTo.DebugError(exp);
                }

                MireTo.DebugMessage("Unlicensed Dialog Closed", PriraTor.Models.MessageSeverity.InfoDetail);

                // Retries only when the dialog neither continued nor exited. Acquire may update
                // server_name through the ref, and an empty name falls back to the endpoint host.
                // Acquire's own load result is reused when present; otherwise the license is
                // loaded from license_path with the text, which is null after a failure.
                if (!result && !exitApplication)
                {
                    acquire_result = Acquire(ref server_name);
                    var value = acquire_result.Value;
                    if (string.IsNullOrEmpty(server_name))
                    {
                        server_name = ServerEndpoint.BaseAddress.Host;
                    }

                    var license_name_ =
                        Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);

                    var licenseLoadResult = acquire_result.LoadLicenseResult ?? LicenseUtil.LoadLicense(license_path,
                        ApplicationInstance.ApplicationPath,
                        ApplicationInstance.ApplicationInstanceName, license_name_,
                        ApplicationInstance.InstanceNumber,
                        server_name, value);

                    context.License.ApplyLicenseLoadResult(licenseLoadResult);

                    // Only add errors if we didn't already add them in the Acquire result
                    if (!ReferenceEquals(licenseLoadResult, acquire_result.LoadLicenseResult)
                        && licenseLoadResult != null
                        && licenseLoadResult.ErrorMessages.Any())
                    {
                        acquire_result.Errors.AddRange(licenseLoadResult.ErrorMessages);
                    }
                }
            } while (!result && !exitApplication && !context.License.IsValid);

            // Continue and Error both end the loop with result true, so this returns true even
            // while the license is still invalid.
            return !exitApplication;
        }

        /// <summary>
        /// Throws InvalidOperationException when ServerEndpoint.IsConfigured() reports false.
        /// </summary>
        private void GuardAgainstNullServerUri()
        {
            if (!ServerEndpoint.IsConfigured())
            {
                throw new InvalidOperationException(
                    "Licensing server url is required to perform this operation."
                );
            }
        }

        /// <summary>
        /// Safe to call more than once: after the first call the flag blocks further work.
        /// Exceptions from disposing the timer are swallowed, and the flag is set even when
        /// disposing is false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    try
                    {
                        this._licenseTimer?.Dispose();
                        this._licenseTimer = null;
                    }
                    catch
                    {
                    } // catch possible exceptions while stopping the timers
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }

        /// <summary>
        /// Errors is assigned only on the failed re-acquire path. It stays null when no re-acquire
        /// happens or when the re-acquire succeeds.
        /// </summary>
        public class ConcurrentLicenseResult
        {
            public bool Valid { get; set; }
            public bool NoServerConnection { get; set; }
            public List<string> Errors { get; set; }
            public AcquireConcurrentLicenseResult AcquireResult { get; set; }
        }
    }

    /// <summary>
    /// Only passes its message to the base Exception.
    /// </summary>
    public class IDCounterException : Exception
    {
        public IDCounterException(string message) : base(message)
        {
        }
    }
}
