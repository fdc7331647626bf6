namespace PriraTor.Models
{
	public enum OdbcLookupTypes
	{
		/// <summary>
		/// None is 0 and is the default for an unset field.
		/// </summary>
		None,
		BuildListOnce,
		BuildListKfiStartup,
		BuildListDocument,
		ReturnValueByPlaceHolder,
		UserSearchLookupType,
		ReturnImageByPlaceHolder
	}
}
