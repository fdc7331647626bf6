/*
 * Describes one field of a view: its field name, the name used in queries, caption, type, and view
 * level, which is 1 unless set.
 */
using System.Diagnostics;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
	[DebuggerDisplay("{FieldName} (Level: {ViewLevel})")]
	public class ViewFieldInfo
	{
		public ViewFieldInfo() { }

		/// <summary>
		/// The level is not a parameter here, so it stays 1 unless assigned afterwards.
		/// </summary>
		public ViewFieldInfo(string field_name, FieldTypes field_type, string caption, string query_name)
		{
			FieldName = field_name;
			FieldType = field_type;
			Caption = caption;
			QueryName = query_name;
		}
		
		public int ViewLevel { get; set; } = 1;
		public string Caption { get; set; }
		public string FieldName { get; set; }
		public string QueryName { get; set; }
		public FieldTypes FieldType { get; set; }
	}
}
