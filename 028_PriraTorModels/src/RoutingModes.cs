namespace PriraTor.Models
{
	public enum RoutingModes
	{
		RouteUsingBcr,
		RouteUsingOcr,
		RouteUsingFolders,
		RouteUsingKfi,
		/// <summary>
		/// This member keeps the value 4 so that later members keep their numbers.
		/// </summary>
		RouteToFax_Deprecated,
		RouteUsingFormsRecognition,
		RouteUsingUpload,
		RoutePdfDocumentForOcr
	}
}
