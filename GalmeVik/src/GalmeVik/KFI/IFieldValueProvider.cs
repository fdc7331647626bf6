namespace GalmeVik.KFI
{
    /// <summary>
    /// The values of a document's KFI fields by field index, as the process-action rules read
    /// them, with which fields have been processed or skipped so far.
    /// </summary>
    internal interface IFieldValueProvider
    {
        string FieldValue(int field_index);

        bool IsFieldProcessed(int field_index);

        bool WasFieldSkipped(int field_index);

        void SetWasFieldSkipped(int field_index, bool was_skipped);
    }
}
