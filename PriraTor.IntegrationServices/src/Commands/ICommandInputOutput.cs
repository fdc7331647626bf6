/*
 * Contract for command payloads that return copies of themselves with password values encrypted or
 * decrypted.
 */
namespace PriraTor.IntegrationServices.Commands
{
	public interface ICommandInputOutput<T>
	{
        T EncryptPasswords();
        T DecryptPasswords();
	}
}
