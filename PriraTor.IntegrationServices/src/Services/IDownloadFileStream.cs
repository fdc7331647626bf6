/*
 * Exposes a stored download's length, original filename and last access time, and reads byte
 * ranges from a position.
 */
using System;

namespace PriraTor.IntegrationServices.Services
{
    internal interface IDownloadFileStream
    {
        DateTime LastAccessedTime { get; }

        long Length { get; }
        
        string OriginalFilename { get; }
        
        byte[] ReadStream(int position, int length);
    }
}
