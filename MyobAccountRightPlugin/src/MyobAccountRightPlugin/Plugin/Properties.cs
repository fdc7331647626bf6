namespace MyobAccountRightPlugin.Plugin
{
	/// <summary>
	/// The property ids that the host passes to IConnection.RecentDocumentProperty: 1 the display value,
	/// 2 its name, 3 the internal value and 4 the barcode value.
	/// </summary>
	internal enum Properties
	{
		RECENT_DOCUMENT_ID = 0,
		RECENT_DOCUMENT_PAGECOUNT = 1,
		RECENT_DOCUMENT_NAME = 2,
		RECENT_DOCUMENT_TYPE = 3,
		RECENT_DOCUMENT_STATUS = 4,
	}
}
