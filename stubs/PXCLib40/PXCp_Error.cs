// Stand-in for PDF-XChange's PXCp_Error helper (namespace PDFXC): success test and error texts for the
// codes the PXCLib40 stand-in returns, plus the font lookup PDFsharp needs to find font files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace PDFXC
{
    public static class PXCp_Error
    {
        internal const int OK = 0;
        internal const int E_FAIL = -1;
        internal const int E_INVALID_HANDLE = -2;
        internal const int E_FILE_READ = -3;
        internal const int E_FILE_WRITE = -4;
        internal const int E_FONT = -5;

        [ThreadStatic] private static string _lastError;

        public static bool PXC_isSuccess(int code) => code >= 0;

        public static string GetPdfToolsErrorText(int code)
        {
            string text;
            switch (code)
            {
                case OK: return "No error";
                case E_INVALID_HANDLE: text = "Invalid handle"; break;
                case E_FILE_READ: text = "Unable to read file"; break;
                case E_FILE_WRITE: text = "Unable to write file"; break;
                case E_FONT: text = "Font not available"; break;
                default: text = "Operation failed"; break;
            }
            return string.IsNullOrEmpty(_lastError) ? text : text + ": " + _lastError;
        }

        internal static int Run(Action action, int failure)
        {
            try
            {
                action();
                _lastError = null;
                return OK;
            }
            catch (Exception ex)
            {
                _lastError = ex.Message;
                return failure;
            }
        }

        internal static void EnsureFontResolver()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FileFontResolver();
        }
    }

    /// <summary>
    /// Finds TrueType/OpenType font files for a family in the system font folders (Windows Fonts,
    /// /usr/share/fonts, /usr/local/share/fonts, ~/.fonts) by file name, with the usual metric-compatible
    /// substitutes (Arial → Liberation Sans → DejaVu Sans, and so on) when the family itself is not installed.
    /// </summary>
    internal class FileFontResolver : IFontResolver
    {
        private readonly Dictionary<string, string> _files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private static readonly Dictionary<string, string[]> Substitutes = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "arial", new[] { "liberationsans", "dejavusans" } },
            { "helvetica", new[] { "liberationsans", "dejavusans" } },
            { "timesnewroman", new[] { "liberationserif", "dejavuserif" } },
            { "times", new[] { "liberationserif", "dejavuserif" } },
            { "couriernew", new[] { "liberationmono", "dejavusansmono" } },
            { "courier", new[] { "liberationmono", "dejavusansmono" } },
        };

        internal FileFontResolver()
        {
            var folders = new List<string>
            {
                Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
                "/usr/share/fonts",
                "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts"),
            };
            foreach (var folder in folders.Where(f => !string.IsNullOrEmpty(f) && Directory.Exists(f)))
            {
                foreach (var file in Directory.EnumerateFiles(folder, "*.*", SearchOption.AllDirectories))
                {
                    var ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext != ".ttf" && ext != ".otf")
                        continue;
                    var key = Path.GetFileNameWithoutExtension(file).ToLowerInvariant().Replace(" ", "");
                    if (!_files.ContainsKey(key))
                        _files[key] = file;
                }
            }
        }

        public FontResolverInfo ResolveTypeface(string family_name, bool bold, bool italic)
        {
            string family = family_name.ToLowerInvariant().Replace(" ", "");
            var candidates = new List<string> { family };
            if (Substitutes.TryGetValue(family, out var substitutes))
                candidates.AddRange(substitutes);
            candidates.Add("dejavusans");
            string[] suffixes = bold && italic ? new[] { "-bolditalic", "-boldoblique", "bi", "z" }
                : bold ? new[] { "-bold", "bd", "b" }
                : italic ? new[] { "-italic", "-oblique", "i" }
                : new[] { "", "-regular", "-book" };
            foreach (var candidate in candidates)
            {
                foreach (var suffix in suffixes)
                {
                    if (_files.ContainsKey(candidate + suffix))
                        return new FontResolverInfo(candidate + suffix);
                }
                foreach (var regular in new[] { "", "-regular", "-book" })
                {
                    if (_files.ContainsKey(candidate + regular))
                        return new FontResolverInfo(candidate + regular, bold, italic);
                }
            }
            var any = _files.Keys.FirstOrDefault();
            return any == null ? null : new FontResolverInfo(any, bold, italic);
        }

        public byte[] GetFont(string face_name)
        {
            return _files.TryGetValue(face_name, out var file) ? File.ReadAllBytes(file) : null;
        }
    }
}
