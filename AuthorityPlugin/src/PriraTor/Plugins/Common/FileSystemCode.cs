/*
 * File helpers that log failures through PluginLogger instead of throwing. SafeDeleteFile returns
 * true when the file is gone or was never there, and false only when deletion throws.
 * GenerateTempFilePath only builds a path: it tries random names in the given folder, or in the
 * system temp folder when none is given, until one does not exist, and it creates no file.
 */
using System;
using System.IO;

namespace PriraTor.Plugins.Common
{
	internal static class FileSystemCode
	{
		internal static bool SafeDeleteFile(string file_to_delete)
		{
			bool result = true;

			try
			{
				if (File.Exists(file_to_delete))
				{
					PluginLogger.LogInfoNormal("Deleting file: " + file_to_delete);
					File.Delete(file_to_delete);

				}
			}
			catch (Exception e)
			{
				PluginLogger.LogException(e);
				result = false;
			}

			return result;
		}

		internal static string GenerateTempFilePath(string folder_path = "", string extension = "tmp")
		{
			if (string.IsNullOrEmpty(folder_path))
				folder_path = Path.GetTempPath();

			//  Generate the File name
			string file_name = Path.ChangeExtension(Path.GetRandomFileName(), extension);

			//  Combine File name with path
			string temp_file_path = Path.Combine(folder_path, file_name);

			while (File.Exists(temp_file_path))
			{
				file_name = Path.ChangeExtension(Path.GetRandomFileName(), extension);
				temp_file_path = Path.Combine(folder_path, file_name);
			}

			return temp_file_path;
		}
	}
}
