// Written from its caller (Connection): which connector assembly the plug-in loads, chosen by the
// "Web Services" / "Client Object Model" connection setting.
namespace PriraTor.Plugins.SharePoint
{
    internal enum SPConnector_Enum
    {
        WebServices,
        ClientObjectModel
    }
}
