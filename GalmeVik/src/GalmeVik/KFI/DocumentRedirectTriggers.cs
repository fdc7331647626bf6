namespace GalmeVik.KFI
{
    /// <summary>
    /// What caused a document to be redirected to another job (or deleted) during KFI.
    /// </summary>
    public enum DocumentRedirectTriggers
    {
        UserInitiated,
        FieldException,
        RegoPointException
    }
}
