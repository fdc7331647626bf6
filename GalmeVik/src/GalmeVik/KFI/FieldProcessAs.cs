namespace GalmeVik.KFI
{
    /// <summary>
    /// How the current field counts when its process actions are evaluated: as it stands, as
    /// already processed, or as not yet processed (so actions where the field ignores itself are
    /// left out).
    /// </summary>
    public enum FieldProcessAs
    {
        ActualState,
        Processed,
        Unprocessed
    }
}
