namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// The int results of the IUpload field calls, as the host reads them (1 done).
	/// </summary>
	public static class UploadCallResult
	{
		public const int Success = 1;
	}

	public static class UploadTypesCallResult
	{
		public const int Success = 1;
	}

	/// <summary>
	/// IConnection.RecentDocumentProperty's ids: the host asks for 2 to label the document id.
	/// </summary>
	public enum DocumentProperty
	{
		DocumentIdGroup = 2
	}
}
