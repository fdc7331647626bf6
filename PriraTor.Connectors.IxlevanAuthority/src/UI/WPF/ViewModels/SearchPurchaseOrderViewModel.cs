/*
 * Configures the shared search window for purchase orders, with eight result columns and four
 * search fields.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.ViewModels
{
    class SearchPurchaseOrderViewModel : SearchWindowViewModel
    {
        public SearchPurchaseOrderViewModel()
        {
            WindowTitle = "Search for Purchase Order";

            // The totals and outstanding amounts come in GST-inclusive and GST amount forms, and
            // the outstanding amount also excluding GST.
            DisplayMembers = new ObservableCollection<DisplayMember>
            {
                new DisplayMember("OrderId", "Order ID"),
                new DisplayMember("CreditorId", "Creditor ID"),
                new DisplayMember("Description", "Description"),
                new DisplayMember("OrderTotalGstInclusive", "Total Amount (inc. GST)"),
                new DisplayMember("OrderGst", "GST Amount"),
                new DisplayMember("OutstandingValueGstInclusive", "Amount Outstanding (inc. GST)"),
                new DisplayMember("OutstandingValueGstExclusive", "Amount Outstanding (exc. GST)"),
                new DisplayMember("OutstandingGst", "GST Outstanding"),
            };

            // CategoryCode can be searched on but has no result column, unlike the other three
            // search fields.
            SearchFields = new List<SearchField>(new[]
            {
                new SearchField("CreditorId", "Creditor ID", FieldDataTypes.Integer),
                new SearchField("CategoryCode", "Category Code", FieldDataTypes.Integer),
                new SearchField("Description", "Description", FieldDataTypes.String),
                new SearchField("OrderId", "Order ID", FieldDataTypes.Integer),
            });
        }
    }
}
