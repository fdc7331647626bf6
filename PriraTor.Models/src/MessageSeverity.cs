/*
 * Severities are powers of two, 1 to 16; DevDebug is -1 and no member is 0.
 */
namespace PriraTor.Models
{
	public enum MessageSeverity
	{
		DevDebug = -1,
		ErrorSevere = 1,
		WarnSevere = 2,
		WarnNormal = 4,
		InfoNormal = 8,
		InfoDetail = 16
	}
}
