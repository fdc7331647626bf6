namespace PriraTor.Models
{
	public enum SourceType
	{
		/// <summary>
		/// Files is 0 and is the default for an unset field.
		/// </summary>
		Files,
		IdenticalSource,
		CsvSource,
		XmlSource,
		XstSource,
		IniSource,
		HpsSource,
		KfiIndex,
		// Names that the main application uses for these values.
		Scanner = 8,
		MANUAL_ENTRY = 9,
		ExportServerScanner = 10,
		File = Files,
		None = Files,
		Kfi = KfiIndex,
		KFI = KfiIndex,
		IMAGE_AND_TXTINDEX = KfiIndex,
		CSV = CsvSource,
		XML = XmlSource,
		Metadata = XmlSource,
		XST = XstSource,
		Tab4 = XstSource,
		INI = IniSource,
		SubMIT_IMAGE = IniSource,
		HPS = HpsSource,
		FolderImport = HpsSource,
	}
}
