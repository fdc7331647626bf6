/*
 * Each search form gives the shared BaseSearch_Form only the members its lookup shows, returning a
 * new array on every read. Entries are member names, and some are dotted paths rather than single
 * names.
 */
namespace MyobAccountRightPlugin.Forms
  {
  //
  // The search forms for each lookup type: BaseSearch_Form with the members to show and search on (the first is
  // the default sort).
  //

  public class AccountSearch_Form : BaseSearch_Form
    {
    public override string[] DisplayMembers
      {
      // Accounts sort by Name and identify rows by DisplayID.
      get { return new string[] { "Name", "DisplayID", "Description", "IsActive" }; }
      }
    }


  public class ItemSearch_Form : BaseSearch_Form
    {
    public override string[] DisplayMembers
      {
      // Items and jobs show the same four members, keyed by Number.
      get { return new string[] { "Name", "Number", "Description", "IsActive" }; }
      }
    }


  public class JobSearch_Form : BaseSearch_Form
    {
    public override string[] DisplayMembers
      {
      get { return new string[] { "Name", "Number", "Description", "IsActive" }; }
      }
    }


  public class SupplierSearch_Form : BaseSearch_Form
    {
    public override string[] DisplayMembers
      {
      // Suppliers sort on CompanyName rather than Name, and the third column is a dotted path.
      get { return new string[] { "CompanyName", "DisplayID", "BuyingDetails.ABN", "IsActive" }; }
      }
    }


  public class TaxCodeSearch_Form : BaseSearch_Form
    {
    public override string[] DisplayMembers
      {
      // Tax codes have no IsActive column, and they sort on Code.
      get { return new string[] { "Code", "Description", "Rate" }; }
      }
    }


  public class PurchaseBillSearch_Form : BaseSearch_Form
    {
    public override string[] DisplayMembers
      {
      // Bills sort on Number and also show the supplier's invoice number and the dotted
      // Supplier.Name.
      get { return new string[] { "Number", "SupplierInvoiceNumber", "Supplier.Name", "Date", "TotalAmount" }; }
      }
    }


  public class SaleInvoiceSearch_Form : BaseSearch_Form
    {
    public override string[] DisplayMembers
      {
      // Unlike bills, sale invoices show no party column, only the customer's order number.
      get { return new string[] { "Number", "CustomerPurchaseOrderNumber", "Date", "TotalAmount" }; }
      }
    }
  }
