namespace PriraTor.Server.Api.Contracts.Models
{
    /// <summary>
    /// A route as the web API lists it.
    /// </summary>
    public class Route
    {
        public Route()
        {
        }

        public Route(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// A file written by the web API.
    /// </summary>
    public class FileInfo
    {
        public string Path { get; set; }

        public long Length { get; set; }
    }

    /// <summary>
    /// The routing server's state as the web API reports it.
    /// </summary>
    public class ServerState
    {
        public string Status { get; set; }

        public string PrimaryRouteName { get; set; }

        public int RoutedDocumentCount { get; set; }
    }
}
