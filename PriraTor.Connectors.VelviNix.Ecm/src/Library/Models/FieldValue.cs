/*
 * Pairs a field's value and caption with the definition that describes it.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
	public struct FieldValue
	{
		public string Caption { get; set; }
		public object Value { get; set; }
		public DocumentFieldDefinition Defintion { get; set; }
	}
}
