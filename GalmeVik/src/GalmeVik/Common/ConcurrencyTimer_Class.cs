/*
 * Runs a background license heartbeat. StartTimer records the server endpoint and turns the two
 * minute settings into negative offsets, then a thread-pool timer checks once a minute whether a
 * renewal is due. A renewal is attempted only while LicenseIsValid is set. Success moves
 * _lastHeartbeat to now, and failure back-dates it so the next attempt comes sooner. Failures are
 * appended to an error log that callers read through ErrorMessages and HasErrors, and StopTimer or
 * Dispose halts the timer.
 */
using System;
using PriraTor.Models;

namespace GalmeVik.Common
{
    public class ConcurrencyTimer_Class : IDisposable
    {
        /// <summary>
        /// Volatile because the timer callback writes it on a thread-pool thread while callers read
        /// or clear it.
        /// </summary>
        private volatile string _errorMessages = "";
        private System.Threading.Timer _concurrencyTimer;
        private int _heartbeatOffset = -9;
        private int _retryMinutesOffset = -7;
        /// <summary>
        /// _lastHeartbeat decides when the next attempt is due and may be back-dated after a
        /// failure; _lastSuccessfulHeartbeat moves only on success and feeds
        /// MinutesSinceLastHeartbeat.
        /// </summary>
        private DateTime _lastHeartbeat;
        private DateTime _lastSuccessfulHeartbeat;
        private GalmeVik.AuthorityServer.AuthorityServerEndpointOptions _serverEndpoint;
        private volatile bool _licenseIsValid;

        public bool StartTimer(GalmeVik.AuthorityServer.AuthorityServerEndpointOptions server_endpoint, int minutes_between_heartbeats, int minutes_before_retry)
        {
            _serverEndpoint = server_endpoint;

            _lastHeartbeat = DateTime.Now;
            _lastSuccessfulHeartbeat = DateTime.Now;

            _heartbeatOffset = -minutes_between_heartbeats;

            // Example: 10 minutes between heartbeats and 2 before retry give -8, so a failure
            // back-dates _lastHeartbeat by 8 minutes and the 10-minute check passes about 2
            // minutes later; when the retry is not shorter, the offset is -10 and the retry is due
            // at the next tick.
            if (minutes_between_heartbeats > minutes_before_retry)
            {
                _retryMinutesOffset = minutes_before_retry - minutes_between_heartbeats;
            }
            else
            {
                _retryMinutesOffset = -minutes_between_heartbeats;
            }

            try
            {
                // First tick after 61 seconds, then every 60 seconds, so due times are only
                // checked to the minute.
                _concurrencyTimer = new System.Threading.Timer(ConcurrencyTimer_Timer, null, 61000, 60000);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool StopTimer()
        {
            try
            {
                _concurrencyTimer?.Dispose();
                _concurrencyTimer = null;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string ErrorMessages => _errorMessages;
        public void ClearErrors()
        {
            _errorMessages = "";
        }
        public bool HasErrors => _errorMessages.Length > 0;

        public bool LicenseIsValid
        {
            get { return _licenseIsValid; }
            set { _licenseIsValid = value; }
        }

        public int MinutesSinceLastHeartbeat
        {
            // Convert.ToInt32 rounds to the nearest integer with halves to even, so 2.5 minutes
            // reports 2 and 2.6 reports 3.
            get { return Convert.ToInt32((DateTime.Now - _lastSuccessfulHeartbeat).TotalMinutes); }
        }

        private void ConcurrencyTimer_Timer(Object state)
        {
            // Ticks do nothing until a caller sets LicenseIsValid.
            if (_licenseIsValid)
            {
                if (DateTime.Now.AddMinutes(_heartbeatOffset) > _lastHeartbeat)
                    SendHeartbeat();
            }
        }

        private bool SendHeartbeat()
        {
            bool success = false;

            try
            {
                using (var client = GalmeVik.AuthorityServer.AuthorityServerUtil.CreateLicenseClient(_serverEndpoint))
                {
                    var result = client.RenewLicense();
                    if (result.Success)
                    {
                        MireTo.DebugMessage("License heartbeat succeeded", MessageSeverity.InfoDetail);
                        _lastHeartbeat = DateTime.Now;
                        _lastSuccessfulHeartbeat = DateTime.Now;
                    }
                    else
                    {
                        MireTo.DebugMessage("License heartbeat failed", MessageSeverity.WarnNormal);
                        _errorMessages = _errorMessages + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + " - Error sending concurrent license heartbeat: " + result.ErrorMessage + Environment.NewLine;
                        _lastHeartbeat = DateTime.Now.AddMinutes(_retryMinutesOffset);
                    }
                }
            }
            catch (Exception error)
            {
                // An exception leaves _lastHeartbeat unchanged, so the due check still passes and
                // the renewal is tried again at the next tick.
                _errorMessages = _errorMessages + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + " - Error sending concurrent license heartbeat: " + error.Message + " - " + error.StackTrace + Environment.NewLine;
            }

            return success;
        }

        #region IDisposable Support
        private bool _isDisposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    try
                    {
                        _concurrencyTimer?.Dispose();
                        _concurrencyTimer = null;
                    }
                    catch { }
                }
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

    }
}
