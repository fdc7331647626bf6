/*
 * Lists the display kinds of a network resource, with implicit values starting at zero in
 * declaration order.
 */
namespace PriraTor.Connectors.FileSystem.Library.Models
{
    public enum ResourceDisplaytype
    {
        Generic,
        Domain,
        Server,
        Share,
        File,
        Group,
        Network,
        Root,
        Shareadmin,
        Directory,
        Tree,
        Ndscontainer
    }
}
