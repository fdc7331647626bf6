// The service actions name the SDK's authorisation types through their namespace (Authorisation.ClientAuthorisation).
global using Authorisation = PriraTor.Connectors.Sdk.Service.Authorisation;
