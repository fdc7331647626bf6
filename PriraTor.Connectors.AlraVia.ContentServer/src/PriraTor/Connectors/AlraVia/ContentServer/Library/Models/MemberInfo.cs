/*
 * Describes a user or group member by names, department, email, its own id and a group id. IsGroup
 * tells the two kinds apart.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class MemberInfo
    {
        public string FirstName { get; set; }

        public long GroupID { get; set; }

        public string LastName { get; set; }

        public string UserName { get; set; }

        public string Department { get; set; }

        public bool IsGroup { get; set; }

        public string Email { get; set; }

        public long ID { get; set; }
    }
}
