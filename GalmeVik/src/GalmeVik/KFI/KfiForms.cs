namespace GalmeVik.KFI
{
    /// <summary>
    /// The KFI forms ShowKfiForm opens.
    /// </summary>
    public enum KfiForms
    {
        Admin,
        Field,
        Discovery
    }
}
