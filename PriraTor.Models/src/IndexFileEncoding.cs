/*
 * Two encodings; UTF8 aliases Utf8 at 1 and Ansi aliases Default at 0.
 */
namespace PriraTor.Models
{
	public enum IndexFileEncoding
	{
		Default,
		Utf8,
		UTF8 = Utf8,
		Ansi = Default,

	}
}
