// Two namespaces that using lines name (the client upload's Sdk.Common.Utilities, the service upload's
// Library.Parameters) but from which nothing is called: the session's parameters stay in Library, where every other
// file names them, and the SDK's helpers in Sdk.Common. Declared here, empty, so that those lines stand.
namespace PriraTor.Connectors.Sdk.Common.Utilities
{
}

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Parameters
{
}
