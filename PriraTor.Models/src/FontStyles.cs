/*
 * Font style bits for a Flags enum; Strikethrough is an alias of Strikeout's 8.
 */
using System;

namespace PriraTor.Models
{
	[Flags]
	public enum FontStyles
	{
		Regular = 0,
		Bold = 1,
		Italic = 2,
		Underline = 4,
		Strikeout = 8,
		Strikethrough = Strikeout,
	}
}
