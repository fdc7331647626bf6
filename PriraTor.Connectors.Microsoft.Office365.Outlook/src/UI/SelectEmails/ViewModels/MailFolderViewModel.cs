/*
 * Wraps a Graph mail folder for display. It keeps the raw folder and builds a moniker from the
 * folder's display name, its id and an optional user id, which stays null when none is passed.
 */
using Microsoft.Graph;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels
{
    public class MailFolderViewModel
    {
        public MailFolderViewModel(MailFolder folder, string user_id = null)
        {
            DataSource = folder;
            Moniker = new ItemMoniker
            {
                Name = folder.DisplayName,
                Id = folder.Id,
                UserId = user_id
            };
            Name = folder.DisplayName;
            // A null item count becomes 0. The public setter lets the count be changed after
            // construction.
            TotalCount = folder.TotalItemCount.GetValueOrDefault();
        }

        public MailFolder DataSource { get; }

        public ItemMoniker Moniker { get; }

        public string Name { get; }
        public int TotalCount { get; set; }
    }
}
