/*
 * Converts client authorisation details between the stored upload-task form and the API contract,
 * in both directions. Each method switches on the authorisation type. A type value that no case
 * handles leaves the output's Type at its default.
 */
using System;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Converters
{
	internal class ClientAuthorisationConverter
	{
		public static ClientAuthorisation ToApiModel(UploadTasks.DataModels.ClientAuthorisation input)
		{
			var output = new ClientAuthorisation();

			switch (input.Type)
			{
				case UploadTasks.DataModels.ClientAuthorisationType.None:
					output.Type = InteractiveAuthorisationTypes.None;
					break;
				case UploadTasks.DataModels.ClientAuthorisationType.OAuth2:
					output.Type = InteractiveAuthorisationTypes.OAuth2;
					// The OAuth block is created only for the OAuth2 type, so an API model of type
					// None has a null OAuth.
					output.OAuth = new OAuth2ClientAuthorisation();
					output.OAuth.AccessToken = input.OAuthAccessToken;
					// A missing expiry becomes DateTime.MinValue. Sending that back through
					// ToDataModel stores MinValue rather than null.
					output.OAuth.ExpiresAt = input.OAuthExpiryTime ?? DateTime.MinValue;
					break;
			}

			return output;
		}

		public static UploadTasks.DataModels.ClientAuthorisation ToDataModel(ClientAuthorisation input)
		{
			var output = new UploadTasks.DataModels.ClientAuthorisation();

			switch (input.Type)
			{
				case InteractiveAuthorisationTypes.None:
					output.Type = UploadTasks.DataModels.ClientAuthorisationType.None;
					break;
				case InteractiveAuthorisationTypes.OAuth2:
					output.Type = UploadTasks.DataModels.ClientAuthorisationType.OAuth2;
					break;
			}

			// The token and expiry are copied whatever the type is. A null OAuth block gives null
			// for both.
			output.OAuthAccessToken = input.OAuth?.AccessToken;
			output.OAuthExpiryTime = input.OAuth?.ExpiresAt;

			return output;
		}
	}
}
