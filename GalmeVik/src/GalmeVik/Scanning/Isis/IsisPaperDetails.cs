using GalmeVik.Common;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Models;
using PriraTor.Drawing;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Scanning.Isis
{
	internal sealed class IsisPaperDetails : PaperDetails
	{
		public string ShortName { get; private set; }
		/// <summary>
		/// Matches, for example, "8.5 x 11 in", "21,0cm x 29,7cm" or "210x297 mm". A unit is
		/// required after the length; a unit after the width is optional and is not checked against
		/// it.
		/// </summary>
		private const string DIMENSIONS_REGEX = @"(?<width>\d+([,.]\d+)?) ?(mm|cm|in)? ?x *(?<length>\d+([,.]\d+)?) ?(?<units>mm|cm|in)";

		private IsisPaperDetails()
		{
		}

		/// <summary>
		/// Splits names like "A4 (ISO) - 210 x 297 mm" on '-'. The first part gives the short name
		/// and size, and any second part gives explicit dimensions. A null name becomes an empty
		/// name with no dimensions.
		/// </summary>
		public static IsisPaperDetails ParseName(string paper_size_name)
		{
			var split = paper_size_name.NonNull().Split('-');
			IsisPaperDetails paper_details = new IsisPaperDetails();

			paper_details.PaperName = paper_size_name;
			paper_details.ShortName = FormatShortName(split.ElementAt(0));
			paper_details.PaperSize = ScanningUtil.GetPaperSizeFromName(paper_details.ShortName);

			// If the paper size is not a fixed size, extract each dimension
			if (split.Count() > 1)
			{
				ExtractDimensions(paper_details, split.ElementAt(1));
			}

			return paper_details;
		}

		private static string FormatShortName(string short_name)
		{
			// Different versions of ISIS will use a different long version of the paper name (A4, A4 (ISO), etc)
			// We need to remove any (ISO) references
			short_name = Regex.Replace(short_name, @" *\(ISO\) *", "");

			return short_name.Trim();
		}

		private static void ExtractDimensions(IsisPaperDetails paper_details, string dimensions)
		{
			try
			{
				var match = Regex.Match(dimensions, DIMENSIONS_REGEX, RegexOptions.IgnoreCase);
				if (!match.Success)
				{
					return;
				}

				// decimal.Parse uses the current culture, so whether ',' or '.' is read as the
				// decimal separator depends on the machine's locale. Any parse failure is logged,
				// and the details are left without dimensions.
				decimal extracted_width = decimal.Parse(match.Groups[@"width"].Value);
				decimal extracted_length = decimal.Parse(match.Groups[@"length"].Value);
				PaperSizeUnits detected_units = PaperSizeUnits.Inch;

				// Determine the unit of the values
				if (match.Groups[@"units"].Success)
				{
					switch (match.Groups["units"].Value.ToLowerInvariant())
					{
						// Values in cm are multiplied by 10 and labelled Millimetre. For example,
						// "21 x 29.7 cm" and "210 x 297 mm" are both stored as 210 x 297 mm.
						case @"cm":
							detected_units = PaperSizeUnits.Millimetre;
							extracted_width *= 10;
							extracted_length *= 10;
							break;
						case @"in":
							detected_units = PaperSizeUnits.Inch;
							break;
						case @"mm":
							detected_units = PaperSizeUnits.Millimetre;
							break;
					}
				}

				paper_details.SizeUnit = detected_units;
				paper_details.PaperWidth = extracted_width;
				paper_details.PaperLength = extracted_length;
			}
			catch (Exception ex)
			{
				MireTo.DebugQuietError(ex);
			}
		}
	}
}
