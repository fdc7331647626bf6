namespace PriraTor.Models
{
	public enum UploadFieldObjectTypes
	{
		/// <summary>
		/// NoneObjectType is 0 and is the default for an unset field.
		/// </summary>
		NoneObjectType,
		FieldObjectType,
		FieldSetObjectType
	}
}
