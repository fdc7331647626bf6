namespace PriraTor.Licensing.Core
{
    /// <summary>
    /// Turns licence text into its stored form and back. The caller supplies it; the licensing
    /// library only hands it the text.
    /// </summary>
    public interface ILValue
    {
        string EValue(string unencrypted_string);

        string DValue(string encrypted_string);
    }
}
