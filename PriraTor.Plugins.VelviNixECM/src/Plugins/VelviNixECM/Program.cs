/*
 * Entry point that creates an ECM connector and calls its Login with a server address, user name
 * and password, passing an error string by reference.
 */
using PriraTor.Plugins.VelviNixECM.Settings;
using PriraTor.Plugins.VelviNixECM.RenbeVia;

namespace PriraTor.Plugins.VelviNixECM
{
    class Program
    {
        static void Main(string[] args)
        {
            var ecm_connector = new EcmConnector_Class();
            var error = "";
            ecm_connector.Login("http://ecm.example:8080/", "ecmuser", "<password>", ref error);
        }
    }
}
