namespace PriraTor.Models
{
	public enum UploadFieldObjectTypes
	{
		/// <summary>
		/// NoneObjectType is 0 and is the default for an unset field.
		/// </summary>
		NoneObjectType,
		FieldObjectType,
		FieldSetObjectType,
		// Names that the main application uses for these values.
		UFNode = 4,
		UFDocument = 5,
		otNoteBlock = 6,
		// The synthetic node whose children are an upload provider's built-in fields.
		Root = 7,
		None = NoneObjectType,
		Field = FieldObjectType,
		TargetField = FieldObjectType,
		Set = FieldSetObjectType,
		FieldSet = FieldSetObjectType,
		// Connector field sets are the same field sets the upload code switches on as Set.
		FieldSetField = FieldSetObjectType,
	}
}
