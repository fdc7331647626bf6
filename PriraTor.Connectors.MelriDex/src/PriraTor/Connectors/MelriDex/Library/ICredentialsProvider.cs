/*
 * Contract that hands out a NetworkCredential and exposes an Invalidate operation.
 */
using System.Net;

namespace PriraTor.Connectors.MelriDex.Library
{
    public interface ICredentialsProvider
    {
        NetworkCredential GetCredentials();
        void Invalidate();
    }
}
