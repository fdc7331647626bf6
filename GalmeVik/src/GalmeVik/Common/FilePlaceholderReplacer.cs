/*
 * Replaces tokens written as <<NAME>> or <<NAME(ARG)>> in a string with a file path or a part of
 * it, matching the placeholder name without regard to case. Replace builds the pattern from the
 * escaped name, and MatchEvaluator chooses the part from the optional argument.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Common
{
	internal static class FilePlaceholderReplacer
	{
		/// <summary>
		/// The argument group allows only letters and hyphens in parentheses, but Replace passes
		/// IgnoreCase, so lowercase arguments also match.
		/// </summary>
		private const string PLACEHOLDER_REGEX = @"<<{0}(?<arg>\([A-Z-]+\))?>>";

		internal static string Replace(string input_string, string placeholder_name, string file_path)
		{
			// An empty path removes the placeholders and keeps the rest of the input text.
			if (string.IsNullOrEmpty(file_path))
			{
				// Each matching token is replaced by nothing, whatever argument it carries.
				return Regex.Replace(input_string, string.Format(PLACEHOLDER_REGEX, Regex.Escape(placeholder_name)), "", RegexOptions.IgnoreCase);
			}

			var regex = string.Format(PLACEHOLDER_REGEX, Regex.Escape(placeholder_name));
			return Regex.Replace(input_string, regex, match => MatchEvaluator(file_path, match), RegexOptions.IgnoreCase);
		}

		private static string MatchEvaluator(string file_path, Match match)
		{
			if (match.Groups["arg"].Success)
			{
				var arg = match.Groups["arg"].Value.NonNull().Trim(new[] { '(', ')' });
				switch (arg.ToUpperInvariant())
				{
					case "PATH":
						return Path.GetDirectoryName(file_path);
					case "NAME":
						return Path.GetFileName(file_path);
					case "BASE":
						return Path.GetFileNameWithoutExtension(file_path);
					case "EXT":
						return Path.GetExtension(file_path);
					case "-EXT":
						return GetFullPathNoExtension(file_path);
					default:
						// A well-formed but unknown argument throws, which aborts the whole
						// Replace call.
						throw new Exception("File placeholder argument not supported: " + arg);
				}
			}
			return file_path;
		}

		private static string GetFullPathNoExtension(string file_path)
		{
			if (!Path.HasExtension(file_path))
			{
				return file_path;
			}
			var ext = Path.GetExtension(file_path);
			// For "C:\a\b.txt" the extension ".txt" has length 4, so 10 - 4 = 6 characters are
			// kept, giving "C:\a\b".
			int new_length = file_path.Length - ext.Length;
			return file_path.Substring(0, new_length);
		}
	}
}
