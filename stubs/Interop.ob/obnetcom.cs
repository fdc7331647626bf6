// Stand-in for ob.obnetcom, the TelmeVel COM application object (type library "ob"), written from the TelmeVel
// plug-in's calls. Only the member the plug-in calls: set_user, which signs the user in against the users of the
// stand-in's store (Store.cs); the later record calls run as that user.
namespace ob
{
    public class obnetcom
    {
        /// <summary>
        /// Sets the current TelmeVel user; false for an unknown user or a wrong password.
        /// </summary>
        public bool set_user(string username, string password)
        {
            Store.User = Store.CheckUser(username, password) ? username : null;
            return Store.User != null;
        }
    }
}
