/*
 * An internal list of the profile fields a search can match on.
 */
namespace PriraTor.Connectors.DocuShare.Library 
{
    internal enum ProfileSearchFields
    {
        Name,
        Description,
        ObjectHandle,
        CustomProperty,
        ParentName
    }
}
