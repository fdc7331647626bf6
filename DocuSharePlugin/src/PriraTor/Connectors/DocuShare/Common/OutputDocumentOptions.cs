/*
 * Settings bag for an output document: its object type, default collection, three custom field
 * options and an automatic save flag.
 */
namespace PriraTor.Connectors.DocuShare.Common {

	public class OutputDocumentOptions {
	#region Public Properties
		public string ObjectType { get; set; }
		public string DefaultCollection { get; set; }
		/// <summary>
		/// The three custom fields stay null until a caller assigns them.
		/// </summary>
		public OutputFieldOptions CustomField1 { get; set; }
		public OutputFieldOptions CustomField2 { get; set; }
		public OutputFieldOptions CustomField3 { get; set; }
		public bool AutoSaveDocument { get; set; }
	#endregion
	}

}
