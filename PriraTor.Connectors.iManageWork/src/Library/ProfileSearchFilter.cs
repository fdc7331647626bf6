/*
 * Immutable pair of a profile search field and the value to match against it.
 */
namespace PriraTor.Connectors.iManageWork.Library
{
    internal class ProfileSearchFilter
    {
        public ProfileSearchFilter(ProfileSearchFields field, string value)
        {
            Field = field;
            Value = value;
        }

        public ProfileSearchFields Field { get; }
        public string Value { get; }
    }
}
