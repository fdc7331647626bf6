/*
 * Answers whether a connector id at an assembly path is licensed.
 */
namespace PriraTor.IntegrationServices.Services
{
	public interface ILicenseManager
	{
        bool IsConnectorLicensed(string connector_id, string assembly_path);
	}
}
