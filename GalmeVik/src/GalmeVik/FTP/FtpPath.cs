using System;
using System.Collections.Generic;

namespace GalmeVik.FTP
{
    /// <summary>
    /// Paths on an FTP server: forward slashes, rooted at "/".
    /// </summary>
    internal static class FtpPath
    {
        /// <summary>
        /// Joins two parts with one slash; a rooted second part stands alone, as in Path.Combine.
        /// </summary>
        internal static string Combine(string path1, string path2)
        {
            path1 = (path1 ?? "").Replace('\\', '/');
            path2 = (path2 ?? "").Replace('\\', '/');
            if (path2.StartsWith("/") || path1.Length == 0) return path2;
            if (path2.Length == 0) return path1;
            return path1.TrimEnd('/') + "/" + path2;
        }

        /// <summary>
        /// The rooted form of a path with "." and ".." parts resolved and empty parts dropped, so
        /// "a//b/../c/" becomes "/a/c".
        /// </summary>
        internal static string GetFullPath(string path)
        {
            var parts = new List<string>();
            foreach (var part in (path ?? "").Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (part == ".") continue;
                if (part == "..")
                {
                    if (parts.Count > 0) parts.RemoveAt(parts.Count - 1);
                    continue;
                }
                parts.Add(part);
            }
            return "/" + string.Join("/", parts);
        }
    }
}
