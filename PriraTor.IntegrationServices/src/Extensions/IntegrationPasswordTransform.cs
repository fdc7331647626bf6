/*
 * Choices for transforming integration passwords: none, Base64 decode or Base64 encode.
 */
namespace PriraTor.IntegrationServices.Extensions
{
	internal enum IntegrationPasswordTransform
	{
		None,
		
		Base64Decode,

		Base64Encode
	}
}
