using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// One choice of where an upload field's value comes from (a static value, a CSV column, an
    /// XML mapping ...), as listed in the upload screen's source combos. Index is its place in
    /// that list, which the field rows store as their SourceField.
    /// </summary>
    internal class SourceFieldRow
    {
        public int Index { get; set; }
        public string DisplayName { get; set; }
        public UploadFieldSources ValueType { get; set; }
        public int CsvColumnIndex { get; set; }

        public override string ToString() => DisplayName;
    }
}
