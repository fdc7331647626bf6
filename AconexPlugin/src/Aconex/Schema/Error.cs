/*
 * Maps the Error document of a failed request. The element is RequestID, not RequestId, and a
 * missing SystemTime stays DateTime.MinValue.
 */
using System;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("Error")]
	public class Error
	{
		[XmlElement("ErrorCode")]
		public string ErrorCode
		{
			get; set;
		}

		[XmlElement("ErrorDescription")]
		public string ErrorDescription
		{
			get; set;
		}

		[XmlElement("RequestID")]
		public string RequestId
		{
			get; set;
		}

		[XmlElement("SystemTime")]
		public DateTime SystemTime
		{
			get; set;
		}
	}
}
