namespace PriraTor.Models
{
	public enum RenderTypes
	{
		/// <summary>
		/// Pdf is 0 and is the default for an unset field.
		/// </summary>
		Pdf,
		Email,
		MicrosoftWord,
		MicrosoftExcel,
		MicrosortPowerPoint,
		Image,
		CadDrawingRenderType,
		CustomRenderType,
		ZipRenderType,
		// Names that the main application uses for these values.
		Excel = MicrosoftExcel,
		Word = MicrosoftWord,
		PowerPoint = MicrosortPowerPoint,
		Cad = CadDrawingRenderType,
		Custom = CustomRenderType,
		Zip = ZipRenderType,
	}
}
