/*
 * Defines the three connector version strings, a matching Options enum, an array listing the
 * strings in enum order, and Parse, which turns a string into its Options value.
 */
namespace PriraTor.Connectors.iManageWork.Library
{
    public static class ConnectorVersions
    {
        public const string V1 = "V1";
        public const string V2 = "V2";
        public const string CLOUD = "Cloud";

        public enum Options
        {
            V1,
            V2,
            Cloud
        }
        public static readonly string[] CONNECTOR_VERSIONS = new string[]
        { 
          V1, V2, CLOUD
        };

        public static Options Parse(string connector_version)
        {
            // Comparison is case-sensitive, so "v1" or "Cloud " with a trailing space falls to the
            // default and throws.
            switch (connector_version)
            {
                case V1: return Options.V1;
                case V2: return Options.V2;
                case CLOUD: return Options.Cloud;
                default: throw new System.Exception("Connector Version '" + connector_version + "' is not valid");
            }
        }
    }
}
