/*
 * Immutable description of one searchable field: its name, the caption shown to the user and its
 * data type, all fixed at construction.
 */
namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    internal class SearchField
    {
        public SearchField(string name, string caption, FieldDataTypes type)
        {
            Name = name;
            Caption = caption;
            DataType = type;
        }

        public string Caption { get; }

        public string Name { get; }

        public FieldDataTypes DataType { get; }
    }
}
