using System.Runtime.InteropServices;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// A plug-in's or connector's documentation file, as IntegrationManager lists it for the client.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class IntegrationDocumentation
    {
        public string ConnectorName { get; set; }
        public string DocumentationPath { get; set; }
    }
}
