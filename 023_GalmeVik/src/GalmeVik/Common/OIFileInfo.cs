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

        public string Name => Safe(() => System.IO.Path.GetFileName(Path));

        public string BaseName => Safe(() => System.IO.Path.GetFileNameWithoutExtension(Path));

        public string Extension => Safe(() => System.IO.Path.GetExtension(Path));

        public string ParentFolder => Safe(() => System.IO.Path.GetDirectoryName(Path));

        private string Safe(Func<string> part)
        {
            if (string.IsNullOrEmpty(_path))
            {
                return string.Empty;
            }

            try
            {
                return part() ?? string.Empty;
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }
    }
}
