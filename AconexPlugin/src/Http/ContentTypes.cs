/*
 * MIME type strings used for the Accept and Content-Type request headers.
 */
namespace AconexPlugin.Http
{
	public class ContentTypes
	{
		public const string Any = "*/*";
		public const string Json = "application/json";
		public const string Xml = "application/xml";
		public const string Html = "text/html";
	}
}
