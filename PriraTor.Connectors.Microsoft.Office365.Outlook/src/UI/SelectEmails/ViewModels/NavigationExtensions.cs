/*
 * Maps each sort mode to the label shown for it. ViewerOptionSortViewModel uses these labels to
 * name its options.
 */
namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    internal static class NavigationExtensions
    {
        public static string GetNiceName(this SortTypes mode)
        {
            switch (mode)
            {
                case SortTypes.None:
                    return "No Sorting";
                case SortTypes.BySelected:
                    return "Sort by Selected";
                case SortTypes.BySize:
                    return "Sort by Size";
                case SortTypes.ByAttachments:
                    return "Sort by Attachments";
                case SortTypes.BySubject:
                    return "Sort by Subject";
                case SortTypes.BySender:
                    return "Sort by Sender";
                case SortTypes.ByDate:
                    return "Sort by Date";
                case SortTypes.ByCategory:
                    return "Sort by Category";
                // Any value not listed above, including an integer cast to SortTypes that the enum
                // does not define, gets an empty label.
                default:
                    return "";
            }
        }
    }
}
