/*
 * Six methods numbered 0 to 5; the remaining five names are aliases.
 */
namespace PriraTor.Models
{
	public enum EmailAuthMethods
	{
		None,
		Auto,
		Login,
		Plain,
		CRAM_MD5,
		NTLM,
		NONE = None,
		AUTO = Auto,
		LOGIN = Login,
		PLAIN = Plain,
		AutoSelectBest = Auto,
	}
}
