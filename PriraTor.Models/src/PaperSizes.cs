namespace PriraTor.Models
{
	public enum PaperSizes
	{
		/// <summary>
		/// The values 100 to 110 form the custom range, with Custom at 100 and
		/// LastCustom at 110.
		/// </summary>
		ANSIC = 101,
		ANSID = 102,
		ANSIE = 103,
		ANSIEP = 104,
		ArchA = 105,
		ArchB = 106,
		ArchC = 107,
		ArchD = 108,
		ArchE = 109,
		ArchE1 = 110,
		/// <summary>
		/// LastCustom shares 110 with ArchE1. Enum.ToString may return either name for
		/// that value.
		/// </summary>
		LastCustom = 110,
		Custom = 100,
		None = 0,
		ISO_A4 = 1,
		JIS_B5 = 2,
		Letter = 3,
		Legal = 4,
		ISO_A5 = 5,
		ISO_B4 = 6,
		ISO_B6 = 7,
		/// <summary>
		/// The value 8 is never assigned.
		/// </summary>
		Ledger = 9,
		Executive = 10,
		ISO_A3 = 11,
		ISO_B3 = 12,
		ISO_A6 = 13,
		ISO_C4 = 14,
		ISO_C5 = 15,
		ISO_C6 = 16,
		ISO_4A0 = 17,
		ISO_2A0 = 18,
		ISO_A0 = 19,
		ISO_A1 = 20,
		ISO_A2 = 21,
		/// <summary>
		/// PaperSize_A4 is an alias of ISO_A4, so both equal 1.
		/// </summary>
		PaperSize_A4 = 1,
		ISO_A7 = 22,
		ISO_A8 = 23,
		ISO_A9 = 24,
		ISO_A10 = 25,
		ISO_B0 = 26,
		ISO_B1 = 27,
		ISO_B2 = 28,
		/// <summary>
		/// The ISO B aliases share values: ISOB3 is B3 (12), ISOB4 is B4 (6) and ISOB6 is B6 (7).
		/// </summary>
		PaperSize_ISOB3 = 12,
		PaperSize_ISOB4 = 6,
		ISO_B5 = 29,
		PaperSize_ISOB6 = 7,
		ISO_B7 = 30,
		ISO_B8 = 31,
		ISO_B9 = 32,
		ISO_B10 = 33,
		JIS_B0 = 34,
		JIS_B1 = 35,
		JIS_B2 = 36,
		JIS_B3 = 37,
		JIS_B4 = 38,
		/// <summary>
		/// PaperSize_JISB5 shares the value 2 with JIS_B5.
		/// </summary>
		PaperSize_JISB5 = 2,
		JIS_B6 = 39,
		JIS_B7 = 40,
		JIS_B8 = 41,
		JIS_B9 = 42,
		JIS_B10 = 43,
		ISO_C0 = 44,
		ISO_C1 = 45,
		ISO_C2 = 46,
		ISO_C3 = 47,
		ISO_C7 = 48,
		ISO_C8 = 49,
		ISO_C9 = 50,
		ISO_C10 = 51,
		Statement = 52,
		BusinessCard = 53,
		Unknown = None,
		// Names that the main application uses for these values.
		ExpandToFitHTMLContent = 111,
		A4 = ISO_A4,
		A3 = ISO_A3,
		NONE = None,
		Undefined = None,
		CUSTOM = Custom,
		LETTER = Letter,
		LEGAL = Legal,
		LEDGER = Ledger,
		EXECUTIVE = Executive,
		STATEMENT = Statement,
		BUSINESSCARD = BusinessCard,
		DIN_4A0 = ISO_4A0,
		DIN_2A0 = ISO_2A0,
		ANSI_C = ANSIC,
		ANSI_D = ANSID,
		ANSI_E = ANSIE,
		ANSI_E_PLUS = ANSIEP,
		ARCH_A = ArchA,
		ARCH_B = ArchB,
		ARCH_C = ArchC,
		ARCH_D = ArchD,
		ARCH_E = ArchE,
		ARCH_E1 = ArchE1,
	}
}
