using System.Collections.Generic;
using System.IO;

namespace GalmeVik.Common
{
    /// <summary>
    /// Lists the files of a folder and its sub-folders down to a search depth, without the caching,
    /// sorting and file actions of FileEnumerator. A depth of zero lists the folder alone; a negative
    /// depth searches all levels.
    /// </summary>
    internal class SimpleFileEnumerator
    {
        private readonly string _folderPath;
        private readonly int _maxSearchDepth;

        public SimpleFileEnumerator(string folder_path, int max_search_depth)
        {
            _folderPath = folder_path;
            _maxSearchDepth = max_search_depth;
        }

        public IEnumerable<FileInfo> EnumerateFiles()
        {
            return EnumerateFiles(new DirectoryInfo(_folderPath), _maxSearchDepth);
        }

        private static IEnumerable<FileInfo> EnumerateFiles(DirectoryInfo folder, int depth)
        {
            foreach (var file in folder.EnumerateFiles())
            {
                yield return file;
            }
            if (depth != 0)
            {
                foreach (var sub_folder in folder.EnumerateDirectories())
                {
                    foreach (var file in EnumerateFiles(sub_folder, depth > 0 ? depth - 1 : depth))
                    {
                        yield return file;
                    }
                }
            }
        }
    }
}
