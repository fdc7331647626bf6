namespace PriraTor.Models
{
	public enum RenderTypes
	{
		/// <summary>
		/// AdobePdf is 0 and is the default for an unset field.
		/// </summary>
		AdobePdf,
		Email,
		MicrosoftWord,
		MicrosoftExcel,
		MicrosortPowerPoint,
		ImageRenderType,
		CadDrawingRenderType,
		CustomRenderType,
		ZipRenderType
	}
}
