/*
 * Describes a user or group returned by ILapiConnection lookups; IsGroup tells which, and GroupID
 * is kept beside the member's own ID.
 */
namespace LivelinkECM.Interfaces
{
    public class MemberInfo
    {
        #region Public Properties

        public string FirstName { get; set; }

        public int GroupID { get; set; }

        public string LastName { get; set; }

        public string UserName { get; set; }

        public string Department { get; set; }

        public bool IsGroup { get; set; }

        public string Email { get; set; }

        public int ID { get; set; }

        #endregion
    }
}
