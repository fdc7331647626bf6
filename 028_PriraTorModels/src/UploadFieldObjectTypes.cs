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
		FieldSetField = 3,
		UFNode = 4,
		UFDocument = 5,
		otNoteBlock = 6,
		None = NoneObjectType,
		Field = FieldObjectType,
		TargetField = FieldObjectType,
		Set = FieldSetObjectType,
		FieldSet = FieldSetObjectType,
	}
}
