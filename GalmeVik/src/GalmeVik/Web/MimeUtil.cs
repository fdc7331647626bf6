/*
 * Converts between file extensions and MIME types, first through a fixed table built once in the
 * static constructor and then through the Windows registry. Each method tries the table first and
 * reads the registry only when the table gives nothing. Any exception is caught and passed to
 * MireTo.DebugError, and the method then returns whatever it had found so far, which is null in
 * the failing paths. Null or empty input returns null without a lookup.
 */
using System;

using GalmeVik.Common;

using Microsoft.Win32;

namespace GalmeVik.Web
{
	internal static class MimeUtil
	{
		private static readonly MimeTypes _mimeTypes;

		/// <summary>
		/// Runs once before first use, so the table is shared by every caller. Insertion order
		/// matters: for a repeated extension or type, the earliest pair is the one both lookups
		/// return.
		/// </summary>
		static MimeUtil()
		{
			_mimeTypes = new MimeTypes();

			_mimeTypes.Add(".7z", "application/x-7z-compressed");

			_mimeTypes.Add(".bmp", "image/bmp");

			_mimeTypes.Add(".doc", "application/msword");
			_mimeTypes.Add(".docm", "application/vnd.ms-word.document.macroEnabled.12");
			_mimeTypes.Add(".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document");

			_mimeTypes.Add(".dot", "application/msword");
			_mimeTypes.Add(".dotm", "application/vnd.ms-word.template.macroEnabled.12");
			_mimeTypes.Add(".dotx", "application/vnd.openxmlformats-officedocument.wordprocessingml.template");

			_mimeTypes.Add(".dwf", "drawing/x-dwf");

			// message/rfc822 is added here before .mht and .mhtml, so
			// GetExtension("message/rfc822") returns ".eml".
			_mimeTypes.Add(".eml", "message/rfc822");

			_mimeTypes.Add(".gif", "image/gif");

			_mimeTypes.Add(".htm", "text/html");
			_mimeTypes.Add(".html", "text/html");

			_mimeTypes.Add(".jpeg", "image/jpeg");
			_mimeTypes.Add(".jpg", "image/jpeg");

			_mimeTypes.Add(".json", "application/json");

			_mimeTypes.Add(".mht", "message/rfc822");
			_mimeTypes.Add(".mhtml", "message/rfc822");

			// Four types map to .pdf. GetMimeType(".pdf") returns "application/pdf" because it was
			// added first, while GetExtension on any of the four returns ".pdf".
			_mimeTypes.Add(".pdf", "application/pdf");
			_mimeTypes.Add(".pdf", "image/acrobat");
			_mimeTypes.Add(".pdf", "image/pdf");
			_mimeTypes.Add(".pdf", "image/x-pdf");

			_mimeTypes.Add(".png", "image/png");

			_mimeTypes.Add(".pot", "application/vnd.ms-powerpoint");
			_mimeTypes.Add(".potm", "application/vnd.ms-powerpoint.template.macroEnabled.12");
			_mimeTypes.Add(".potx", "application/vnd.openxmlformats-officedocument.presentationml.template");

			_mimeTypes.Add(".ppa", "application/vnd.ms-powerpoint");
			_mimeTypes.Add(".ppam", "application/vnd.ms-powerpoint.addin.macroEnabled.12");

			_mimeTypes.Add(".ppm", "image/x-portable-pixmap");

			_mimeTypes.Add(".pps", "application/vnd.ms-powerpoint");
			_mimeTypes.Add(".ppsm", "application/vnd.ms-powerpoint.slideshow.macroEnabled.12");
			_mimeTypes.Add(".ppsx", "application/vnd.openxmlformats-officedocument.presentationml.slideshow");

			_mimeTypes.Add(".ppt", "application/vnd.ms-powerpoint");
			_mimeTypes.Add(".pptm", "application/vnd.ms-powerpoint.presentation.macroEnabled.12");
			_mimeTypes.Add(".pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation");

			_mimeTypes.Add(".ps", "application/postscript");

			_mimeTypes.Add(".rtf", "application/rtf");

			// ".tif" is added before ".tiff", so GetExtension("image/tiff") returns ".tif".
			_mimeTypes.Add(".tif", "image/tiff");
			_mimeTypes.Add(".tif", "image/x-tif");
			_mimeTypes.Add(".tiff", "image/tiff");

			_mimeTypes.Add(".txt", "text/plain");

			_mimeTypes.Add(".xls", "application/vnd.ms-excel");
			_mimeTypes.Add(".xlsm", "application/vnd.ms-excel.sheet.macroEnabled.12");
			_mimeTypes.Add(".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");

			_mimeTypes.Add(".xltm", "application/vnd.ms-excel.template.macroEnabled.12");
			_mimeTypes.Add(".xltx", "application/vnd.openxmlformats-officedocument.spreadsheetml.template");

			_mimeTypes.Add(".xml", "text/xml");

			_mimeTypes.Add(".zip", "application/x-zip");
			_mimeTypes.Add(".zip", "application/x-zip-compressed");
		}

		/// <summary>
		/// Returns the extension with its leading dot, for example "text/html" gives ".htm" because
		/// that pair comes before ".html".
		/// </summary>
		public static string GetExtension(string mime_type)
		{
			string ext = null;

			try
			{
				if (!string.IsNullOrEmpty(mime_type))
				{
					ext = _mimeTypes.GetExtension(mime_type);
					
					// A type missing from the table is looked up under
					// HKEY_CLASSES_ROOT\MIME\Database\Content Type\<type>, using the "Extension"
					// value. The subkey is opened read-only. If the key or value is missing, the
					// result stays null.
					if (string.IsNullOrEmpty(ext))
					{
						// Get the Windows registry subkey for the MIME type.
						var key   = string.Format(@"MIME\Database\Content Type\{0}", mime_type);
						// Look in the HKEY_CLASSES_ROOT for the key.
						using (var mimeKey = Registry.ClassesRoot.OpenSubKey(key, false))
						{
							// Get the name of the MIME type extension.
							ext = mimeKey?.GetValue("Extension", null) as string;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return ext;
		}

		/// <summary>
		/// Accepts the extension with or without a leading dot and returns its MIME type, or null.
		/// </summary>
		public static string GetMimeType(string extension)
		{
			string mimeType = null;

			try
			{
				if (!string.IsNullOrEmpty(extension))
				{
					// Leading dots are trimmed and exactly one is put back, so "pdf", ".pdf" and
					// "..pdf" all become ".pdf" and give "application/pdf".
					extension = '.' + extension.TrimStart('.');

					mimeType = _mimeTypes.GetMimeType(extension);

					// If the table has no match, the value "Content Type" is read from
					// HKEY_CLASSES_ROOT\<extension>. A missing key gives null through the
					// null-conditional call.
					if (string.IsNullOrEmpty(mimeType))
					{
						// get the Windows registry subkey for the extension.
						using (var extensionKey = Registry.ClassesRoot.OpenSubKey(extension))
						{
							// Get the content type of the extension.
							mimeType = extensionKey?.GetValue("Content Type") as string;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return mimeType;
		}
	}
}
