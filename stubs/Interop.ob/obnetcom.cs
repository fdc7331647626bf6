// Stand-in for ob.obnetcom, the TelmeVel COM application object (type library "ob"). Only the member
// the TelmeVel plug-in calls: set_user, which sets the user the later API calls run as.
namespace ob
{
    public class obnetcom
    {
        public string User { get; private set; }

        /// <summary>
        /// Sets the current TelmeVel user; false when no user name is given.
        /// </summary>
        public bool set_user(string username, string password)
        {
            if (string.IsNullOrEmpty(username))
                return false;

            User = username;
            return true;
        }
    }
}
