/*
 * Object kind codes. UNSPECIFIED is -1, then implicit values run from ROOT = 0 to WEBLOG = 22, so
 * inserting a member renumbers every later one.
 */
namespace DocuSharePlugin.DocuShare
{
	internal enum DSObjectTypes
	{
		UNSPECIFIED = -1,
		ROOT,
		SERVER,
		COLLECTION,
		DOCUMENT,
		VERSION,
		CALENDAR,
		BBOARD,
		URL,
		BULLETIN,
		SAVEDQUERY,
		EVENT,
		RENDITION,
		DOCVERSION,
		SUBSCRIPTION,
		USER,
		GROUP,
		UNKNOWN,
		OBJECT,
		CONTELEM,
		MAILMESSAGE,
		WORKSPACE,
		WIKI,
		WEBLOG
	}
}
