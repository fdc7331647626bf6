/*
 * Adds a deep clone returning this same interface to the SDK field object.
 */
using PriraTor.Connectors.Sdk.Service.Actions.Upload;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
	internal interface ICoreFieldObject : IFieldObject
	{
		ICoreFieldObject DeepClone();
	}
}
