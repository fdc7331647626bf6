/*
 * Defines the server API generations a client can target: the Livelink API, Enterprise Web
 * Services and Content Web Services.
 */
using System.Security.Authentication;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Cws;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using AttributeInfo = PriraTor.Connectors.AlraVia.ContentServer.Library.Models.AttributeInfo;
using CategoryInfo = PriraTor.Connectors.AlraVia.ContentServer.Library.Models.CategoryInfo;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    /// <summary>
    /// Members take implicit values 0, 1 and 2, so reordering them changes their numeric values.
    /// </summary>
    public enum ServerVersions
    {
        LivelinkApi, // LAPI 
        EnterpriseWebServices,
        ContentWebServices
    }
}
