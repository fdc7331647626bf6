/*
 * Property type codes with implicit values from BINARY = 0 to HANDLELIST = 19. Reordering the
 * members changes their numbers.
 */
namespace DocuSharePlugin.DocuShare
{
	internal enum DSPropertyTypes
	{
		BINARY,
		STRING,
		TEXT,
		URL,
		BOOLEAN,
		INTEGER,
		FLOAT,
		MENU,
		DATE,
		EMAIL,
		PASSWORD,
		HANDLE,
		HANDLEREFERENCE,
		ACE,
		FILE,
		DAY,
		TIME,
		DATE_ISO8601,
		LICENSE,
		HANDLELIST
	}
}
