using System;
using System.IO;
using System.Text.RegularExpressions;

namespace PriraTor.PluginUtils.Common {
	public static class FileSystemCode {
		/// <summary>
		/// Attempts to delete a file but returns false and doesn't throw an exception if the file is not deleted like the standard File.Delete() method does
		/// </summary>
		public static bool SafeDeleteFile(string file_to_delete, PluginLogger plugin_logger) {
			// A missing file counts as success; a failure is logged and reported as false rather
			// than thrown.
			bool result = true;

			try {
				if (File.Exists(file_to_delete)) {
					plugin_logger.LogInfoNormal("Deleting file: " + file_to_delete);
					File.Delete(file_to_delete);
				}
			} catch (Exception ex) {
				plugin_logger.LogException(ex);
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Returns a unique temporary file path in the windows temp directory or a specified folder. Pass in an extension to change the default .tmp extension if required.
		/// </summary>
		public static string GenerateTempFilePath(string folder_path = "", string extension = "tmp") {
			if (String.IsNullOrEmpty(folder_path)) {
				// No folder name specified so just use the windows temp folder
				folder_path = Path.GetTempPath();
			}

			string temp_filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
			string temp_file = Path.Combine(folder_path, temp_filename);

			// Retries until the name does not exist yet; the file is not created, so another
			// process could claim the same name before the caller uses it.
			while (File.Exists(temp_file)) {
				temp_filename = Path.ChangeExtension(Path.GetRandomFileName(), extension);
				temp_file = Path.Combine(folder_path, temp_filename);
			}

			return temp_file;
		}

		/// <summary>
		/// Path.Combine didn't throw an exception on invalid characters but we need to have one arise. We use this method instead which simply 
		/// clears leading and trailing chars including the folder separator (e.g. "\") and the characters space and tab. This will ensures 
		/// exceptions are thrown for invalid chars and change e.g. "\my path " to "my path"
		/// </summary>
		public static string SafePathCombine(params string[] paths) {
			if (paths == null)
				return "";

			for (var i = 0; i < ArrayCode.Length(paths); i++) {
				// Throws for a null element; the trimmed values are written back into the caller's
				// array.
				string prefix = (i == 0 && paths[i].TrimStart(' ', '\t').StartsWith(@"\\")) ? @"\\" : "";
				paths[i] = prefix + paths[i].Trim(new char[]{' ', '\\', '\t'});
			}

			string[] valid_paths = paths;
			return String.Join("\\", valid_paths);
		}

		/// <summary>
		/// Checks a file path to see if it is a valid path literal. If it is not then it combines the path with the path supplied in current_directory and returns the full file path
		/// which will be a valid path literal.
		/// Throws an exception if the combined path is invalid
		/// </summary>
		public static string GetFullPath(string path, string current_directory) {
			// A relative path is joined to current_directory; Path.GetFullPath then throws for
			// invalid characters.
			if (!IsPathRooted(path)) { // IsPathRooted does't check for network paths properly. Had to use a regexp to check for a windows network path
				path = FileSystemCode.SafePathCombine(current_directory, path);
			}

			// Check for invalid characters in the path
			return Path.GetFullPath(path);
		}

		/// <summary>
		/// Improved Path.IsPathRooted method which properly checks for rooted network paths 
		/// </summary>
		public static bool IsPathRooted(string path) {
			// IsPathRooted false positive cases:
			// =======================
			//@"c:projects" // c:
			//@"1:projects" // Invalid drive but returns true anyway
			//@"cd:projects" // c:
			//@"\COM"
			//@"\COM1"

			// This improved version of Path.IsPathRooted properly tests for these types of paths which return true with the standard method:
			// ==============================================
			//@"\\networkfolder\subfolder" True with this method, false with Path.IsPathRooted()
			//@"c:projects" False with this method, true with Path.IsPathRooted()
			//@"1:projects" False with this method, true with Path.IsPathRooted()
			//@"cd:projects" False with this method, true with Path.IsPathRooted()

			return Regex.IsMatch(path, @"^([a-zA-Z]:[\\/]|\\\\)");
		}
	}
}
