/*
 * Lists interactive authorisation kinds, either none or OAuth2.
 */
namespace PriraTor.Connectors.Sdk.Service.Authorisation
{
    public enum InteractiveAuthorisationTypes
    {
        /// <summary>
        /// As the first member, None is this enum's zero default.
        /// </summary>
        None,
        OAuth2
    }
}
