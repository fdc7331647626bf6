/*
 * Enumerates two field identifiers; by declaration order, Name is 0 and Value is 1.
 */
namespace PriraTor.Connectors.SharePoint2013.Client.Model
{
    internal enum InitiationParameterFields
    { Name, Value }
}
