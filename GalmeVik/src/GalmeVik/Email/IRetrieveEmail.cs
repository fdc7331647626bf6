namespace GalmeVik.Email
{
    /// <summary>
    /// Marks the mail readers (IMAP, POP3). Each reader is called through its own class, so the
    /// interface carries no members.
    /// </summary>
    public interface IRetrieveEmail
    {
    }
}
