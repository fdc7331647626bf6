/*
 * Maps the two authorisation type strings to the SDK's GrantTypes; AUTHORISATION_TYPES lists them
 * with Authorization Code first, and Parse converts a chosen string to its grant type.
 */
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.iManageWork.Library
{
    public static class AuthorisationTypes
    {
        public const string IMPLICIT = "Implicit";
        public const string AUTHORIZATION_CODE = "Authorization Code";

        public static readonly string[] AUTHORISATION_TYPES = new string[]
        { 
          AUTHORIZATION_CODE, IMPLICIT
        };

        public static GrantTypes Parse(string authorisation_type)
        {
            // Only exact strings match, so "authorization code" or extra spaces throw.
            switch (authorisation_type)
            {
                case AUTHORIZATION_CODE: return GrantTypes.AuthorizationCode;
                case IMPLICIT: return GrantTypes.Implicit;
                default: throw new System.Exception("Authorisation Type '" + authorisation_type + "' is not valid");
            }
        }
    }
}
