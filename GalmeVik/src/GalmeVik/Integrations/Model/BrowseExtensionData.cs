namespace GalmeVik.Integrations
{
    /// <summary>
    /// Tells a KFI browse or validation provider which field of the KFI it works for.
    /// </summary>
    internal class BrowseExtensionData
    {
        public BrowseExtensionData(int field_index)
        {
            FieldIndex = field_index;
        }

        public int FieldIndex { get; }
    }
}
