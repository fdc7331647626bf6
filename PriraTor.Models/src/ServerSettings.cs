/*
 * Holds the web-service settings, with a factory for starting values and a copy method that gives
 * each copy its own Meta object.
 */
namespace PriraTor.Models
{
    public class ServerSettings
    {
        public PrimaryMetaSettings Meta { get; set; }

        public static ServerSettings Default()
        {
            return new ServerSettings()
            {
                Meta = PrimaryMetaSettings.Default(),

                BaseAddress = "http://localhost:32392/",
                AdminPassword = "password"
            };
        }

        public ServerSettings DeepClone()
        {
            var ret = MemberwiseClone() as ServerSettings;
            // Cloning Meta keeps edits to the copy's metadata away from the original; a null Meta
            // stays null.
            ret.Meta = Meta?.DeepClone();
            return ret;
        }

        public bool EnableWebService { get; set; }

        public string BaseAddress { get; set; }

        public string SslCertificateFile { get; set; }

        public string SslCertificatePassword { get; set; }

        public string AdminPassword { get; set; }
    }
}
