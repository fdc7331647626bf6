using System.IO;

namespace PriraTor.Plugins.Common
{
	internal static class DirectoryInfoExtensions
	{
		/// <summary>
		/// Copies a folder's files and sub-folders into the target folder (an existing file there
		/// is overwritten) and returns the number of bytes copied.
		/// </summary>
		internal static long CopyRecursively(this DirectoryInfo source, DirectoryInfo target)
		{
			long copied_bytes = 0;

			foreach (DirectoryInfo dir in source.GetDirectories())
				copied_bytes += dir.CopyRecursively(target.CreateSubdirectory(dir.Name));

			foreach (FileInfo file in source.GetFiles())
			{
				file.CopyTo(Path.Combine(target.FullName, file.Name), true);
				copied_bytes += file.Length;
			}

			return copied_bytes;
		}
	}
}
