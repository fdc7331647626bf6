// Members of the MitanorRM proxy that its partial files use but that none declares: the URL check.
namespace Mitanor.Connectors.V51.MitanorRMWS {

    public partial class MitanorRM {

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }

    }
}
