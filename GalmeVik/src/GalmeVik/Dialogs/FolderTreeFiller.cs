using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// One folder found by FolderTreeFiller. NodeID is the folder's full path and ParentID its
    /// parent's full path (empty for the top folder), so the tree can join children to parents.
    /// </summary>
    public class FolderTreeNode : IFolderTreeNode
    {
        public FolderTreeNode(string folder_path, string parent_path, int file_count)
        {
            FolderPath = folder_path;
            FolderName = Path.GetFileName(folder_path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
            if (String.IsNullOrEmpty(FolderName))
                FolderName = folder_path;
            FileCount = file_count;
            NodeID = folder_path;
            ParentID = parent_path ?? "";
        }

        public string FolderPath { get; private set; }

        public string FolderName { get; private set; }

        public int FileCount { get; private set; }

        public bool IsEmpty { get { return FileCount == 0; } }

        public string NodeID { get; private set; }

        public string ParentID { get; private set; }
    }

    /// <summary>
    /// Walks a folder on a background thread and hands each folder (parents before children) to the
    /// callback with the number of files in it that match the file types ("*.tif|*.pdf"); a null
    /// node marks the end of the walk. Without include_all_subfolders only the folder and its
    /// direct subfolders are walked.
    /// </summary>
    public class FolderTreeFiller : IFolderTreeFiller
    {
        readonly string _parentPath;
        readonly bool _includeAllSubfolders;
        readonly string[] _filePatterns;
        volatile bool _cancelled;
        Thread _thread;

        public FolderTreeFiller(string parent_path, bool include_all_subfolders, string file_types)
        {
            _parentPath = parent_path;
            _includeAllSubfolders = include_all_subfolders;
            _filePatterns = (file_types ?? "").Split(new[] { '|', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
            if (_filePatterns.Length == 0)
                _filePatterns = new[] { "*.*" };
        }

        public bool Fill(NodeAdder adder_callback)
        {
            if (adder_callback == null || String.IsNullOrEmpty(_parentPath) || !Directory.Exists(_parentPath))
                return false;

            _cancelled = false;
            _thread = new Thread(() => Walk(adder_callback)) { IsBackground = true, Name = "FolderTreeFiller" };
            _thread.Start();
            return true;
        }

        public void Cancel()
        {
            _cancelled = true;
        }

        void Walk(NodeAdder adder_callback)
        {
            var queue = new Queue<Tuple<string, string, int>>();
            queue.Enqueue(Tuple.Create(_parentPath, "", 0));

            while (queue.Count > 0 && !_cancelled)
            {
                var item = queue.Dequeue();
                adder_callback(new FolderTreeNode(item.Item1, item.Item2, CountFiles(item.Item1)));

                if (!_includeAllSubfolders && item.Item3 >= 1)
                    continue;

                foreach (string sub_folder in SubFolders(item.Item1))
                    queue.Enqueue(Tuple.Create(sub_folder, item.Item1, item.Item3 + 1));
            }

            if (!_cancelled)
                adder_callback(null);
        }

        int CountFiles(string folder)
        {
            try
            {
                return _filePatterns.SelectMany(p => Directory.GetFiles(folder, p)).Distinct(StringComparer.OrdinalIgnoreCase).Count();
            }
            catch (UnauthorizedAccessException)
            {
                return 0;
            }
        }

        static IEnumerable<string> SubFolders(string folder)
        {
            try
            {
                return Directory.GetDirectories(folder).OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToArray();
            }
            catch (UnauthorizedAccessException)
            {
                return new string[0];
            }
        }
    }
}
