namespace PriraTor.Models
{
	public enum RoutingModes
	{
		BcrText,
		RouteUsingOcr,
		RouteUsingFolders,
		RouteUsingKfi,
		/// <summary>
		/// This member keeps the value 4 so that later members keep their numbers.
		/// </summary>
		RouteToFax_Deprecated,
		Template,
		RouteUsingUpload,
		RoutePdfDocumentForOcr,
		BcrFile,
		NoRules,

	}
}
