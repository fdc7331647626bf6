/*
 * Keeps an ordered list of extension and MIME type pairs that can be searched in either direction.
 * Lookups scan the whole list in insertion order and return the first match, so an extension or
 * type added more than once resolves to whichever pair was added first.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Web
{
	internal class MimeTypes
	{
		readonly List<MimeTypeMapping> _mappings = new List<MimeTypeMapping>();

		public void Add(string extension, string mime_type)
		{
			_mappings.Add(new MimeTypeMapping(extension, mime_type));
		}

		public string GetExtension(string mime_type)
		{
			// Matches ignore case under the current culture and give null when nothing matches;
			// for example "IMAGE/JPEG" finds the first image/jpeg pair.
			return _mappings.FirstOrDefault(item => string.Equals(item.MimeType, mime_type, System.StringComparison.CurrentCultureIgnoreCase))?.Extension;
		}

		public string GetMimeType(string extension)
		{
			return _mappings.FirstOrDefault(item => string.Equals(item.Extension, extension, System.StringComparison.CurrentCultureIgnoreCase))?.MimeType;
		}

		private class MimeTypeMapping
		{
			public MimeTypeMapping(string extension, string mime_type)
			{
				this.Extension = extension;
				this.MimeType  = mime_type;
			}

			public string Extension { get; }

			public string MimeType { get; }
		}
	}
}
