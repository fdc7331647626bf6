/*
 * Read-only list of upload plugins that also supports lookup and membership checks by id.
 */
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.Plugins
{
    internal interface IUploadPluginsManager : IReadOnlyList<UploadPlugin>
    {
        UploadPlugin this[string id] { get; }

        bool ContainsId(string id);
    }
}
