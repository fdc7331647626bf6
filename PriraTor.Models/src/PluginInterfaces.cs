/*
 * Six plugin interface kinds numbered 0 to 5, with no aliases.
 */
namespace PriraTor.Models
{
	public enum PluginInterfaces
	{
		ConnectionPluginInterface,
		ImportPluginInterface,
		OutputPluginInterface,
		KfiBrowsePluginInterface,
		KfiValidationPluginInterface,
		UploadPluginInterface
	}
}
