/*
 * Option bits in which each nonzero member is a distinct power of two, so members combine with OR.
 * For example, SILENT | NOERRORDLG = 16384 + 32768 = 49152.
 */
namespace DocuSharePlugin.DocuShare
{
	internal enum SvrMapOptions
	{
		NONE,
		LOGONTOPMOST = 4,
		LOGONCAPTION = 8,
		NOLOGONRETRY = 16,
		NOAUTOLOGON = 32,
		NOLOGONNOTIFY = 64,
		LOGONTHREAD = 1024,
		LOGONLOADSSCHEMA = 2048,
		LOGONLOADSUSERINFO = 524288,
		LOGONLOADSAUTOCFG = 268435456,
		OPENWITHOUTAUTH = 4096,
		REUSEGATEWAY = 8192,
		SILENT = 16384,
		NOERRORDLG = 32768,
		NOLOGONDIALOG = 131072,
		NOLOGOFFNOTIFY = 128,
		LOGOFFSILENT = 256
	}
}
