/*
 * Bit flags for connector capabilities. SupportsAll combines all five bits (1+2+4+8+16 = 31), and
 * SupportsAny has that same value.
 */
namespace PriraTor.IntegrationServices.Connectors
{
	internal enum ConnectorFilters
	{
		SupportsNone = 0,
		SupportsBrowse = 1 << 0,
		SupportsDownload = 1 << 1,
		SupportsLookup = 1 << 2,
		SupportsSearch = 1 << 3,
		SupportsUpload = 1 << 4,
		SupportsAll = SupportsBrowse | SupportsDownload | SupportsLookup | SupportsSearch | SupportsUpload,
		SupportsAny = SupportsAll,
	}
}
