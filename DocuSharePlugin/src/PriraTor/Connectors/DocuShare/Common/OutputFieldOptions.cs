/*
 * Describes one output field: its name, PropertyTypes type, length limit, required flag and
 * default values.
 */
using PriraTor.Connectors.DocuShare.Library;

namespace PriraTor.Connectors.DocuShare.Common {
	public class OutputFieldOptions {
	#region Public Properties
		public string FieldName { get; set; }
		public PropertyTypes FieldType { get; set; }
		public int MaxLength { get; set; }
		public bool Mandatory { get; set; }
		/// <summary>
		/// DefaultValues stays null until a caller assigns it.
		/// </summary>
		public string[] DefaultValues { get; set; }
	#endregion
	}

}
