/*
 * Produces upload command process instances through Create.
 */
namespace PriraTor.IntegrationServices.Plugins
{
	public interface IUploadCommandProcessFactory
	{
		IUploadCommandProcess Create();
	}
}
