namespace PriraTor.Models
{
	public enum PaperSizes
	{
		/// <summary>
		/// The values 100 to 110 form the custom range, with PaperSize_Custom at 100 and
		/// PaperSize_LastCustom at 110.
		/// </summary>
		PaperSize_AnsiC = 101,
		PaperSize_AnsiD = 102,
		PaperSize_AnsiE = 103,
		PaperSize_AnsiEplus = 104,
		PaperSize_ArchA = 105,
		PaperSize_ArchB = 106,
		PaperSize_ArchC = 107,
		PaperSize_ArchD = 108,
		PaperSize_ArchE = 109,
		PaperSize_ArchE1 = 110,
		/// <summary>
		/// PaperSize_LastCustom shares 110 with ArchE1. Enum.ToString may return either name for
		/// that value.
		/// </summary>
		PaperSize_LastCustom = 110,
		PaperSize_Custom = 100,
		PaperSize_None = 0,
		PaperSize_A4Letter = 1,
		PaperSize_B5Letter = 2,
		PaperSize_USLetter = 3,
		PaperSize_USLegal = 4,
		PaperSize_A5 = 5,
		PaperSize_B4 = 6,
		PaperSize_B6 = 7,
		/// <summary>
		/// The value 8 is never assigned.
		/// </summary>
		PaperSize_USLedger = 9,
		PaperSize_USExecutive = 10,
		PaperSize_A3 = 11,
		PaperSize_B3 = 12,
		PaperSize_A6 = 13,
		PaperSize_C4 = 14,
		PaperSize_C5 = 15,
		PaperSize_C6 = 16,
		PaperSize_4A0 = 17,
		PaperSize_2A0 = 18,
		PaperSize_A0 = 19,
		PaperSize_A1 = 20,
		PaperSize_A2 = 21,
		/// <summary>
		/// PaperSize_A4 is an alias of PaperSize_A4Letter, so both equal 1.
		/// </summary>
		PaperSize_A4 = 1,
		PaperSize_A7 = 22,
		PaperSize_A8 = 23,
		PaperSize_A9 = 24,
		PaperSize_A10 = 25,
		PaperSize_ISOB0 = 26,
		PaperSize_ISOB1 = 27,
		PaperSize_ISOB2 = 28,
		/// <summary>
		/// The ISO B aliases share values: ISOB3 is B3 (12), ISOB4 is B4 (6) and ISOB6 is B6 (7).
		/// </summary>
		PaperSize_ISOB3 = 12,
		PaperSize_ISOB4 = 6,
		PaperSize_ISOB5 = 29,
		PaperSize_ISOB6 = 7,
		PaperSize_ISOB7 = 30,
		PaperSize_ISOB8 = 31,
		PaperSize_ISOB9 = 32,
		PaperSize_ISOB10 = 33,
		PaperSize_JISB0 = 34,
		PaperSize_JISB1 = 35,
		PaperSize_JISB2 = 36,
		PaperSize_JISB3 = 37,
		PaperSize_JISB4 = 38,
		/// <summary>
		/// PaperSize_JISB5 shares the value 2 with PaperSize_B5Letter.
		/// </summary>
		PaperSize_JISB5 = 2,
		PaperSize_JISB6 = 39,
		PaperSize_JISB7 = 40,
		PaperSize_JISB8 = 41,
		PaperSize_JISB9 = 42,
		PaperSize_JISB10 = 43,
		PaperSize_C0 = 44,
		PaperSize_C1 = 45,
		PaperSize_C2 = 46,
		PaperSize_C3 = 47,
		PaperSize_C7 = 48,
		PaperSize_C8 = 49,
		PaperSize_C9 = 50,
		PaperSize_C10 = 51,
		PaperSize_USStatement = 52,
		PaperSize_Businesscard = 53
	}
}
