/*
 * Lists three attribute fields as plain members, without any description attributes.
 */
namespace RaisersEdgePlugin.RaisersEdge
{
    //--------------------------------------------------------------------------//

    public enum AttributeFields
    {
        Comments,
        Description,
        Date
    }
}
