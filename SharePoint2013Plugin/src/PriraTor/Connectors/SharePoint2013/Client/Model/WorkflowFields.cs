/*
 * Enumerates three field identifiers; by declaration order, Name is 0, Type is 1 and Version is 2.
 */
namespace PriraTor.Connectors.SharePoint2013.Client.Model
{
    internal enum WorkflowFields
    { Name, Type, Version }
}
