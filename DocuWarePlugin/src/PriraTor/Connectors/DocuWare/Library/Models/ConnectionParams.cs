/*
 * Holds the settings RestClient.Login needs to open a DocuWare session, and compares two such sets
 * of settings field by field.
 */
namespace PriraTor.Connectors.DocuWare.Library.Models
{
    public class ConnectionParams
    {
        public AuthMethods AuthMethod { get; set; }
        public string ServiceUrl { get; set; }
        public string Organisation { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// All five values must match; strings compare ordinally and case-sensitively, so "Org" and
        /// "org" differ, and a null argument throws NullReferenceException.
        /// </summary>
        public bool EqualTo(ConnectionParams connection_info)
        {
            return (AuthMethod == connection_info.AuthMethod
                && ServiceUrl == connection_info.ServiceUrl
                && Organisation == connection_info.Organisation
                && Username == connection_info.Username
                && Password == connection_info.Password);
        }
    }
}
