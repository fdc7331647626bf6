/*
 * Tracks the last field browse action, settable only within this assembly.
 */
using System.Windows.Forms;

namespace PriraTor.Connectors.DocuShare.Common {
	public class KfiFieldSettings {
	#region Public Properties
		internal FieldBrowseActions LastBrowseAction { get; set; }
	#endregion
	}

}
