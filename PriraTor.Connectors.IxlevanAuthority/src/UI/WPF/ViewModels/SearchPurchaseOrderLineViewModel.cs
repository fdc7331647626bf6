/*
 * Configures the shared search window for purchase order lines, with nine result columns and four
 * search fields.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    class SearchPurchaseOrderLineViewModel : SearchWindowViewModel
    {
        public SearchPurchaseOrderLineViewModel()
        {
            WindowTitle = "Search for Purchase Order Line";

            // The outstanding amount appears both including and excluding GST, beside the GST
            // amount and the delivery docket.
            DisplayMembers = new ObservableCollection<DisplayMember>
            {
                new DisplayMember("CreditorId", "Creditor ID"),
                new DisplayMember("CategoryCode", "Category Code"),
                new DisplayMember("OrderId", "Order ID"),
                new DisplayMember("OrderLineId", "Order Line ID"),
                new DisplayMember("Description", "Description"),
                new DisplayMember("OutstandingValueGstInclusive", "Amount Outstanding (inc. GST)"),
                new DisplayMember("OutstandingValueGstExclusive", "Amount Outstanding (exc. GST)"),
                new DisplayMember("GstValue", "GST Amount"),
                new DisplayMember("DeliveryDocket", "Delivery Docket"),
            };

            // OrderLineId, the amounts and DeliveryDocket are shown only. The creditor, category
            // and order IDs are searched as Integer, and Description as String.
            SearchFields = new List<SearchField>(new[]
            {
                new SearchField("CreditorId", "Creditor ID", FieldDataTypes.Integer),
                new SearchField("CategoryCode", "Category Code", FieldDataTypes.Integer),
                new SearchField("OrderId", "Order ID", FieldDataTypes.Integer),
                new SearchField("Description", "Description", FieldDataTypes.String),
            });
        }
    }
}
