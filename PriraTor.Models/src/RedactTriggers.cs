namespace PriraTor.Models
{
	public enum RedactTriggers
	{
		/// <summary>
		/// OnUser is 0 and is the default for an unset field.
		/// </summary>
		OnUser,
		OnImport,
		OnOutput,
		WordSearch,
		// Names that the main application uses for these values.
		ExportToEmail = 4,
		ExportToPrint = 5,
		GalvelorRedaction = 6,
		None = OnUser,
		Import = OnImport,
		ImportPage = OnImport,
		Input = OnImport,
		AfterScanning = OnImport,
		Output = OnOutput,
		OutputDocument = OnOutput,
		FileOutput = OnOutput,
	}
}
