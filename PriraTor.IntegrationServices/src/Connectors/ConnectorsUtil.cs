/*
 * Converts between field-definition object types and editable definitions, and maps the contract's
 * client authorisation model onto the connector SDK's model.
 */
using System;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.IntegrationServices.Connectors.Upload;

namespace PriraTor.IntegrationServices.Connectors
{
  internal static class ConnectorsUtil
  {
    /// <summary>
    /// Chooses by ObjectType and then casts to the concrete read-only class. A Field or FieldSet
    /// definition of another class throws InvalidCastException, and any other ObjectType throws.
    /// </summary>
    internal static ICoreFieldDefinitionObject ConvertToCoreFieldDefinitionObject(ICoreReadOnlyFieldDefinitionObject definition)
    {
      switch (definition.ObjectType)
      {
        case FieldDefinitionObjectTypes.Field:
          return new TargetFieldDefinition((ReadOnlyTargetFieldDefinition)definition);
        case FieldDefinitionObjectTypes.FieldSet:
          return new FieldSetDefinition((ReadOnlyFieldSetDefinition)definition);
        default:
          throw new Exception(string.Format("Field definition object type '{0}' is invalid", definition.ObjectType));
      }
    }

    /// <summary>
    /// Extension that checks the runtime type, TargetField first, and wraps that object's
    /// Definition. Any other field type throws ArgumentException.
    /// </summary>
    internal static ICoreFieldDefinitionObject ConvertToCoreFieldDefinitionObject(this ICoreFieldObject field)
    {
      if (field is TargetField)
        return new TargetFieldDefinition(((TargetField)field).Definition);

      if (field is FieldSet)
        return new FieldSetDefinition(((FieldSet)field).Definition);

      throw new System.ArgumentException("Field object type '" + field.GetType().Name + "' is invalid");
    }

    /// <summary>
    /// Never returns null. A null input, or any type other than OAuth2, gives Type None with OAuth
    /// left unset. OAuth2 always gets an OAuth object, which stays empty when input.OAuth is null.
    /// </summary>
    public static PriraTor.Connectors.Sdk.Service.Authorisation.ClientAuthorisation ConvertToClientAuthorisationNonNull(this Contracts.V1.Models.ClientAuthorisation input)
    {
      var result = new PriraTor.Connectors.Sdk.Service.Authorisation.ClientAuthorisation();

      if (input != null)
      {
        switch (input.Type) {
          case Contracts.V1.Models.InteractiveAuthorisationTypes.OAuth2:
            {
              result.Type = PriraTor.Connectors.Sdk.Service.Authorisation.InteractiveAuthorisationTypes.OAuth2;
              result.OAuth = new PriraTor.Connectors.Sdk.Service.Authorisation.OAuth2ClientAuthorisation();

              if (input.OAuth != null)
              {
                result.OAuth.AccessToken = input.OAuth.AccessToken;
                result.OAuth.ExpiresAt = input.OAuth.ExpiresAt;
              }
              break;
            }
          default:
            {
              result.Type = PriraTor.Connectors.Sdk.Service.Authorisation.InteractiveAuthorisationTypes.None;
              break;
            }
        }
      } else
      {
        result.Type = PriraTor.Connectors.Sdk.Service.Authorisation.InteractiveAuthorisationTypes.None;
      }

      return result;
    }
  }
}
