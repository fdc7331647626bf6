using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
	/// <summary>
	/// The CMIS server's file version and release name (e.g. "2018B"); the release gives the date that features are
	/// compared against (<see cref="CmisReleaseDates"/>).
	/// </summary>
	internal class ApiVersion
	{
		public Version FileVersion { get; }
		public string ReleaseName { get; }

		/// <summary>
		/// Release "yyyyA" starts the year, "yyyyB" its second half; an unknown name is the earliest date.
		/// </summary>
		public DateTime ReleaseDate
		{
			get
			{
				var match = Regex.Match(ReleaseName ?? "", @"^(\d{4})([AB])?", RegexOptions.IgnoreCase);
				if (!match.Success)
					return DateTime.MinValue;
				var year = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
				return new DateTime(year, string.Equals(match.Groups[2].Value, "B", StringComparison.OrdinalIgnoreCase) ? 7 : 1, 1);
			}
		}

		public ApiVersion(Version file_version, string release_name)
		{
			FileVersion = file_version;
			ReleaseName = release_name;
		}
	}

	internal static class CmisReleaseDates
	{
		public static readonly DateTime VERSION_2018A = new DateTime(2018, 1, 1);
		public static readonly DateTime VERSION_2018B = new DateTime(2018, 7, 1);
	}

	internal static class MimeTypes
	{
		public static string GetMimeType(string extension) => System.Web.MimeMapping.GetMimeMapping("file" + extension);
	}

	/// <summary>
	/// The CMIS base, folder and index-entry bookkeeping properties, which are not user fields.
	/// </summary>
	internal static class BasePropertyIds
	{
		public static readonly string[] ALL = { "cmis:objectId", "cmis:objectTypeId", "cmis:baseTypeId", "cmis:name", "cmis:description", "cmis:createdBy",
			"cmis:creationDate", "cmis:lastModifiedBy", "cmis:lastModificationDate", "cmis:changeToken", "cmis:secondaryObjectTypeIds" };
	}

	internal static class FolderPropertyIds
	{
		public static readonly string[] ALL = { "cmis:parentId", "cmis:path", "cmis:allowedChildObjectTypeIds" };
	}

	internal static class IndexPropertyIds
	{
		public static readonly string[] ALL = { "cmis:indexNumber", "cmis:levelNumber", "cmis:indexLevelEntryId1", "cmis:indexLevelEntryId2", "cmis:indexLevelEntryId3",
			"cmis:indexLevelEntryId4", "cmis:indexLevelEntryId5", "cmis:indexLevelEntryId6" };
	}
}
