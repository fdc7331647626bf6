using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVik.Common
{
	/// <summary>
	/// Work around (a Mono bug?) where unspecified fonts default to Microsoft Sans Serif... causing fun havoc
	/// </summary>
	internal static class FormFontFixer {
		/// <summary>
		/// Only controls using these face names are changed. Any other font is left as it is.
		/// </summary>
		private static readonly List<string> _fontReplaceList = new List<string>(new[] {"Microsoft Sans Serif", "Tahoma"});

		private static Font _defaultFont;
		private static bool _canFixFonts;

		// We store any control fonts we've replaced, as replacing fonts massively hits performance for heavyweight UI
		private static Dictionary<Font, Font> _conversionCache;
		private static readonly object _cacheLock = new object();

		/// <summary>
		/// Decides once per process, from the OS version, whether fonts are replaced and with which
		/// system font. Only Windows XP and later set _defaultFont.
		/// </summary>
		static FormFontFixer() {
			if (System.Environment.OSVersion.Platform == System.PlatformID.Win32Windows) {
				// Windows 98 and earlier:
				// Default Font is "MS Sans Serif", 8pt.
				// No need for fixing fonts.
				_canFixFonts = false;
			}
			else if (System.Environment.OSVersion.Version.Major < 5) {
				// Other Windows NT-based platform, before Windows XP:
				// No need for fixing fonts.
				_canFixFonts = false;
			}
			else if (System.Environment.OSVersion.Version.Major < 6) {
				// Windows XP or Windows Server 2003:
				// Fonts need fixing, as they are 8pt "MS Shell Dlg".
				// System.Drawing.SystemFonts.DialogFont == "MS Shell Dlg", 8pt
				_defaultFont = System.Drawing.SystemFonts.DialogFont;
				_canFixFonts = true;
			}
			else {
				// Other Windows OS versions:
				// Fonts need fixing, as they are 9pt "Segoe UI".
				// System.Drawing.SystemFonts.MessageBoxFont == "Segoe UI", 9pt
				_defaultFont = System.Drawing.SystemFonts.MessageBoxFont;
				_canFixFonts = true;
			}
			_conversionCache = new Dictionary<Font, Font>(20);
		}

		public static void Fix(Control form) {
			if (!_canFixFonts) return;
			Font newFont;
			foreach (Control control in form.Controls) {
				// This first lookup also takes the lock, and the check is repeated inside the
				// lock. Only direct child controls are visited, not nested ones.
				bool found;
				lock (_cacheLock) found = _conversionCache.TryGetValue(control.Font, out newFont);
				if (found) {
					control.Font = newFont;
					continue;
				}
				lock (_cacheLock) {
					if (_conversionCache.TryGetValue(control.Font, out newFont)) {
						control.Font = newFont;
						continue;
					}

					newFont = SuggestedFont(control.Font);

					// A font that needs no change is not cached, so it will be checked again on
					// every call.
					if (ReferenceEquals(newFont, control.Font)) continue;

					// The cache is keyed by Font instance. Equal fonts held as separate objects
					// each get their own cache entry.
					_conversionCache.Add(control.Font, newFont);
					control.Font = newFont;
				}
			}
		}

		internal static Font SuggestedFont(Font font) {
			if (_fontReplaceList.IndexOf(font.Name) > -1) {
				bool sizeUnimportant = true;
				bool styleUnimportant = true;

				// Only sizes in the range (8, 9] take the default size. For example, 8pt keeps 8pt
				// while 8.25pt becomes the system size, such as 9pt.
				if ((font.Size <= 8.0f) || (font.Size > 9.0f)) sizeUnimportant = false;
				if (font.Bold || font.Italic || font.Underline || font.Strikeout) styleUnimportant = false;

				if (sizeUnimportant && styleUnimportant) {
					// The shared default font instance is returned. Callers must not dispose it.
					return _defaultFont;
				}

				// Set the font's style, with default ("normal") style:
				FontStyle newFontStyle = FontStyle.Regular;

				if (styleUnimportant == false) {
					// The font is "bold", "italic" etc.,
					// hence, the font's own style needs to be preserved:
					if (font.Italic) newFontStyle |= FontStyle.Italic;
					if (font.Strikeout) newFontStyle |= FontStyle.Strikeout;
					if (font.Underline) newFontStyle |= FontStyle.Underline;
					if (font.Bold) newFontStyle |= FontStyle.Bold;
				}

				float newFontSize = _defaultFont.SizeInPoints;

				if (sizeUnimportant == false) {
					newFontSize = font.SizeInPoints;
				}

				// The original style and size are kept, but the face changes to the default, so an
				// 11pt bold Tahoma becomes an 11pt bold font in the default face.
				return new Font(_defaultFont.Name, newFontSize, newFontStyle, GraphicsUnit.Point);
			}
			return font;
		}
	}
}
