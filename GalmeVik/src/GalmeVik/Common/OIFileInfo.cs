using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// A file path and its parts (name, name without extension, extension, folder). A value type,
    /// so an unset one reads as empty strings rather than null.
    /// </summary>
    [ComVisible(true)]
    public struct OIFileInfo
    {
        private readonly string _path;

        public OIFileInfo(string path)
        {
            _path = path;
        }

        public static OIFileInfo Create(string path)
        {
            return new OIFileInfo(path);
        }

        public string Path => _path ?? string.Empty;

        public string Name => Part(_path, System.IO.Path.GetFileName);

        public string BaseName => Part(_path, System.IO.Path.GetFileNameWithoutExtension);

        public string Extension => Part(_path, System.IO.Path.GetExtension);

        public string ParentFolder => Part(_path, System.IO.Path.GetDirectoryName);

        private static string Part(string path, Func<string, string> part)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }

            try
            {
                return part(path) ?? string.Empty;
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }
    }
}
