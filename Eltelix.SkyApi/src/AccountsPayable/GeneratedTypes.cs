// Written from their uses: the generated types that the AccountsPayable models name and no file holds,
// in their plainest form (no model reads a member of them).
namespace Eltelix.SkyApi.AccountsPayable
{
    public partial class CustomField
    {
    }

    public partial class InvoiceBoxNumber
    {
    }

    public partial class CreditMemoInvoiceApplicationDetail
    {
    }

    public enum VendorPaymentDefaultPaymentMethod
    {
    }

    public enum VendorPaymentDefaultPaymentOption
    {
    }

    public enum VendorFiltersStatus
    {
    }

    public enum CreateVendorVendorType
    {
    }

    public enum CreateVendorVendorStatus
    {
    }

    public enum VendorDetailVendorType
    {
    }

    public enum VendorDetailVendorStatus
    {
    }

    public enum EditVendorVendorType
    {
    }

    public enum EditVendorVendorStatus
    {
    }

    public enum VendorSummaryVendorStatus
    {
    }

    public enum VendorSummaryPaymentMethod
    {
    }

    public enum CreateDistributionTypeCode
    {
    }
}
