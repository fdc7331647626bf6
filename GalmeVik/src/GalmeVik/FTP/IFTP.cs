namespace GalmeVik.FTP
{
    /// <summary>
    /// Marks the FTP client class that the client program creates; it is called through the class
    /// itself, so the interface carries no members.
    /// </summary>
    public interface IFTP
    {
    }
}
