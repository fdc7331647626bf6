/*
 * Configures the shared search window for invoices, with eight result columns and four search
 * fields.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    class SearchInvoiceViewModel : SearchWindowViewModel
    {
        public SearchInvoiceViewModel()
        {
            WindowTitle = "Search for Invoice";

            // Name and caption differ here: InvoiceReference is shown as Invoice Number and
            // InvoiceValue as Total Amount.
            DisplayMembers = new ObservableCollection<DisplayMember>
            {
                new DisplayMember("CreditorId", "Creditor ID"),
                new DisplayMember("CategoryCode", "Category Code"),
                new DisplayMember("SiteNumber", "Site Number"),
                new DisplayMember("InvoiceReference", "Invoice Number"),
                new DisplayMember("InvoiceDescription", "Invoice Description"),
                new DisplayMember("InvoiceDate", "Invoice Date"),
                new DisplayMember("InvoiceValue", "Total Amount"),
                new DisplayMember("GstValue", "GST Amount"),
            };

            // The description, the date and both amounts are shown but cannot be searched. The
            // invoice number is the only String field, and the other three are Integer.
            SearchFields = new List<SearchField>(new[]
            {
                new SearchField("InvoiceReference", "Invoice Number", FieldDataTypes.String),
                new SearchField("CreditorId", "Creditor ID", FieldDataTypes.Integer),
                new SearchField("CategoryCode", "Category Code", FieldDataTypes.Integer),
                new SearchField("SiteNumber", "Site Number", FieldDataTypes.Integer),
            });
        }
    }
}
