/*
 * Argument types for SearchMembersAsync: whether to search groups or users, and which member
 * column is matched.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public enum MemberSearchColumns
    {
        Name,
        FirstName,
        LastName,
        MailAddress
    }

    public enum MemberSearchTypes
    {
        Group,
        User
    }
}
