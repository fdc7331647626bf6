namespace PriraTor.Models
{
	public enum OdbcImageReturnTypes
	{
		/// <summary>
		/// BlobImageReturnType is 0 and is the default for an unset field.
		/// </summary>
		BlobImageReturnType,
		ImagePathReturnType
	}
}
