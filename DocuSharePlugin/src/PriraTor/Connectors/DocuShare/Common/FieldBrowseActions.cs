/*
 * Field browse actions with fixed integer values; Undefined is zero, the enum's default.
 */
namespace PriraTor.Connectors.DocuShare.Common
{
    public enum FieldBrowseActions
    {
        Undefined = 0,
        ExistingCollection = 1,
        PrependFile = 2,
        AppendFile = 3,
        CreateCollection = 4,
        ReplaceFile = 5
    }
}
