namespace GalmeVik.KFI
{
    /// <summary>
    /// What the user or the program is doing when the KFI fields are processed and validated.
    /// </summary>
    internal enum ProcessFieldsContext
    {
        ProcessingCurrentField,
        ProcessingNextFieldManual,
        ProcessingNextFieldAuto,
        SubmittingDocument,
        RoutingCurrentDocument,
        DeletingCurrentDocument
    }
}
