/*
 * Implements __REApplicationMT by forwarding the UserLogin and UserLogout callbacks to two
 * separate public delegate fields, each called with no arguments. If a field is null, the matching
 * callback does nothing.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden marks the type as hidden in the type library, so type library browsers do not list
    /// it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __REApplicationMT_SinkHelper : __REApplicationMT
    {
        public __REApplicationMT_UserLoginEventHandler m_UserLoginDelegate;
        public __REApplicationMT_UserLogoutEventHandler m_UserLogoutDelegate;
        public int m_dwCookie;

        public void UserLogin()
        {
            if (this.m_UserLoginDelegate != null)
            {
                this.m_UserLoginDelegate();
                return;
            }
        }

        /// <summary>
        /// This works independently of the login delegate: assigning only one of the two leaves the
        /// other callback as a no-op.
        /// </summary>
        public void UserLogout()
        {
            if (this.m_UserLogoutDelegate != null)
            {
                this.m_UserLogoutDelegate();
                return;
            }
        }

        internal __REApplicationMT_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UserLoginDelegate = null;
            this.m_UserLogoutDelegate = null;
        }
    }
}
