/*
 * Turns a pipe-separated list of catalogue:field:value triples into CatalogueField entries. It
 * stops at the first malformed part and reports that part both to the logger and in the returned
 * result.
 */
using System.Collections.Generic;
using System.Linq;

using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import {
	internal class SplitCatalogueFieldsResult {
		public bool Success { get; set; }
		public List<CatalogueField> CatalogueFields { get; set; }
		public string ErrorMessage { get; set; }
	}

	internal static class CatalogueFieldsHelper {
		public static SplitCatalogueFieldsResult SplitCatalogueFields(ILogger logger, string input) {
			var retVal = new List<CatalogueField>();

			if (!string.IsNullOrEmpty(input)) {
				// Example: "Cat1:Status:Open||Cat2:Owner:Ann" yields two parts, because empty
				// segments from doubled or trailing pipes are dropped.
				var split1 = input.Split(new[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
				foreach (var item in split1) {
					var split2 = item.Split(':');
					// A part needs exactly three colon pieces, so a value containing a colon, such
					// as "C:F:10:30", fails the whole input; on failure CatalogueFields is left
					// null.
					if (split2.Count() != 3) {
						logger.LogDebugMessage(LogLevel.Error, $"Update Catalogue Fields is formatted incorrectly: Part='{item}'");
						return new SplitCatalogueFieldsResult { Success = false, ErrorMessage = $"Update Catalogue Fields is formatted incorrectly: Part='{item}'" };
					}

					retVal.Add(new CatalogueField { Catalogue = split2.ElementAt(0), Field = split2.ElementAt(1), Value = split2.ElementAt(2) });
				}
			}

			// Null or empty input reaches here directly and succeeds with an empty list.
			return new SplitCatalogueFieldsResult { Success = true, CatalogueFields = retVal };
		}
	}
}
