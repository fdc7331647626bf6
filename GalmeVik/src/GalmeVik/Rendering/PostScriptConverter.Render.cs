// Stand-in for the PostScript renderer that this converter loads from Lib\OCR (not in this repository):
// the pages are rendered by Ghostscript (`gs`) where the machine has it; without it the conversion fails.
using System;
using System.Diagnostics;
using System.IO;
using GalmeVik.Imaging;

namespace GalmeVik.Rendering
{
    internal partial class PostScriptConverter
    {
        private void ConvertToTiff_Internal(string source_file_path, string target_file_path, int min_resolution, int max_resolution, TiffCompressions compression)
        {
            string device = compression == TiffCompressions.CcittGroup4 || compression == TiffCompressions.Ccitt4TEXT ? "tiffg4"
                : compression == TiffCompressions.Uncompressed ? "tiff24nc" : "tifflzw";
            int resolution = Math.Max(min_resolution, Math.Min(max_resolution, 200));
            var start = new ProcessStartInfo("gs", $"-q -dBATCH -dNOPAUSE -dSAFER -sDEVICE={device} -r{resolution} -sOutputFile=\"{target_file_path}\" \"{source_file_path}\"")
            { UseShellExecute = false, CreateNoWindow = true };
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                if (process.ExitCode != 0 || !File.Exists(target_file_path))
                    throw new InvalidOperationException($"PostScript rendering of {source_file_path} failed ({process.ExitCode})");
                OnProgressChanged(1, 1);
            }
        }
    }
}
