namespace PriraTor.Models
{
	/// <summary>
	/// Negative values are special modes. Positive values are single bits, each a power of two.
	/// </summary>
	public enum BarcodeTypeFlags
	{
		Separator = -3,
		PageCount = -2,
		None = -1,
		Unknown = 0,
		CodeIndustry = 1,
		CodeInterleaved = 2,
		CodeIata = 4,
		CodeDataLogic = 8,
		CodeInvert = 16,
		BcdMatrix = 32,
		MatrixCode = 64,
		Code32 = 128,
		Code39 = 256,
		Codabar = 512,
		Code93 = 1024,
		Code128 = 2048,
		Ean13 = 4096,
		Ean8 = 8192,
		UpcA = 16384,
		UpcE = 32768,
		Add5 = 65536,
		Add2 = 131072,
		EanUcc128 = 262144,
		PatchCode = 524288,
		Postnet = 1048576,
		Pdf417 = 2097152,
		DataMatrix = 4194304,
		FullAscii39 = 8388608,
		Extended93 = 16777216,
		Qr = 33554432,
		OneCode = 67108864,
		RoyalMail4State = 134217728,
		AusPost4State = 268435456,
		Aztec = 536870912,
		AusPost4StateCustomNumeric = 1073741824,
		/// <summary>
		/// This is bit 31, the sign bit of int, which is why the value is negative.
		/// </summary>
		AusPost4StateCustomAlpha = -2147483648
	};
}
