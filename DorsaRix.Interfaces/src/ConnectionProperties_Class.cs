/*
 * Settings bag passed to IXConnection.Connect; no field is checked or defaulted here.
 */
namespace DorsaRix.Interfaces
{
    public class ConnectionProperties_Class
    {
        public string Host;
        public string Username;
        public string Password;
        public int Timeout;
    }
}
