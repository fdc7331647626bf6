/*
 * Holds the session a back end works with: either an authentication token with a host address, or
 * a native session handle.
 */
using System;

namespace LivelinkECM.Interfaces
{
    public class SessionInfo
    {

        #region Constructors

        /// <summary>
        /// SessionHandle stays at IntPtr.Zero with this constructor.
        /// </summary>
        public SessionInfo(string authentication_token, string host_address)
        {
            this.AuthenticationToken = authentication_token;
            this.HostAddress = host_address;
        }

        /// <summary>
        /// AuthenticationToken and HostAddress stay null here, which tells this form apart from the
        /// token form.
        /// </summary>
        public SessionInfo(IntPtr session_handle)
        {
            this.SessionHandle = session_handle;
        }

        #endregion

        #region Public Properties

        public string AuthenticationToken { get; set; }

        public IntPtr SessionHandle { get; set; }

        public string HostAddress { get; set; }

        #endregion
    }



}
