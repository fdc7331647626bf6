/*
 * Adds a named source stream and returns an id, which is then used to get or remove it.
 */
using System.IO;

namespace PriraTor.IntegrationServices.Services
{
    internal interface IDownloadManager
    {
        string Add(string original_filename, Stream source_stream);

        IDownloadFileStream Get(string id);

        void Remove(string id);
    }
}
