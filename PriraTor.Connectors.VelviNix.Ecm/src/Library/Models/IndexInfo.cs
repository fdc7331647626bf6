/*
 * Describes an index entry addressed by a slash-separated Url, with its display fields, data
 * fields and nested child entries. Helpers derive the view name and depth from the Url and compare
 * entries by Url without regard to letter case.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    [DebuggerDisplay("{Caption} [{ShortName}]")]
    public class IndexField
    {
        public string Caption { get; set; }
	    public string ShortName { get; set; }
	    public int DisplayOrder { get; set; }
	    public string Value { get; set; }
    }

	[DebuggerDisplay("{Url}")]
	public class IndexInfo
    {
	    public string Url { get; set; }
	    public string Description { get; set; }
	    public List<IndexField> DisplayFields { get; } = new List<IndexField>();
	    public List<IndexField> Fields { get; } = new List<IndexField>();
		public string ViewName { get; set; }
		public int Level { get; set; }
	    public List<IndexInfo> SubItems { get; } = new List<IndexInfo>();

		/// <summary>
		/// Returns a new list sorted by DisplayOrder, while DisplayFields itself keeps insertion
		/// order.
		/// </summary>
		public IEnumerable<IndexField> DisplayFieldsOrdered
		{
			get
			{
				return DisplayFields.OrderBy(field => field.DisplayOrder).ToList();
			}
		}

		/// <summary>
		/// Joins values in display order, so values "A" and "B" give "A - B".
		/// </summary>
		public string ConcatenatedDisplayFields
		{
			get
			{
				return string.Join(" - ", DisplayFieldsOrdered.Select(field => field.Value));
			}
		}

		/// <summary>
		/// Returns the text before the first slash, so "Clients/Acme/Files" gives "Clients". A Url
		/// with no slash gives an empty string.
		/// </summary>
		internal static string GetViewNameFromUrl(string url)
		{
			if (!string.IsNullOrEmpty(url) && url.Contains('/'))
			{
				return url.Substring(0, url.IndexOf('/'));
			}

			return "";
		}

		/// <summary>
		/// Counts slashes, so "Clients/Acme" is level 1 and a bare name is level 0.
		/// </summary>
		internal static int GetLevelFromUrl(string url)
		{
			if (!string.IsNullOrEmpty(url))
			{
				return url.Count(c => c == '/');
			}
			
			return 0;
		}

		/// <summary>
		/// A null entry or null Url is never equal to anything, not even to the same entry.
		/// </summary>
		public static bool Equals(IndexInfo index1, IndexInfo index2)
		{
			if (index1?.Url == null || index2?.Url == null)
			{
				return false;
			}

			return string.Compare(index1.Url, index2.Url, ignoreCase: true) == 0;
		}
	}

	internal class QuickAddProfile
	{
		public long Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
	}
}
