/*
 * Configures the shared search window for creditors: its title, the nine columns shown in the
 * results and the seven fields a user can search on.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    class SearchCreditorViewModel : SearchWindowViewModel
    {
        public SearchCreditorViewModel()
        {
            WindowTitle = "Search for Creditor";

            // BankBsbNumber and BankAccountNumber have no matching search field, so they can be
            // shown in the results but not searched on.
            DisplayMembers = new ObservableCollection<DisplayMember>
            {
                new DisplayMember("CreditorName", "Creditor Name"),
                new DisplayMember("CreditorId", "Creditor ID"),
                new DisplayMember("CategoryCode", "Category Code"),
                new DisplayMember("SiteNumber", "Site Number"),
                new DisplayMember("SitePayeeName", "Site Payee Name"),
                new DisplayMember("AbnGstRegistered", "ABN GST Registered"),
                new DisplayMember("AbnNonGstRegistered", "ABN Non-GST Registered"),
                new DisplayMember("BankBsbNumber", "Bank BSB"),
                new DisplayMember("BankAccountNumber", "Bank Account Number"),
            };

            // The creditor ID, category code and site number are typed Integer, and the names and
            // both ABN values are typed String. Each name matches a result column above.
            SearchFields = new List<SearchField>(new[]
            {
                new SearchField("CreditorName", "Creditor Name", FieldDataTypes.String),
                new SearchField("CreditorId", "Creditor ID", FieldDataTypes.Integer),
                new SearchField("CategoryCode", "Category Code", FieldDataTypes.Integer),
                new SearchField("SiteNumber", "Site Number", FieldDataTypes.Integer),
                new SearchField("SitePayeeName", "Site Payee Name", FieldDataTypes.String),
                new SearchField("AbnGstRegistered", "ABN GST Registered", FieldDataTypes.String),
                new SearchField("AbnNonGstRegistered", "ABN Non-GST Registered", FieldDataTypes.String),
            });
        }
    }
}
