/*
 * Builds a cached tree of folders on disk, one node per folder, and hands out their files one at a
 * time as a sorted work queue. Refresh loads a node once: it turns child directories into child
 * nodes that inherit its settings, filters files through PerformFileAction and sorts both lists;
 * later refreshes only walk cached children and prune empty ones. CurrentFilePath returns the
 * first file found depth-first, searching child folders before the node's own files, and
 * RemoveCurrentFile pops that same file. Callers therefore read the current path, process it, then
 * remove it. LastRefresh doubles as the loaded flag, and Clear resets it so the next Refresh
 * rescans the disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PriraTor.Collections;
using PriraTor.IO;
using PriraTor.Models;

namespace GalmeVik.Common
{
	/// <summary>
	/// A node built by the public constructor is the root search folder. Nodes that Refresh creates
	/// for child directories are sub-folders, and only the root runs the missing-file sweep after a
	/// removal.
	/// </summary>
	internal class FileEnumerator
	{
		// Sentinal value for unset DateTime
		private static readonly DateTime UnsetDate = new DateTime(1900, 1, 1);

		/// <summary>
		/// Stays null until FolderPath is given a non-empty value, so FolderPath must be set before
		/// Refresh, Name or the deletion methods are used.
		/// </summary>
		DirectoryInfo _folderInfo;
		/// <summary>
		/// Child nodes in FolderSortMode order; CurrentFilePath and Refresh remove entries that
		/// have become empty.
		/// </summary>
		List<FileEnumerator> _folderNodes = new List<FileEnumerator>();
		/// <summary>
		/// Accepted files of this folder only, in FileSortMode order; index 0 is the current file
		/// that CurrentFilePath returns and RemoveCurrentFile removes.
		/// </summary>
		List<FileInfo> _folderFiles = new List<FileInfo>();

		/// <summary>
		/// Creates a root with default settings and no folder; the caller sets FolderPath and the
		/// other options before the first Refresh.
		/// </summary>
		public FileEnumerator() : this(null, null)
		{
		}

		/// <summary>
		/// A child copies every option from its parent so the whole tree filters, sorts and
		/// refreshes the same way, except for search depth.
		/// </summary>
		private FileEnumerator(FileEnumerator parent, string folder_path)
		{
			LastRefresh = UnsetDate;
			if (parent != null)
			{
				// copy old setting...
				FilesToAccept = parent.FilesToAccept;
				FileCacheLimit = parent.FileCacheLimit;
				FilesToDelete = parent.FilesToDelete;
				FilesToIgnore = parent.FilesToIgnore;
				FileSortMode = parent.FileSortMode;
				FolderSortMode = parent.FolderSortMode;
				RefreshMode = parent.RefreshMode;
				AutoRefresh = parent.AutoRefresh;
				DeleteEmptySubFolders = parent.DeleteEmptySubFolders;
				IgnoreInUseFiles = parent.IgnoreInUseFiles;
				IgnoreSystemHiddenFiles = parent.IgnoreSystemHiddenFiles;

				// A positive depth shrinks by one per level, while zero and negative values are
				// inherited as they are. For example, a root depth of 2 gives children 1 and
				// grandchildren 0, and Refresh stops listing subfolders at 0. A negative depth
				// never reaches zero, so the scan has no depth limit.
				if (parent.FolderSearchDepth > 0)
				{
					FolderSearchDepth = parent.FolderSearchDepth - 1;
				}
				else
				{
					FolderSearchDepth = parent.FolderSearchDepth;
				}
			}
			else
			{
				// default settings...
				FilesToAccept = "";
				FilesToDelete = null;
				FilesToIgnore = null;
				RefreshMode = FolderRefreshModes.RefreshAll;
				FileSortMode = PriraTor.Models.FileSortModes.Date_Ascending;
				FolderSortMode = PriraTor.Models.FileSortModes.Date_Ascending;
				DeleteEmptySubFolders = false;
				IgnoreInUseFiles = false;
				IgnoreSystemHiddenFiles = true;
			}
			// For the root this is null, which leaves _folderInfo unset until the caller assigns a
			// path.
			FolderPath = folder_path;
			isSubFolder = parent != null;
		}

		public string FolderPath
		{
			get { return _folderInfo?.FullName ?? ""; }
			set
			{
				// A null or empty value keeps the previous folder rather than clearing it.
				if (!string.IsNullOrEmpty(value))
				{
					_folderInfo = new DirectoryInfo(value);
				}
			}
		}

		public string Name => _folderInfo.Name;

		public DateTime LastRefresh { get; private set; }
		/// <summary>
		/// True only after a Refresh has completed since construction or the last Clear.
		/// </summary>
		public bool IsLoaded => LastRefresh > UnsetDate;

		public PriraTor.Models.FileSortModes FileSortMode { get; set; }
		public PriraTor.Models.FileSortModes FolderSortMode { get; set; }
		public FolderRefreshModes RefreshMode { get; set; }
		public bool AutoRefresh { get; set; }
		public string FilesToAccept { get; set; }
		public string FilesToIgnore { get; set; }
		public string FilesToDelete { get; set; }
		public int FileCacheLimit { get; set; }
		public int FolderSearchDepth { get; set; }
		public bool DeleteEmptySubFolders { get; set; }
		public bool IgnoreInUseFiles { get; set; }
		public bool IgnoreSystemHiddenFiles { get; set; }
		public bool isRootSearchFolder => !isSubFolder;
		public bool isSubFolder { get; private set; }

		/// <summary>
		/// Drops cached entries whose files no longer exist on disk; returns false if an exception
		/// was logged while walking the tree.
		/// </summary>
		public bool RemoveMissingFiles()
		{
			var existing_found = false;
			return RemoveMissingFiles(ref existing_found);
		}

		/// <summary>
		/// existing_found is shared by reference across the whole recursion. In RefreshToFirstFile
		/// mode the walk stops as soon as any node finds a file that still exists, because only the
		/// first file of the queue matters in that mode.
		/// </summary>
		private bool RemoveMissingFiles(ref bool existing_found)
		{
			try
			{
				var single_file_mode = (RefreshMode == FolderRefreshModes.RefreshToFirstFile);

				if (!IsLoaded)
				{
					Refresh();
				}

				// process folders...
				foreach (var node in _folderNodes)
				{
					// A failure in any child ends the walk immediately and is reported up to the
					// caller.
					if (!node.RemoveMissingFiles(ref existing_found))
					{
						return false;
					}

					if (existing_found)
					{
						return true;
					}
				}

				// process files...
				for (var index = 0; index < _folderFiles.Count;)
				{
					// The index moves on only when a file is kept; RemoveAt shifts the next file
					// into the same slot.
					if (File.Exists(_folderFiles[index].FullName))
					{
						if (single_file_mode)
						{
							existing_found = true;
							return true;
						}
						index++;
					}
					else
					{
						_folderFiles.RemoveAt(index);
					}
				}
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
			}
			return false;
		}

		/// <summary>
		/// With AutoRefresh on, every read reloads first, so reading the current path can change
		/// the cached tree.
		/// </summary>
		public string CurrentFilePath
		{
			get
			{
				if (AutoRefresh)
				{
					Refresh();
				}

				// The index is never advanced: each pass either returns or removes the child at
				// that index, so the next child slides into position.
				for (var index = 0; index < _folderNodes.Count;)
				{
					var node = _folderNodes[index];
					var path = node.CurrentFilePath;
					if (!string.IsNullOrEmpty(path))
					{
						return path;
					}

					// delete sub folder if necessary...
					if (DeleteEmptySubFolders)
					{
						// The child is removed from the cache whether or not its folder could be
						// deleted.
						node.DeleteFolderIfEmpty();
					}
					_folderNodes.RemoveAt(index);
				}

				// Returns null when neither children nor this folder hold a file.
				var file = _folderFiles.FirstOrDefault();
				return file?.FullName;
			}
		}

		/// <summary>
		/// Removes the current file from the file search collection
		/// </summary>
		public bool RemoveCurrentFile(bool is_inuse = false)
		{
			var remove_parent = false;
			return RemoveCurrentFile(is_inuse, ref remove_parent);
		}

		/// <summary>
		/// remove_parent tells the caller to drop this node from its own list. FindIndex calls each
		/// child in order until one succeeds, which is the child holding the current file, since
		/// children with nothing cached return false.
		/// </summary>
		private bool RemoveCurrentFile(bool is_inuse, ref bool remove_parent)
		{
			var success = false;
			// A ref parameter cannot be captured in a lambda, so a local copy is passed down and
			// read back afterwards.
			var local_remove_parent = remove_parent;
			var index = _folderNodes.FindIndex(f => f.RemoveCurrentFile(is_inuse, ref local_remove_parent));
			if (index > -1)
			{
				success = true;
				if (local_remove_parent)
				{
					// remove folder if necessary...
					_folderNodes.RemoveAt(index);
					// The parent is asked to drop this node only once it holds neither files nor
					// children.
					remove_parent = (_folderFiles.Count == 0 && _folderNodes.Count == 0);
				}
			}
			else if (_folderFiles.Count > 0)
			{
				// remove current file...
				_folderFiles.RemoveAt(0);
				// After removing its own file, a node asks to be dropped only when the file was in
				// use and no files remain.
				remove_parent = (is_inuse && _folderFiles.Count == 0);
				success = true;
			}

			// Remove any other missing files (Handles files with same name being moved)
			if (isRootSearchFolder)
			{
				// Only the root sweeps, so each removal triggers one pass over the whole tree
				// rather than one pass per level.
				RemoveMissingFiles();
				if (AutoRefresh)
				{
					Refresh();
				}
			}
			return success;
		}

		/// <summary>
		/// The first call scans the disk for this node; later calls only recurse into cached
		/// children. Exceptions are logged and leave LastRefresh unchanged.
		/// </summary>
		public void Refresh()
		{
			try
			{
				// if root folder does not exist, remove all cached contents if required...
				if (!Directory.Exists(_folderInfo.FullName))
				{
					// A vanished folder empties the cache but keeps LastRefresh, so the node still
					// counts as loaded and empty.
					_folderFiles.Clear();
					_folderNodes.Clear();
					return;
				}

				// Clearing resets LastRefresh, which makes the block below rescan the root from
				// disk.
				if (isRootSearchFolder && IsLoaded && _folderFiles.Count == 0 && _folderNodes.Count == 0)
				{
					// remove root folders if dropping and no files found in last search
					Clear();
				}

				// Process sub-folders and files (root folder or previously uncached sub-folders...)
				if (!IsLoaded)
				{
					// A depth of zero means this level lists no subfolders.
					if (FolderSearchDepth != 0)
					{
						// process sub folders...
						_folderNodes = _folderInfo.EnumerateDirectories().Select(d => new FileEnumerator(this, d.FullName)).ToList();
					}

					// process files...
					if (RefreshMode != FolderRefreshModes.RefreshFoldersOnly)
					{
						IEnumerable<FileInfo> files = null;
						// The limit applies to files in enumeration order, before filtering and
						// sorting. For example, with a limit of 50 in a folder of 200 files, only
						// the first 50 enumerated are considered, and any that are rejected are
						// not replaced.
						if (FileCacheLimit > 0)
						{
							files = _folderInfo.EnumerateFiles().Take(FileCacheLimit);
						}
						else
						{
							files = _folderInfo.EnumerateFiles();
						}

						foreach(var file in files)
						{
							// Besides queuing accepted files, this can delete files matching
							// FilesToDelete from disk.
							PerformFileAction(file);
						}
					}

					// sort the contents...
					Sort();

					// Remove any in-use files if necessary...
					if (RefreshMode != FolderRefreshModes.RefreshFoldersOnly && IgnoreInUseFiles)
					{
						// TakeWhile removes only the in-use files at the front of the sorted
						// queue. For [in use, in use, free, in use], the first two are dropped and
						// the last stays.
						var inuse_files = _folderFiles.TakeWhile(file => FileSystemUtil.FileIsInUse(file.FullName)).ToList();
						if (inuse_files.Count > 0)
						{
							_folderFiles.RemoveRange(0, inuse_files.Count);
							inuse_files.ForEach(file => MireTo.DebugMessage("Ignoring adding in-use file: " + file.Name, MessageSeverity.InfoNormal));
						}
					}
				}

				// finally update any cached sub folders with non-empty results...
				for (var index=0; index < _folderNodes.Count;)
				{
					var node = _folderNodes[index];
					// Each child either performs its first scan or refreshes its own cached
					// children.
					node.Refresh();

					// && binds tighter than ||. A child is dropped when deletion is enabled and
					// its folder is gone or was just deleted, or, outside folders-only mode, when
					// it holds no files and no folders. DeleteFolderIfEmpty can delete from disk
					// here.
					if (DeleteEmptySubFolders && node.DeleteFolderIfEmpty() || 
						(RefreshMode != FolderRefreshModes.RefreshFoldersOnly && node.FileCount == 0 && node.FolderCount == 0))
					{
						_folderNodes.RemoveAt(index);
					}
					else 
					{
						// In this mode the walk stops at the first non-empty child and leaves
						// later children unrefreshed.
						if (RefreshMode == FolderRefreshModes.RefreshToFirstFile)
						{
							// search function - no need to cache future results...
							LastRefresh = DateTime.Now;
							return;
						}
						index++;
					}
				}
				LastRefresh = DateTime.Now;
			}
			catch(Exception e)
			{
				MireTo.DebugError(e);
			}
		}

		public int FileCount => _folderFiles.Count;

		public int FolderCount => _folderNodes.Count;

		/// <summary>
		/// Returns true when the folder is already missing or was deleted, and false when anything
		/// keeps it. It refreshes first so the cached counts are meaningful.
		/// </summary>
		public bool DeleteFolderIfEmpty()
		{
			if (!IsLoaded)
			{
				Refresh();
			}

			if (_folderInfo == null || !Directory.Exists(_folderInfo.FullName))
			{
				return true;
			}

			// Cached files or children keep the folder, and so does any real subdirectory even
			// when it was never cached.
			if (FolderCount > 0 || FileCount > 0 || _folderInfo.EnumerateDirectories().Any())
			{
				return false;
			}

			// Check for any "pretend emptiness"
			if (_folderInfo.EnumerateFiles().Any(f => (f.Attributes & (FileAttributes.Hidden | FileAttributes.System)) != (FileAttributes.Hidden | FileAttributes.System)))
			{
				// Only files that are both hidden and system are treated as absent, so a folder
				// holding nothing else is deleted together with them.
				return false;
			}

			if (_folderInfo.EnumerateDirectories().Any())
			{
				return false;
			}

			return DirectoryUtil.SafeDelete(_folderInfo.FullName, false);
		}

		/// <summary>
		/// The result starts with this folder itself, followed by its children depth-first. A
		/// folder missing on disk is skipped along with all of its cached children.
		/// </summary>
		public string[] SubFolderPaths()
		{
			if (!IsLoaded)
			{
				Refresh();
			}

			if (_folderInfo == null)
			{
				return new string[] { };
			}

			var folder_paths = new List<string>();
			_subFolderPaths(folder_paths);
			return folder_paths.ToArray();
		}

 		/// <summary>
 		/// Recurses first so every descendant also drops its lists and becomes unloaded.
 		/// </summary>
 		public void Clear()
		{
			_folderNodes.ForEach(f => f.Clear());
			_folderNodes.Clear();
			_folderFiles.Clear();
			LastRefresh = UnsetDate;
		}

		/// <summary>
		/// The checks run in a fixed order: system and hidden, then ignore, then delete, then
		/// accept, and the first match decides. A file matching both the ignore and delete patterns
		/// is therefore only ignored. Returns false only when an exception was logged.
		/// </summary>
		private bool PerformFileAction(FileInfo file)
		{
			try
			{
				// Change handling of System & Hidden preference (SF-X-1920)
				if (IgnoreSystemHiddenFiles && (file.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == (FileAttributes.Hidden | FileAttributes.System))
				{
					MireTo.DebugMessage("Ignoring System+Hidden file: " + file.Name, MessageSeverity.InfoDetail);
					return true;
				}

				// Check for ignore list
				if (!string.IsNullOrEmpty(FilesToIgnore) && FileSystemUtil.FilenameMatchesWildcard(file.Name, FilesToIgnore))
				{
					MireTo.DebugMessage("Explicitly ignoring file: " + file.Name, MessageSeverity.InfoDetail);
					return true;
				}

				// Check for deletion list
				if (!string.IsNullOrEmpty(FilesToDelete) && FileSystemUtil.FilenameMatchesWildcard(file.Name, FilesToDelete))
				{
					if (IgnoreInUseFiles && FileSystemUtil.FileIsInUse(file.FullName))
					{
						MireTo.DebugMessage("Ignoring delete of in-use file: " + file.Name, MessageSeverity.InfoNormal);
						return true;
					}

					MireTo.DebugMessage("Deleting matched file: " + file.Name, MessageSeverity.InfoDetail);
					// A deleted file is never added to the queue.
					FileUtil.SafeDelete(file.FullName);
					return true;
				}

				// Check for accept list
				if (FileSystemUtil.FilenameMatchesWildcard(file.Name, FilesToAccept))
				{
					MireTo.DebugMessage("Accepting file: " + file.Name, MessageSeverity.InfoDetail);
					_folderFiles.Add(file);
					return true;
				}

				// Implicitly ignore this file
				MireTo.DebugMessage("Implicitly ignoring file: " + file.Name, MessageSeverity.InfoDetail);
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
			}
			return false;
		}

		private bool Sort()
		{
			// && short-circuits, so folders stay unsorted when sorting files failed.
			return (SortFiles() && SortFolders());
		}

		/// <summary>
		/// Folders are ordered by their creation time or name; any mode without a case leaves the
		/// enumeration order unchanged.
		/// </summary>
		private bool SortFolders()
		{
			try
			{
				switch (FolderSortMode)
				{
					case PriraTor.Models.FileSortModes.Date_Ascending:
						_folderNodes = _folderNodes.OrderBy(f => f._folderInfo.CreationTime).ToList();
						break;

					case PriraTor.Models.FileSortModes.Date_Descending:
						_folderNodes = _folderNodes.OrderByDescending(f => f._folderInfo.CreationTime).ToList();
						break;

					case PriraTor.Models.FileSortModes.Name:
						_folderNodes = _folderNodes.OrderBy(f => f.Name, new NaturalComparer()).ToList();
						break;

					case PriraTor.Models.FileSortModes.Name_Descending:
						_folderNodes = _folderNodes.OrderByDescending(f => f.Name, new NaturalComparer()).ToList();
						break;
				}
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
			}
			return false;
		}

		/// <summary>
		/// Date modes use file creation time, not last write time; any mode without a case leaves
		/// the enumeration order unchanged.
		/// </summary>
		private bool SortFiles()
		{
			try
			{
				switch (FileSortMode)
				{
					case PriraTor.Models.FileSortModes.Date_Ascending:
						_folderFiles = _folderFiles.OrderBy(f => f.CreationTime).ToList();
						break;

					case PriraTor.Models.FileSortModes.Date_Descending:
						_folderFiles = _folderFiles.OrderByDescending(f => f.CreationTime).ToList();
						break;

					case PriraTor.Models.FileSortModes.Name:
						_folderFiles = _folderFiles.OrderBy(f => f.Name, new NaturalComparer()).ToList();
						break;

					case PriraTor.Models.FileSortModes.Name_Descending:
						_folderFiles = _folderFiles.OrderByDescending(f => f.Name, new NaturalComparer()).ToList();
						break;
				}
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
			}
			return false;
		}

		/// <summary>
		/// Appends in pre-order: this folder first, then each cached child in sorted order.
		/// </summary>
		private void _subFolderPaths(List<string> folder_paths)
		{
			if (!Directory.Exists(_folderInfo.FullName))
			{
				return;
			}

			folder_paths.Add(_folderInfo.FullName);
			_folderNodes.ForEach(f => f._subFolderPaths(folder_paths));
		}
	}
}
