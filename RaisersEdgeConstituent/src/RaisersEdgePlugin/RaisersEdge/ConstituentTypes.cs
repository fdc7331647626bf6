/*
 * Separates individual constituents from organisations; Individual is zero, the default.
 */
namespace RaisersEdgePlugin.RaisersEdge
{
    //--------------------------------------------------------------------------//

    public enum ConstituentTypes
    {
        Individual,
        Organisation
    }
}
