/*
 * FTP security modes 0 to 2, each with an upper-case alias.
 */
namespace PriraTor.Models
{
	public enum FtpSecurityTypes
	{
		None,
		Explicit,
		Implicit,
		NONE = None,
		EXPLICIT = Explicit,
		IMPLICIT = Implicit,

	}
}
