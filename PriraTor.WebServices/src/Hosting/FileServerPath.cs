/*
 * Holds one static-file mapping: a directory on disk, the URL path it is served under, and
 * optional default file names, which stay null when omitted.
 */
namespace PriraTor.WebServices.Hosting
{
	using System.Collections.Generic;

	internal class FileServerPath
	{
		public string RootPath { get; }
		public string RequestPath { get; }
		public IEnumerable<string> DefaultFileNames { get; }

		public FileServerPath(string root_path, string request_path, IEnumerable<string> default_file_names = null)
		{
			RootPath = root_path;
			RequestPath = request_path;
			DefaultFileNames = default_file_names;
		}
	}
}
