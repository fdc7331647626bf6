namespace PriraTor.Models
{
	/// <summary>
	/// Negative values are special modes. Positive values are single bits, each a power of two.
	/// </summary>
	public enum BarcodeTypeFlags
	{
		TypeNoneSeparatorPages = -3,
		TypeNoneFixedPageCount = -2,
		TypeNone = -1,
		TypeUnknown = 0,
		TypeIndustry2of5 = 1,
		TypeInterleaved2of5 = 2,
		TypeIATA2of5 = 4,
		TypeDataLogic2of5 = 8,
		TypeInvertiert2of5 = 16,
		TypeBCDMatrix = 32,
		TypeMatrix2of5 = 64,
		TypeCode32 = 128,
		TypeCode39 = 256,
		TypeCodabar = 512,
		TypeCode93 = 1024,
		TypeCode128 = 2048,
		TypeEAN13 = 4096,
		TypeEAN8 = 8192,
		TypeUPCA = 16384,
		TypeUPCE = 32768,
		TypeAdd5 = 65536,
		TypeAdd2 = 131072,
		TypeEAN128 = 262144,
		TypePatchCode = 524288,
		TypePostNet = 1048576,
		TypePDF417 = 2097152,
		TypeDataMatrix = 4194304,
		TypeCode39Extended = 8388608,
		TypeCode93Extended = 16777216,
		TypeQRCode = 33554432,
		TypeIntelligentMail = 67108864,
		TypeRoyalPost4State = 134217728,
		TypeAustraliaPost4State = 268435456,
		TypeAztec = 536870912,
		TypeAustraliaPost4StateCustomDigits = 1073741824,
		/// <summary>
		/// This is bit 31, the sign bit of int, which is why the value is negative.
		/// </summary>
		TypeAustraliaPost4StateCustomAlpha = -2147483648
	};
}
