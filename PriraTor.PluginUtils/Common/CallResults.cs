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

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// The int results of IOutput.EditCustomParameter, as the host reads them (PluginActionResultHelper: 1 accepted,
	/// 0 cancelled, 2 connect first; anything else failed).
	/// </summary>
	public enum RightClickEditResult
	{
		EDIT_FAILURE = -1,
		NOTHING_SELECTED = 0,
		EDIT_MADE = 1,
		NOT_CONNECTED = 2
	}

	/// <summary>
	/// The int results of IOutput.OutputDocument, as the host reads them (1 accepted, 0 cancelled, 2 connect first,
	/// below 0 failed).
	/// </summary>
	public enum OutputResults
	{
		FAILURE = -1,
		CANCEL = 0,
		SUCCESS = 1,
		NOT_CONNECTED = 2
	}
}
