/*
 * Supplies a fixed catalogue that pairs view codes, written as a two-letter prefix and four digits
 * such as AP0001, with readable descriptions. The single method builds the whole catalogue from
 * literals on every call and returns a new List of ViewInfo objects, so the class holds no state
 * and no two callers share a list or an entry. Nothing here filters, sorts, deduplicates or
 * validates entries. Lookup, search and display are left to the caller, which should key on Name,
 * because descriptions repeat both across prefixes and within one.
 */
using Sage300Library.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Sage300Library
{
    /// <summary>
    /// This class contains the names and descriptions of all the views.
    /// </summary>
    public static class ViewNames
    {
        /// <summary>
        /// Returns the full catalogue by constructing it afresh from the initializer below, with no
        /// caching. Adding to, removing from or editing the returned list, or its ViewInfo objects,
        /// cannot affect later calls or other callers. The cost is that each call allocates every
        /// entry again, so code that looks up many names should call this once and reuse the
        /// result, for example by building a dictionary keyed on Name. The method never returns
        /// null or an empty list, because every entry is a literal.
        /// </summary>
        public static List<ViewInfo> GetAll()
        {
            // The collection initializer adds entries in the order they are written, and callers
            // see that same order. The entries are grouped by prefix (AP, AR, GL, IC, PO, TX),
            // with the digits rising within each group. This order is only a convention of the
            // source text: no code sorts or checks it, so a new entry should be placed by hand to
            // keep it. Descriptions are not unique. "Documents" belongs to both AP0025 and AP0110,
            // and "Accounts" to GL0001, GL0100 and GL0110. A search by Description can therefore
            // match several views.
            return new List<ViewInfo>
            {
                new ViewInfo {
                    Name = "AP0001",
                    Description = "Company Options"},
                new ViewInfo {
                    Name = "AP0002",
                    Description = "Invoicing Options"},
                new ViewInfo {
                    Name = "AP0003",
                    Description = "Payment and Aging Options"},
                new ViewInfo {
                    Name = "AP0004",
                    Description = "Integration Options"},
                new ViewInfo {
                    Name = "AP0005",
                    Description = "Distribution Codes"},
                new ViewInfo {
                    Name = "AP0006",
                    Description = "Account Sets"},
                new ViewInfo {
                    Name = "AP0007",
                    Description = "1099 / CPRS Codes"},
                new ViewInfo {
                    Name = "AP0008",
                    Description = "Distribution Set Details"},
                new ViewInfo {
                    Name = "AP0009",
                    Description = "Distribution Sets"},
                new ViewInfo {
                    Name = "AP0010",
                    Description = "Payment Codes"},
                new ViewInfo {
                    Name = "AP0011",
                    Description = "Terms Payment Schedule"},
                new ViewInfo {
                    Name = "AP0012",
                    Description = "Terms"},
                new ViewInfo {
                    Name = "AP0013",
                    Description = "1099 / CPRS Amounts"},
                new ViewInfo {
                    Name = "AP0014",
                    Description = "Vendor Comments"},
                new ViewInfo {
                    Name = "AP0015",
                    Description = "Vendors"},
                new ViewInfo {
                    Name = "AP0016",
                    Description = "Vendor Groups"},
                new ViewInfo {
                    Name = "AP0017",
                    Description = "Vendor Group Statistics"},
                new ViewInfo {
                    Name = "AP0018",
                    Description = "Remit - To Locations"},
                new ViewInfo {
                    Name = "AP0019",
                    Description = "Vendor Statistics"},
                new ViewInfo {
                    Name = "AP0020",
                    Description = "Invoice Batches"},
                new ViewInfo {
                    Name = "AP0021",
                    Description = "Invoices"},
                new ViewInfo {
                    Name = "AP0022",
                    Description = "Invoice Details"},
                new ViewInfo {
                    Name = "AP0023",
                    Description = "Invoice Payment Schedules"},
                new ViewInfo {
                    Name = "AP0024",
                    Description = "Invoice Detail Comments"},
                new ViewInfo {
                    Name = "AP0025",
                    Description = "Documents"},
                new ViewInfo {
                    Name = "AP0026",
                    Description = "Document Sched.Payments"},
                new ViewInfo {
                    Name = "AP0027",
                    Description = "Document Payments"},
                new ViewInfo {
                    Name = "AP0029",
                    Description = "Posted Payments"},
                new ViewInfo {
                    Name = "AP0030",
                    Description = "Payment and Adjustment Batches"},
                new ViewInfo {
                    Name = "AP0031",
                    Description = "Payments / Adjustments"},
                new ViewInfo {
                    Name = "AP0032",
                    Description = "Miscellaneous Payments"},
                new ViewInfo {
                    Name = "AP0033",
                    Description = "Applied Payments"},
                new ViewInfo {
                    Name = "AP0034",
                    Description = "Adjustment G/ L Distributions"},
                new ViewInfo {
                    Name = "AP0035",
                    Description = "Selection Criteria Header"},
                new ViewInfo {
                    Name = "AP0036",
                    Description = "Selection Criteria Details"},
                new ViewInfo {
                    Name = "AP0037",
                    Description = "Payment G / L Distributions"},
                new ViewInfo {
                    Name = "AP0038",
                    Description = "Posting Error Messages"},
                new ViewInfo {
                    Name = "AP0039",
                    Description = "Post Invoices"},
                new ViewInfo {
                    Name = "AP0040",
                    Description = "Post Payments and Adjustments"},
                new ViewInfo {
                    Name = "AP0041",
                    Description = "Revaluation"},
                new ViewInfo {
                    Name = "AP0042",
                    Description = "Create G / L Batch"},
                new ViewInfo {
                    Name = "AP0043",
                    Description = "Age Documents"},
                new ViewInfo {
                    Name = "AP0044",
                    Description = "Process Year End"},
                new ViewInfo {
                    Name = "AP0045",
                    Description = "Integrity Checker"},
                new ViewInfo {
                    Name = "AP0047",
                    Description = "Update Statistics"},
                new ViewInfo {
                    Name = "AP0048",
                    Description = "Create Open Document List"},
                new ViewInfo {
                    Name = "AP0049",
                    Description = "Clear Fully Paid Documents"},
                new ViewInfo {
                    Name = "AP0050",
                    Description = "Clear Vendor Comments"},
                new ViewInfo {
                    Name = "AP0051",
                    Description = "Clear Statistics"},
                new ViewInfo {
                    Name = "AP0052",
                    Description = "Delete Inactive Records"},
                new ViewInfo {
                    Name = "AP0054",
                    Description = "Return Payments"},
                new ViewInfo {
                    Name = "AP0055",
                    Description = "Update Print Status"},
                new ViewInfo {
                    Name = "AP0056",
                    Description = "Generate System Batch"},
                new ViewInfo {
                    Name = "AP0057",
                    Description = "Control Payments"},
                new ViewInfo {
                    Name = "AP0058",
                    Description = "Print Checks"},
                new ViewInfo {
                    Name = "AP0059",
                    Description = "Clear Deleted and Posted Batches"},
                new ViewInfo {
                    Name = "AP0060",
                    Description = "Payment Advices"},
                new ViewInfo {
                    Name = "AP0061",
                    Description = "Restart"},
                new ViewInfo {
                    Name = "AP0062",
                    Description = "AP Drill Down"},
                new ViewInfo {
                    Name = "AP0063",
                    Description = "Revaluation Details"},
                new ViewInfo {
                    Name = "AP0064",
                    Description = "Recurring Payables"},
                new ViewInfo {
                    Name = "AP0065",
                    Description = "Recurring Payable Details"},
                new ViewInfo {
                    Name = "AP0066",
                    Description = "Create Recurring Payable Batch"},
                new ViewInfo {
                    Name = "AP0067",
                    Description = "AP Drill Down Driver"},
                new ViewInfo {
                    Name = "AP0068",
                    Description = "Scheduler Interface"},
                new ViewInfo {
                    Name = "AP0090",
                    Description = "Company Balance"},
                new ViewInfo {
                    Name = "AP0100",
                    Description = "Accounts Payable Activation"},
                new ViewInfo {
                    Name = "AP0110",
                    Description = "Documents"},
                new ViewInfo {
                    Name = "AP0111",
                    Description = "1099 / CPRS Amount Checking"},
                new ViewInfo {
                    Name = "AP0112",
                    Description = "T5018(CPRS) Electronic Filing"},
                new ViewInfo {
                    Name = "AP0120",
                    Description = "E - mail Messages"},
                new ViewInfo {
                    Name = "AP0121",
                    Description = "G / L Reference Integration"},
                new ViewInfo {
                    Name = "AP0125",
                    Description = "Aged Documents"},
                new ViewInfo {
                    Name = "AP0137",
                    Description = "Aged Payable Porlet Processor"},
                new ViewInfo {
                    Name = "AP0138",
                    Description = "Days Payable Outstanding"},
                new ViewInfo {
                    Name = "AP0170",
                    Description = "Advance Credits"},
                new ViewInfo {
                    Name = "AP0171",
                    Description = "Document Detail Payments"},
                new ViewInfo {
                    Name = "AP0180",
                    Description = "Invoice Detail Sage Fixed Assets Fields"},
                new ViewInfo {
                    Name = "AP0181",
                    Description = "Revaluation History"},
                new ViewInfo {
                    Name = "AP0200",
                    Description = "Open Document Details"},
                new ViewInfo {
                    Name = "AP0202",
                    Description = "Job Resource Validation"},
                new ViewInfo {
                    Name = "AP0204",
                    Description = "Job Costing Transactions"},
                new ViewInfo {
                    Name = "AP0300",
                    Description = "Create Retainage Document Batch"},
                new ViewInfo {
                    Name = "AP0310",
                    Description = "Age Retainage Documents"},
                new ViewInfo {
                    Name = "AP0311",
                    Description = "Retainage Open Documents"},
                new ViewInfo {
                    Name = "AP0401",
                    Description = "Invoice Detail Optional Fields"},
                new ViewInfo {
                    Name = "AP0402",
                    Description = "Invoice Optional Fields"},
                new ViewInfo {
                    Name = "AP0403",
                    Description = "Open Document Optional Fields"},
                new ViewInfo {
                    Name = "AP0404",
                    Description = "Recurring Payable Detail Fields"},
                new ViewInfo {
                    Name = "AP0405",
                    Description = "Recurring Payable Optional Fields"},
                new ViewInfo {
                    Name = "AP0406",
                    Description = "Payment / Adjustment Optional Fields"},
                new ViewInfo {
                    Name = "AP0407",
                    Description = "Vendor Optional Field Values"},
                new ViewInfo {
                    Name = "AP0408",
                    Description = "Vendor Group Optional Field Values"},
                new ViewInfo {
                    Name = "AP0409",
                    Description = "Remit - To Location Optional Field Values"},
                new ViewInfo {
                    Name = "AP0410",
                    Description = "Revaluation Optional Fields"},
                new ViewInfo {
                    Name = "AP0411",
                    Description = "Selection Criteria Opt. Fields"},
                new ViewInfo {
                    Name = "AP0420",
                    Description = "Selected Vendors"},
                new ViewInfo {
                    Name = "AP0421",
                    Description = "Select Vendors"},
                new ViewInfo {
                    Name = "AP0500",
                    Description = "Optional Fields"},
                new ViewInfo {
                    Name = "AP0501",
                    Description = "Optional Field Locations"},
                new ViewInfo {
                    Name = "AP0502",
                    Description = "AP Optional Field Callbacks"},
                new ViewInfo {
                    Name = "AP0510",
                    Description = "Posting Journal Details"},
                new ViewInfo {
                    Name = "AP0511",
                    Description = "Posting Journal Entries"},
                new ViewInfo {
                    Name = "AP0512",
                    Description = "Posting Journals"},
                new ViewInfo {
                    Name = "AP0513",
                    Description = "Posting Journal Detail Optional Fields"},
                new ViewInfo {
                    Name = "AP0514",
                    Description = "Posting Journal Entry Optional Fields"},
                new ViewInfo {
                    Name = "AP0515",
                    Description = "Open Doc. Detail Optional Fields"},
                new ViewInfo {
                    Name = "AP0516",
                    Description = "Posting Journal Generated AP Entries"},
                new ViewInfo {
                    Name = "AP0517",
                    Description = "Posting Journal Generated AP Details"},
                new ViewInfo {
                    Name = "AP0519",
                    Description = "Posting Journal Generated GL Details"},
                new ViewInfo {
                    Name = "AR0001",
                    Description = "Company Options"},
                new ViewInfo {
                    Name = "AR0002",
                    Description = "Invoicing Options"},
                new ViewInfo {
                    Name = "AR0003",
                    Description = "Receipt and Adjustment Options"},
                new ViewInfo {
                    Name = "AR0004",
                    Description = "Statement Processing Options"},
                new ViewInfo {
                    Name = "AR0005",
                    Description = "Customer and Ship-To Options"},
                new ViewInfo {
                    Name = "AR0006",
                    Description = "G / L Integration Options"},
                new ViewInfo {
                    Name = "AR0008",
                    Description = "Dunning Messages"},
                new ViewInfo {
                    Name = "AR0009",
                    Description = "Item Pricing"},
                new ViewInfo {
                    Name = "AR0010",
                    Description = "Items"},
                new ViewInfo {
                    Name = "AR0011",
                    Description = "Item Tax Classes"},
                new ViewInfo {
                    Name = "AR0012",
                    Description = "Payment Codes"},
                new ViewInfo {
                    Name = "AR0013",
                    Description = "Account Sets"},
                new ViewInfo {
                    Name = "AR0014",
                    Description = "Billing Cycles"},
                new ViewInfo {
                    Name = "AR0015",
                    Description = "Distribution Codes"},
                new ViewInfo {
                    Name = "AR0016",
                    Description = "Terms Codes"},
                new ViewInfo {
                    Name = "AR0017",
                    Description = "Terms Payment Schedules"},
                new ViewInfo {
                    Name = "AR0018",
                    Description = "Salespersons"},
                new ViewInfo {
                    Name = "AR0019",
                    Description = "Interest Rates by Currency"},
                new ViewInfo {
                    Name = "AR0020",
                    Description = "Interest Profiles"},
                new ViewInfo {
                    Name = "AR0021",
                    Description = "Customer Comments"},
                new ViewInfo {
                    Name = "AR0022",
                    Description = "Customer Statistics"},
                new ViewInfo {
                    Name = "AR0023",
                    Description = "Ship - To Locations"},
                new ViewInfo {
                    Name = "AR0024",
                    Description = "Customers"},
                new ViewInfo {
                    Name = "AR0025",
                    Description = "Customer Groups"},
                new ViewInfo {
                    Name = "AR0026",
                    Description = "Customer Group Statistics"},
                new ViewInfo {
                    Name = "AR0027",
                    Description = "Item Statistics"},
                new ViewInfo {
                    Name = "AR0028",
                    Description = "National Accounts"},
                new ViewInfo {
                    Name = "AR0029",
                    Description = "National Account Statistics"},
                new ViewInfo {
                    Name = "AR0030",
                    Description = "Salesperson Statistics"},
                new ViewInfo {
                    Name = "AR0031",
                    Description = "Invoice Batches"},
                new ViewInfo {
                    Name = "AR0032",
                    Description = "Invoices"},
                new ViewInfo {
                    Name = "AR0033",
                    Description = "Invoice Details"},
                new ViewInfo {
                    Name = "AR0034",
                    Description = "Invoice Payment Schedules"},
                new ViewInfo {
                    Name = "AR0035",
                    Description = "Invoice Detail Comments"},
                new ViewInfo {
                    Name = "AR0036",
                    Description = "Documents"},
                new ViewInfo {
                    Name = "AR0037",
                    Description = "Document Sched. Payments"},
                new ViewInfo {
                    Name = "AR0038",
                    Description = "Document Payments"},
                new ViewInfo {
                    Name = "AR0040",
                    Description = "Posted Receipts"},
                new ViewInfo {
                    Name = "AR0041",
                    Description = "Receipt and Adjustment Batches"},
                new ViewInfo {
                    Name = "AR0042",
                    Description = "Receipts / Adjustments"},
                new ViewInfo {
                    Name = "AR0043",
                    Description = "Miscellaneous Receipts"},
                new ViewInfo {
                    Name = "AR0044",
                    Description = "Applied Receipts/ Adjustments"},
                new ViewInfo {
                    Name = "AR0045",
                    Description = "Adjustment G/ L Distributions"},
                new ViewInfo {
                    Name = "AR0046",
                    Description = "Recurring Charges"},
                new ViewInfo {
                    Name = "AR0047",
                    Description = "Recurring Charge Details"},
                new ViewInfo {
                    Name = "AR0048",
                    Description = "Post Invoices"},
                new ViewInfo {
                    Name = "AR0049",
                    Description = "Post Receipts and Adjustments"},
                new ViewInfo {
                    Name = "AR0050",
                    Description = "Create Interest Batch"},
                new ViewInfo {
                    Name = "AR0051",
                    Description = "Create Write - Off Batch"},
                new ViewInfo {
                    Name = "AR0052",
                    Description = "Revaluation"},
                new ViewInfo {
                    Name = "AR0053",
                    Description = "Create G/ L Batch"},
                new ViewInfo {
                    Name = "AR0054",
                    Description = "Receipt G / L Distributions"},
                new ViewInfo {
                    Name = "AR0055",
                    Description = "Age Documents"},
                new ViewInfo {
                    Name = "AR0056",
                    Description = "Process Year End"},
                new ViewInfo {
                    Name = "AR0057",
                    Description = "Integrity Checker"},
                new ViewInfo {
                    Name = "AR0059",
                    Description = "Create Recurring Charge"},
                new ViewInfo {
                    Name = "AR0060",
                    Description = "Update Statistics"},
                new ViewInfo {
                    Name = "AR0061",
                    Description = "Create Open Document List"},
                new ViewInfo {
                    Name = "AR0062",
                    Description = "Posting Error Messages"},
                new ViewInfo {
                    Name = "AR0063",
                    Description = "Clear Fully Paid Documents"},
                new ViewInfo {
                    Name = "AR0064",
                    Description = "Clear Customer Comments"},
                new ViewInfo {
                    Name = "AR0065",
                    Description = "Clear Statistics"},
                new ViewInfo {
                    Name = "AR0066",
                    Description = "Delete Inactive Record"},
                new ViewInfo {
                    Name = "AR0067",
                    Description = "Clear Deleted and Posted Batches"},
                new ViewInfo {
                    Name = "AR0072",
                    Description = "Reconcile Receipts / Payments"},
                new ViewInfo {
                    Name = "AR0076",
                    Description = "Update Print Status"},
                new ViewInfo {
                    Name = "AR0077",
                    Description = "Create Statements"},
                new ViewInfo {
                    Name = "AR0078",
                    Description = "Restart"},
                new ViewInfo {
                    Name = "AR0079",
                    Description = "Revaluation Details"},
                new ViewInfo {
                    Name = "AR0080",
                    Description = "AR Drill Down"},
                new ViewInfo {
                    Name = "AR0081",
                    Description = "Update Recurring Chrgs Instrns"},
                new ViewInfo {
                    Name = "AR0082",
                    Description = "Process Update Recurring Chrgs"},
                new ViewInfo {
                    Name = "AR0083",
                    Description = "AR Drill Down Driver"},
                new ViewInfo {
                    Name = "AR0084",
                    Description = "Scheduler Interface"},
                new ViewInfo {
                    Name = "AR0087",
                    Description = "Set Prepayment Matching Invoice"},
                new ViewInfo {
                    Name = "AR0088",
                    Description = "Document Detail Payments"},
                new ViewInfo {
                    Name = "AR0089",
                    Description = "Revaluation History"},
                new ViewInfo {
                    Name = "AR0090",
                    Description = "Company Balance"},
                new ViewInfo {
                    Name = "AR0094",
                    Description = "Comment Types"},
                new ViewInfo {
                    Name = "AR0095",
                    Description = "Unposted Entries"},
                new ViewInfo {
                    Name = "AR0096",
                    Description = "Unposted Details"},
                new ViewInfo {
                    Name = "AR0097",
                    Description = "Select Lists"},
                new ViewInfo {
                    Name = "AR0100",
                    Description = "Accounts Receivable Activation"},
                new ViewInfo {
                    Name = "AR0110",
                    Description = "Reprint Statement Header"},
                new ViewInfo {
                    Name = "AR0111",
                    Description = "Reprint Statement Customers"},
                new ViewInfo {
                    Name = "AR0112",
                    Description = "Reprint Statement Customer Invoices"},
                new ViewInfo {
                    Name = "AR0113",
                    Description = "Reprint Statement Customer Receipts"},
                new ViewInfo {
                    Name = "AR0114",
                    Description = "Reprint Statement NAT Customers"},
                new ViewInfo {
                    Name = "AR0120",
                    Description = "E - mail Messages"},
                new ViewInfo {
                    Name = "AR0125",
                    Description = "Aged Documents"},
                new ViewInfo {
                    Name = "AR0130",
                    Description = "Documents"},
                new ViewInfo {
                    Name = "AR0137",
                    Description = "Aged Receivable Porlet Processor"},
                new ViewInfo {
                    Name = "AR0138",
                    Description = "Days Receivable Outstanding Processor"},
                new ViewInfo {
                    Name = "AR0139",
                    Description = "Payments"},
                new ViewInfo {
                    Name = "AR0140",
                    Description = "Refund Batches"},
                new ViewInfo {
                    Name = "AR0141",
                    Description = "Refund Entries"},
                new ViewInfo {
                    Name = "AR0142",
                    Description = "Refund Details"},
                new ViewInfo {
                    Name = "AR0143",
                    Description = "Refund Optional Fields"},
                new ViewInfo {
                    Name = "AR0145",
                    Description = "Refund Detail Jobs"},
                new ViewInfo {
                    Name = "AR0146",
                    Description = "G / L Reference Integration"},
                new ViewInfo {
                    Name = "AR0150",
                    Description = "Post Refunds"},
                new ViewInfo {
                    Name = "AR0160",
                    Description = "Customer Balances"},
                new ViewInfo {
                    Name = "AR0170",
                    Description = "Advance Credits"},
                new ViewInfo {
                    Name = "AR0180",
                    Description = "Generate Labels"},
                new ViewInfo {
                    Name = "AR0190",
                    Description = "Generated Labels"},
                new ViewInfo {
                    Name = "AR0200",
                    Description = "Open Document Details"},
                new ViewInfo {
                    Name = "AR0202",
                    Description = "Job Resource Validation"},
                new ViewInfo {
                    Name = "AR0204",
                    Description = "Job Costing Transactions"},
                new ViewInfo {
                    Name = "AR0300",
                    Description = "Create Retainage Document Batch"},
                new ViewInfo {
                    Name = "AR0310",
                    Description = "Age Retainage Documents"},
                new ViewInfo {
                    Name = "AR0311",
                    Description = "Retainage Open Documents"},
                new ViewInfo {
                    Name = "AR0400",
                    Description = "Customer Optional Field Values"},
                new ViewInfo {
                    Name = "AR0401",
                    Description = "Invoice Detail Optional Fields"},
                new ViewInfo {
                    Name = "AR0402",
                    Description = "Invoice Optional Fields"},
                new ViewInfo {
                    Name = "AR0403",
                    Description = "Open Document Optional Fields"},
                new ViewInfo {
                    Name = "AR0404",
                    Description = "Rec.Charge Detail Opt.Fields"},
                new ViewInfo {
                    Name = "AR0405",
                    Description = "Recurring Charge Optional Fields"},
                new ViewInfo {
                    Name = "AR0406",
                    Description = "Receipt / Adjustment Optional Fields"},
                new ViewInfo {
                    Name = "AR0407",
                    Description = "Posting Journal Details"},
                new ViewInfo {
                    Name = "AR0408",
                    Description = "Posting Journal Entries"},
                new ViewInfo {
                    Name = "AR0409",
                    Description = "Posting Journals"},
                new ViewInfo {
                    Name = "AR0410",
                    Description = "Customer Group Optional Field Values"},
                new ViewInfo {
                    Name = "AR0411",
                    Description = "National Account Optional Field Values"},
                new ViewInfo {
                    Name = "AR0412",
                    Description = "Ship - To Locations Optional Field Values"},
                new ViewInfo {
                    Name = "AR0413",
                    Description = "Posting Journal Detail Optional Fields"},
                new ViewInfo {
                    Name = "AR0414",
                    Description = "Posting Journal Entry Optional Fields"},
                new ViewInfo {
                    Name = "AR0415",
                    Description = "Revaluation Optional Fields"},
                new ViewInfo {
                    Name = "AR0420",
                    Description = "Selected customers"},
                new ViewInfo {
                    Name = "AR0421",
                    Description = "Select customers"},
                new ViewInfo {
                    Name = "AR0450",
                    Description = "Calculate Document Pending Balance"},
                new ViewInfo {
                    Name = "AR0460",
                    Description = "Payment Advices"},
                new ViewInfo {
                    Name = "AR0461",
                    Description = "Print Checks"},
                new ViewInfo {
                    Name = "AR0500",
                    Description = "Optional Fields"},
                new ViewInfo {
                    Name = "AR0501",
                    Description = "Optional Field Locations"},
                new ViewInfo {
                    Name = "AR0502",
                    Description = "AR Optional Field Callbacks"},
                new ViewInfo {
                    Name = "AR0503",
                    Description = "Function Parameters Detail"},
                new ViewInfo {
                    Name = "AR0504",
                    Description = "Function Parameters Header"},
                new ViewInfo {
                    Name = "AR0506",
                    Description = "Customer Statement Optional Fields"},
                new ViewInfo {
                    Name = "AR0507",
                    Description = "Statement Customer Invoice Optional Fields"},
                new ViewInfo {
                    Name = "AR0515",
                    Description = "Open Doc.Detail Optional Fields"},
                new ViewInfo {
                    Name = "GL0001",
                    Description = "Accounts"},
                new ViewInfo {
                    Name = "GL0002",
                    Description = "Source Codes"},
                new ViewInfo {
                    Name = "GL0003",
                    Description = "Fiscal Sets"},
                new ViewInfo {
                    Name = "GL0004",
                    Description = "Account Allocation Instructions"},
                new ViewInfo {
                    Name = "GL0005",
                    Description = "General Ledger Options"},
                new ViewInfo {
                    Name = "GL0006",
                    Description = "Journal Headers"},
                new ViewInfo {
                    Name = "GL0007",
                    Description = "Journal Comments"},
                new ViewInfo {
                    Name = "GL0008",
                    Description = "Batches"},
                new ViewInfo {
                    Name = "GL0009",
                    Description = "Account Budget Calculator"},
                new ViewInfo {
                    Name = "GL0010",
                    Description = "Journal Details"},
                new ViewInfo {
                    Name = "GL0011",
                    Description = "Compute Fiscal Set Comparison"},
                new ViewInfo {
                    Name = "GL0012",
                    Description = "Account Valid Currencies"},
                new ViewInfo {
                    Name = "GL0013",
                    Description = "Provisional Posting Errors"},
                new ViewInfo {
                    Name = "GL0014",
                    Description = "Prov.Posting Journal Details"},
                new ViewInfo {
                    Name = "GL0015",
                    Description = "Posting Errors"},
                new ViewInfo {
                    Name = "GL0016",
                    Description = "Posting Journal Details"},
                new ViewInfo {
                    Name = "GL0017",
                    Description = "Posting Journal Comments"},
                new ViewInfo {
                    Name = "GL0018",
                    Description = "Posted Transactions"},
                new ViewInfo {
                    Name = "GL0019",
                    Description = "Source Journal Profiles"},
                new ViewInfo {
                    Name = "GL0020",
                    Description = "Revaluation Codes"},
                new ViewInfo {
                    Name = "GL0021",
                    Description = "Segment Codes"},
                new ViewInfo {
                    Name = "GL0022",
                    Description = "Account Segments"},
                new ViewInfo {
                    Name = "GL0023",
                    Description = "Structure Codes"},
                new ViewInfo {
                    Name = "GL0024",
                    Description = "Period End Maintenance"},
                new ViewInfo {
                    Name = "GL0025",
                    Description = "Consolidate Posted Transactions"},
                new ViewInfo {
                    Name = "GL0026",
                    Description = "Create New Year"},
                new ViewInfo {
                    Name = "GL0027",
                    Description = "Currency Revaluation"},
                new ViewInfo {
                    Name = "GL0028",
                    Description = "Prov.Posting Journal Comments"},
                new ViewInfo {
                    Name = "GL0029",
                    Description = "Auto Allocation Processor"},
                new ViewInfo {
                    Name = "GL0030",
                    Description = "Post Journal"},
                new ViewInfo {
                    Name = "GL0031",
                    Description = "Financial Report Information"},
                new ViewInfo {
                    Name = "GL0032",
                    Description = "Batch Status"},
                new ViewInfo {
                    Name = "GL0033",
                    Description = "Posting Journal Update/ Clear"},
                new ViewInfo {
                    Name = "GL0034",
                    Description = "Integrity Checker"},
                new ViewInfo {
                    Name = "GL0038",
                    Description = "Posted Transaction Totals"},
                new ViewInfo {
                    Name = "GL0039",
                    Description = "Drill Downs"},
                new ViewInfo {
                    Name = "GL0040",
                    Description = "General Ledger Restart"},
                new ViewInfo {
                    Name = "GL0041",
                    Description = "Recurring Journal Headers"},
                new ViewInfo {
                    Name = "GL0042",
                    Description = "Recurring Entry Details"},
                new ViewInfo {
                    Name = "GL0043",
                    Description = "Create Recurring Entries Batch"},
                new ViewInfo {
                    Name = "GL0044",
                    Description = "Scheduler Interface"},
                new ViewInfo {
                    Name = "GL0045",
                    Description = "Create Accounts"},
                new ViewInfo {
                    Name = "GL0046",
                    Description = "Preview Accounts"},
                new ViewInfo {
                    Name = "GL0047",
                    Description = "Preview A/ C Valid Currencies"},
                new ViewInfo {
                    Name = "GL0048",
                    Description = "Preview Control A / C Subledgers"},
                new ViewInfo {
                    Name = "GL0049",
                    Description = "Create Accounts Input Criteria"},
                new ViewInfo {
                    Name = "GL0050",
                    Description = "FRFISC Helper"},
                new ViewInfo {
                    Name = "GL0051",
                    Description = "Create Reverse Entry"},
                new ViewInfo {
                    Name = "GL0052",
                    Description = "Segment Permissions"},
                new ViewInfo {
                    Name = "GL0053",
                    Description = "Account Permissions"},
                new ViewInfo {
                    Name = "GL0054",
                    Description = "Users"},
                new ViewInfo {
                    Name = "GL0055",
                    Description = "Account Groups"},
                new ViewInfo {
                    Name = "GL0056",
                    Description = "Account Group - Sort Orders"},
                new ViewInfo {
                    Name = "GL0057",
                    Description = "Rollup Groups"},
                new ViewInfo {
                    Name = "GL0058",
                    Description = "Rollup Group Relationship"},
                new ViewInfo {
                    Name = "GL0059",
                    Description = "Rollup Group Processor"},
                new ViewInfo {
                    Name = "GL0060",
                    Description = "Source Currency Inq. Processor"},
                new ViewInfo {
                    Name = "GL0061",
                    Description = "Recognized Revaluation Restart"},
                new ViewInfo {
                    Name = "GL0062",
                    Description = "Recognized Reval. Rate Restart"},
                new ViewInfo {
                    Name = "GL0063",
                    Description = "Rollup Member Preview"},
                new ViewInfo {
                    Name = "GL0065",
                    Description = "FR RollUP Tester"},
                new ViewInfo {
                    Name = "GL0066",
                    Description = "Rollup Posted Transactions"},
                new ViewInfo {
                    Name = "GL0067",
                    Description = "Financial Summary Processor"},
                new ViewInfo {
                    Name = "GL0100",
                    Description = "Accounts"},
                new ViewInfo {
                    Name = "GL0101",
                    Description = "Fiscal Sets"},
                new ViewInfo {
                    Name = "GL0102",
                    Description = "General Ledger Options"},
                new ViewInfo {
                    Name = "GL0103",
                    Description = "Account Fiscal Sets"},
                new ViewInfo {
                    Name = "GL0104",
                    Description = "Revaluation Details"},
                new ViewInfo {
                    Name = "GL0106",
                    Description = "General Ledger Activation"},
                new ViewInfo {
                    Name = "GL0107",
                    Description = "Control Account Subledgers"},
                new ViewInfo {
                    Name = "GL0108",
                    Description = "Posting Journal ICT Generated Headers"},
                new ViewInfo {
                    Name = "GL0109",
                    Description = "Posting Journal ICT Generated Details"},
                new ViewInfo {
                    Name = "GL0110",
                    Description = "Accounts"},
                new ViewInfo {
                    Name = "GL0111",
                    Description = "Drill Down From FR"},
                new ViewInfo {
                    Name = "GL0400",
                    Description = "Account Optional Fields"},
                new ViewInfo {
                    Name = "GL0401",
                    Description = "Account Trans.Optional Fields"},
                new ViewInfo {
                    Name = "GL0402",
                    Description = "Journal Detail Optional Fields"},
                new ViewInfo {
                    Name = "GL0403",
                    Description = "Recur.Entry Optional Fields"},
                new ViewInfo {
                    Name = "GL0404",
                    Description = "Posting Journal Optional Fields"},
                new ViewInfo {
                    Name = "GL0405",
                    Description = "Posted Trans.Optional Fields"},
                new ViewInfo {
                    Name = "GL0406",
                    Description = "Prov.Post Journal Opt.Fields"},
                new ViewInfo {
                    Name = "GL0407",
                    Description = "Account Optional Fields"},
                new ViewInfo {
                    Name = "GL0408",
                    Description = "Account Trans. Optional Fields"},
                new ViewInfo {
                    Name = "GL0409",
                    Description = "Auto Alloc. Optional Fields"},
                new ViewInfo {
                    Name = "GL0410",
                    Description = "Reval.Dtls Gain Optional Flds"},
                new ViewInfo {
                    Name = "GL0411",
                    Description = "Reval.Dtls Loss Optional Flds"},
                new ViewInfo {
                    Name = "GL0500",
                    Description = "Optional Fields"},
                new ViewInfo {
                    Name = "GL0501",
                    Description = "Optional Field Locations"},
                new ViewInfo {
                    Name = "GL0502",
                    Description = "GL Optional Field Callbacks"},
                new ViewInfo {
                    Name = "IC0100",
                    Description = "Account Sets"},
                new ViewInfo {
                    Name = "IC0110",
                    Description = "Adjustment Details"},
                new ViewInfo {
                    Name = "IC0113",
                    Description = "Adjustment Detail Lot Numbers"},
                new ViewInfo {
                    Name = "IC0115",
                    Description = "Adjustment Detail Opt. Fields"},
                new ViewInfo {
                    Name = "IC0117",
                    Description = "Adjustment Detail Serial Numbers"},
                new ViewInfo {
                    Name = "IC0120",
                    Description = "Adjustment Headers"},
                new ViewInfo {
                    Name = "IC0125",
                    Description = "Adjustment Header Opt. Fields"},
                new ViewInfo {
                    Name = "IC0128",
                    Description = "Process Adjustments"},
                new ViewInfo {
                    Name = "IC0130",
                    Description = "Adjustment Audit List Details"},
                new ViewInfo {
                    Name = "IC0131",
                    Description = "Adj.Audit List Det.Opt.Fields"},
                new ViewInfo {
                    Name = "IC0132",
                    Description = "Adjustment Audit List Headers"},
                new ViewInfo {
                    Name = "IC0135",
                    Description = "Adj.Audit List Hdr Opt. Fields"},
                new ViewInfo {
                    Name = "IC0140",
                    Description = "Post Adjustment Details"},
                new ViewInfo {
                    Name = "IC0150",
                    Description = "Assembly Component Costs"},
                new ViewInfo {
                    Name = "IC0160",
                    Description = "Assemblies"},
                new ViewInfo {
                    Name = "IC0162",
                    Description = "Assembly Lot Details"},
                new ViewInfo {
                    Name = "IC0165",
                    Description = "Assembly Optional Fields"},
                new ViewInfo {
                    Name = "IC0167",
                    Description = "Assembly Serial Details"},
                new ViewInfo {
                    Name = "IC0170",
                    Description = "Asm Audit List Dtl Opt. Fields"},
                new ViewInfo {
                    Name = "IC0172",
                    Description = "Asm Audit List Hdr Opt. Fields"},
                new ViewInfo {
                    Name = "IC0180",
                    Description = "Assembly Audit List Details"},
                new ViewInfo {
                    Name = "IC0182",
                    Description = "Assembly Audit List Headers"},
                new ViewInfo {
                    Name = "IC0189",
                    Description = "Copy Bills of Material"},
                new ViewInfo {
                    Name = "IC0190",
                    Description = "Bills of Material Components"},
                new ViewInfo {
                    Name = "IC0200",
                    Description = "Bills of Material"},
                new ViewInfo {
                    Name = "IC0201",
                    Description = "Bills of Material Inquiry"},
                new ViewInfo {
                    Name = "IC0203",
                    Description = "Update Bills of Material"},
                new ViewInfo {
                    Name = "IC0210",
                    Description = "Categories"},
                new ViewInfo {
                    Name = "IC0220",
                    Description = "Category Tax Authorities"},
                new ViewInfo {
                    Name = "IC0230",
                    Description = "Clear History"},
                new ViewInfo {
                    Name = "IC0240",
                    Description = "Delete Inactive Records"},
                new ViewInfo {
                    Name = "IC0258",
                    Description = "LIFO / FIFO Inquiry Summary"},
                new ViewInfo {
                    Name = "IC0260",
                    Description = "Receipt Cost"},
                new ViewInfo {
                    Name = "IC0270",
                    Description = "Post Item Costs"},
                new ViewInfo {
                    Name = "IC0271",
                    Description = "Current Transactions Inquiry for OE"},
                new ViewInfo {
                    Name = "IC0272",
                    Description = "Current Transactions Inquiry for PO"},
                new ViewInfo {
                    Name = "IC0273",
                    Description = "IC Drill Down Driver"},
                new ViewInfo {
                    Name = "IC0274",
                    Description = "Contract Pricing"},
                new ViewInfo {
                    Name = "IC0275",
                    Description = "Day End Processing"},
                new ViewInfo {
                    Name = "IC0276",
                    Description = "I / C Day End Processing"},
                new ViewInfo {
                    Name = "IC0277",
                    Description = "IC Drill Down"},
                new ViewInfo {
                    Name = "IC0278",
                    Description = "Create G / L Batch"},
                new ViewInfo {
                    Name = "IC0279",
                    Description = "Process Transactions"},
                new ViewInfo {
                    Name = "IC0280",
                    Description = "Transaction History"},
                new ViewInfo {
                    Name = "IC0281",
                    Description = "G / L Reference Integration"},
                new ViewInfo {
                    Name = "IC0282",
                    Description = "Internal Usage Lot Numbers"},
                new ViewInfo {
                    Name = "IC0283",
                    Description = "Internal USage Fixed Assets Details"},
                new ViewInfo {
                    Name = "IC0284",
                    Description = "Internal Usage Serial Numbers"},
                new ViewInfo {
                    Name = "IC0285",
                    Description = "Transaction History Inquiry Summary"},
                new ViewInfo {
                    Name = "IC0286",
                    Description = "Internal Usage Details"},
                new ViewInfo {
                    Name = "IC0287",
                    Description = "Internal Usage Detail Optional Fields"},
                new ViewInfo {
                    Name = "IC0288",
                    Description = "Internal Usage Headers"},
                new ViewInfo {
                    Name = "IC0289",
                    Description = "Internal Usage Optional Fields"},
                new ViewInfo {
                    Name = "IC0290",
                    Description = "Location Details"},
                new ViewInfo {
                    Name = "IC0295",
                    Description = "Create Item - Location"},
                new ViewInfo {
                    Name = "IC0296",
                    Description = "Item Location Documents"},
                new ViewInfo {
                    Name = "IC0298",
                    Description = "Inventory Control Activation"},
                new ViewInfo {
                    Name = "IC0299",
                    Description = "I / C Inventory Movement Inquiry"},
                new ViewInfo {
                    Name = "IC0300",
                    Description = "Integrity Checker"},
                new ViewInfo {
                    Name = "IC0301",
                    Description = "Internal Usage Audit List Details"},
                new ViewInfo {
                    Name = "IC0302",
                    Description = "Internal Usage Audit List Headers"},
                new ViewInfo {
                    Name = "IC0303",
                    Description = "Int.Usage Audit List Det.Opt.Flds"},
                new ViewInfo {
                    Name = "IC0304",
                    Description = "Int.Usage Audit List Hdr Opt.Flds"},
                new ViewInfo {
                    Name = "IC0305",
                    Description = "Manufacturer's Item Number\u00A0"},
                new ViewInfo {
                    Name = "IC0310",
                    Description = "Items"},
                new ViewInfo {
                    Name = "IC0312",
                    Description = "Item Lot Optional Fields"},
                new ViewInfo {
                    Name = "IC0313",
                    Description = "Item Optional Fields"},
                new ViewInfo {
                    Name = "IC0314",
                    Description = "Item Serial Optional Fields"},
                new ViewInfo {
                    Name = "IC0315",
                    Description = "Item Mappings"},
                new ViewInfo {
                    Name = "IC0318",
                    Description = "Build Item Number"},
                new ViewInfo {
                    Name = "IC0319",
                    Description = "Customer Item Numbers"},
                new ViewInfo {
                    Name = "IC0320",
                    Description = "Item Structures"},
                new ViewInfo {
                    Name = "IC0330",
                    Description = "Item Tax Authorities"},
                new ViewInfo {
                    Name = "IC0340",
                    Description = "Vendor Item Numbers"},
                new ViewInfo {
                    Name = "IC0350",
                    Description = "Item Receipt Posting"},
                new ViewInfo {
                    Name = "IC0352",
                    Description = "Item Valuation"},
                new ViewInfo {
                    Name = "IC0355",
                    Description = "Kitting Item Components"},
                new ViewInfo {
                    Name = "IC0356",
                    Description = "Kitting Items"},
                new ViewInfo {
                    Name = "IC0360",
                    Description = "Label"},
                new ViewInfo {
                    Name = "IC0365",
                    Description = "Label Headers"},
                new ViewInfo {
                    Name = "IC0370",
                    Description = "Locations"},
                new ViewInfo {
                    Name = "IC0372",
                    Description = "Location Quantities"},
                new ViewInfo {
                    Name = "IC0374",
                    Description = "Location Quantity"},
                new ViewInfo {
                    Name = "IC0375",
                    Description = "Transaction Not Costed Posting"},
                new ViewInfo {
                    Name = "IC0376",
                    Description = "IC Optional Field Callbacks"},
                new ViewInfo {
                    Name = "IC0377",
                    Description = "Optional Fields"},
                new ViewInfo {
                    Name = "IC0378",
                    Description = "Optional Field Locations"},
                new ViewInfo {
                    Name = "IC0380",
                    Description = "I / C Options"},
                new ViewInfo {
                    Name = "IC0385",
                    Description = "Item Pricing"},
                new ViewInfo {
                    Name = "IC0390",
                    Description = "Price List Codes"},
                new ViewInfo {
                    Name = "IC0392",
                    Description = "Price List Codes Checks"},
                new ViewInfo {
                    Name = "IC0395",
                    Description = "Price List Code Tax Authorities"},
                new ViewInfo {
                    Name = "IC0400",
                    Description = "I / C Adjustment Posting"},
                new ViewInfo {
                    Name = "IC0410",
                    Description = "I / C Assembly Posting"},
                new ViewInfo {
                    Name = "IC0412",
                    Description = "Assembly Detail Costs"},
                new ViewInfo {
                    Name = "IC0413",
                    Description = "Assembly Header Costs"},
                new ViewInfo {
                    Name = "IC0415",
                    Description = "I / C Internal Usage Posting"},
                new ViewInfo {
                    Name = "IC0417",
                    Description = "Internal Usage Detail Costs"},
                new ViewInfo {
                    Name = "IC0420",
                    Description = "I / C Receipt Posting"},
                new ViewInfo {
                    Name = "IC0423",
                    Description = "Receipt Detail Costs"},
                new ViewInfo {
                    Name = "IC0426",
                    Description = "Receipt Header Costs"},
                new ViewInfo {
                    Name = "IC0430",
                    Description = "I / C Shipment Posting"},
                new ViewInfo {
                    Name = "IC0440",
                    Description = "I / C Transfer Posting"},
                new ViewInfo {
                    Name = "IC0450",
                    Description = "Inventory Recon.Posting"},
                new ViewInfo {
                    Name = "IC0460",
                    Description = "Copy Item Pricing"},
                new ViewInfo {
                    Name = "IC0470",
                    Description = "Update Item Pricing"},
                new ViewInfo {
                    Name = "IC0480",
                    Description = "Item Pricing"},
                new ViewInfo {
                    Name = "IC0481",
                    Description = "Pricing Price Checks"},
                new ViewInfo {
                    Name = "IC0482",
                    Description = "Item Pricing Details"},
                new ViewInfo {
                    Name = "IC0483",
                    Description = "Reset Printed Posting Journals"},
                new ViewInfo {
                    Name = "IC0485",
                    Description = "??? Print"},
                new ViewInfo {
                    Name = "IC0490",
                    Description = "Price List Tax Authorities"},
                new ViewInfo {
                    Name = "IC0500",
                    Description = "Post Adjustments"},
                new ViewInfo {
                    Name = "IC0510",
                    Description = "Post Bill of Materials"},
                new ViewInfo {
                    Name = "IC0515",
                    Description = "Post Internal Usage"},
                new ViewInfo {
                    Name = "IC0520",
                    Description = "Post Receipts"},
                new ViewInfo {
                    Name = "IC0530",
                    Description = "Post Shipments"},
                new ViewInfo {
                    Name = "IC0540",
                    Description = "Post Transfers"},
                new ViewInfo {
                    Name = "IC0550",
                    Description = "Receipt Not Costed Details"},
                new ViewInfo {
                    Name = "IC0553",
                    Description = "Receipt Not Costed Detail Lot Numbers"},
                new ViewInfo {
                    Name = "IC0555",
                    Description = "Rcpt Not Costed Dtl.Opt.Fields"},
                new ViewInfo {
                    Name = "IC0558",
                    Description = "Receipt Not Costed Detail Serial Numbers"},
                new ViewInfo {
                    Name = "IC0560",
                    Description = "Receipt Not Costed Headers"},
                new ViewInfo {
                    Name = "IC0565",
                    Description = "Rcpt Not Costed Hdr Opt.Fields"},
                new ViewInfo {
                    Name = "IC0567",
                    Description = "Rcpt Audit List Dtl.Opt.Fields"},
                new ViewInfo {
                    Name = "IC0568",
                    Description = "Rcpt Audit List Hdr Opt.Fields"},
                new ViewInfo {
                    Name = "IC0570",
                    Description = "Receipt Audit List Headers"},
                new ViewInfo {
                    Name = "IC0575",
                    Description = "Receipt Audit List Details"},
                new ViewInfo {
                    Name = "IC0580",
                    Description = "Receipt Details"},
                new ViewInfo {
                    Name = "IC0582",
                    Description = "Receipt Detail Lot Numbers"},
                new ViewInfo {
                    Name = "IC0585",
                    Description = "Receipt Detail Optional Fields"},
                new ViewInfo {
                    Name = "IC0587",
                    Description = "Receipt Detail Serial Numbers"},
                new ViewInfo {
                    Name = "IC0590",
                    Description = "Receipt Headers"},
                new ViewInfo {
                    Name = "IC0595",
                    Description = "Receipt Optional Fields"},
                new ViewInfo {
                    Name = "IC0599",
                    Description = "Reorder Quantities"},
                new ViewInfo {
                    Name = "IC0600",
                    Description = "Reorder Quantities Details"},
                new ViewInfo {
                    Name = "IC0601",
                    Description = "Reorder Quantities Opt.Fields"},
                new ViewInfo {
                    Name = "IC0605",
                    Description = "Report Services"},
                new ViewInfo {
                    Name = "IC0606",
                    Description = "Restart"},
                new ViewInfo {
                    Name = "IC0610",
                    Description = "Item Segments"},
                new ViewInfo {
                    Name = "IC0620",
                    Description = "Segment Codes"},
                new ViewInfo {
                    Name = "IC0630",
                    Description = "Shipment Details"},
                new ViewInfo {
                    Name = "IC0632",
                    Description = "Shipment Detail Lot Numbers"},
                new ViewInfo {
                    Name = "IC0635",
                    Description = "Shipment Detail Optional Fields"},
                new ViewInfo {
                    Name = "IC0636",
                    Description = "Shipment Detail Serial Numbers"},
                new ViewInfo {
                    Name = "IC0640",
                    Description = "Shipment Headers"},
                new ViewInfo {
                    Name = "IC0645",
                    Description = "Shipment Optional Fields"},
                new ViewInfo {
                    Name = "IC0650",
                    Description = "Shipment Audit List Details"},
                new ViewInfo {
                    Name = "IC0652",
                    Description = "Shipment Audit List Headers"},
                new ViewInfo {
                    Name = "IC0655",
                    Description = "Ship Audit List Det.Opt.Fields"},
                new ViewInfo {
                    Name = "IC0657",
                    Description = "Ship Audit List Hdr Opt.Fields"},
                new ViewInfo {
                    Name = "IC0680",
                    Description = "Serial Number Details"},
                new ViewInfo {
                    Name = "IC0690",
                    Description = "Serial Numbers"},
                new ViewInfo {
                    Name = "IC0700",
                    Description = "Transaction Statistics"},
                new ViewInfo {
                    Name = "IC0710",
                    Description = "Sales Statistics"},
                new ViewInfo {
                    Name = "IC0714",
                    Description = "Transfer Audit List Details"},
                new ViewInfo {
                    Name = "IC0716",
                    Description = "Transfer Audit List Headers"},
                new ViewInfo {
                    Name = "IC0718",
                    Description = "Tfer Audit List Det.Opt.Fields"},
                new ViewInfo {
                    Name = "IC0720",
                    Description = "Tfer Audit List Hdr Opt.Fields"},
                new ViewInfo {
                    Name = "IC0730",
                    Description = "Transfer Details"},
                new ViewInfo {
                    Name = "IC0733",
                    Description = "Transfer Detail Lot Numbers"},
                new ViewInfo {
                    Name = "IC0735",
                    Description = "Transfer Detail Optional Fields"},
                new ViewInfo {
                    Name = "IC0738",
                    Description = "Transfer Detail Serial Numbers"},
                new ViewInfo {
                    Name = "IC0740",
                    Description = "Transfer Headers"},
                new ViewInfo {
                    Name = "IC0741",
                    Description = "Transfer Optional Fields"},
                new ViewInfo {
                    Name = "IC0743",
                    Description = "Transit Transfer / Receipt Detail"},
                new ViewInfo {
                    Name = "IC0744",
                    Description = "Transit Transfer / Receipt Header"},
                new ViewInfo {
                    Name = "IC0745",
                    Description = "Transit Transfer / Receipt"},
                new ViewInfo {
                    Name = "IC0746",
                    Description = "Units of Measure"},
                new ViewInfo {
                    Name = "IC0747",
                    Description = "IC Document Uniquifiers"},
                new ViewInfo {
                    Name = "IC0750",
                    Description = "Units of Measure"},
                new ViewInfo {
                    Name = "IC0752",
                    Description = "Inventory Control Activation"},
                new ViewInfo {
                    Name = "IC0758",
                    Description = "Weight Units of Measure"},
                new ViewInfo {
                    Name = "IC0760",
                    Description = "Generate Inventory Worksheet"},
                new ViewInfo {
                    Name = "IC0770",
                    Description = "Inventory Worksheet"},
                new ViewInfo {
                    Name = "IC0775",
                    Description = "Worksheet Optional Fields"},
                new ViewInfo {
                    Name = "IC0780",
                    Description = "Inventory Worksheet Details"},
                new ViewInfo {
                    Name = "IC0790",
                    Description = "Inventory Worksheet Headers"},
                new ViewInfo {
                    Name = "IC0793",
                    Description = "Inventory Worksheet Lot Numbers"},
                new ViewInfo {
                    Name = "IC0795",
                    Description = "Worksheet Detail Optional Fields"},
                new ViewInfo {
                    Name = "IC0797",
                    Description = "Inventory Worksheet Serial Numbers"},
                new ViewInfo {
                    Name = "IC0800",
                    Description = "Contract Codes"},
                new ViewInfo {
                    Name = "IC0805",
                    Description = "Mask Structures"},
                new ViewInfo {
                    Name = "IC0810",
                    Description = "Inventory Lot Numbers"},
                new ViewInfo {
                    Name = "IC0812",
                    Description = "Lot Optional Fields"},
                new ViewInfo {
                    Name = "IC0815",
                    Description = "Lot Number History"},
                new ViewInfo {
                    Name = "IC0817",
                    Description = "Lot Tracking Conversions"},
                new ViewInfo {
                    Name = "IC0818",
                    Description = "Quarantine Release"},
                new ViewInfo {
                    Name = "IC0820",
                    Description = "Recall / Release Details"},
                new ViewInfo {
                    Name = "IC0822",
                    Description = "Recall / Release Headers"},
                new ViewInfo {
                    Name = "IC0825",
                    Description = "Reconciliation Headers"},
                new ViewInfo {
                    Name = "IC0827",
                    Description = "Lot Reconciliation Details"},
                new ViewInfo {
                    Name = "IC0828",
                    Description = "Serial Reconciliation Details"},
                new ViewInfo {
                    Name = "IC0830",
                    Description = "Inventory Serial Numbers"},
                new ViewInfo {
                    Name = "IC0832",
                    Description = "Serial Optional Fields"},
                new ViewInfo {
                    Name = "IC0835",
                    Description = "Serial Number History"},
                new ViewInfo {
                    Name = "IC0837",
                    Description = "Serial Registration"},
                new ViewInfo {
                    Name = "IC0838",
                    Description = "Serialized Inventory Conversions"},
                new ViewInfo {
                    Name = "IC0843",
                    Description = "Split / Combine Headers"},
                new ViewInfo {
                    Name = "IC0845",
                    Description = "Split / Combine Details"},
                new ViewInfo {
                    Name = "IC0850",
                    Description = "Warranty Codes"},
                new ViewInfo {
                    Name = "IC0855",
                    Description = "Transfer Detail Lot Numbers"},
                new ViewInfo {
                    Name = "IC0860",
                    Description = "Transit Transfer / Receipt Detail Serial Numbers"},
                new ViewInfo {
                    Name = "PO0123",
                    Description = "Item Lot Optional Fields"},
                new ViewInfo {
                    Name = "PO0126",
                    Description = "Item Serial Optional Fields"},
                new ViewInfo {
                    Name = "PO0129",
                    Description = "Customer Item Numbers"},
                new ViewInfo {
                    Name = "PO0149",
                    Description = "Price List Codes Checks"},
                new ViewInfo {
                    Name = "PO0155",
                    Description = "Pricing Price Checks"},
                new ViewInfo {
                    Name = "PO0156",
                    Description = "Item Pricing Details"},
                new ViewInfo {
                    Name = "PO0177",
                    Description = "Units of Measure"},
                new ViewInfo {
                    Name = "PO0180",
                    Description = "Vendor Contract Pricing Table"},
                new ViewInfo {
                    Name = "PO0181",
                    Description = "Vendor Contract Costs"},
                new ViewInfo {
                    Name = "PO0183",
                    Description = "Vendor Contract Included Taxes"},
                new ViewInfo {
                    Name = "PO0184",
                    Description = "Update Vendor Cont.Conv.Factor"},
                new ViewInfo {
                    Name = "PO0185",
                    Description = "Weight Units of Measure"},
                new ViewInfo {
                    Name = "PO0191",
                    Description = "Vendor Contract Cost Base Units"},
                new ViewInfo {
                    Name = "PO0192",
                    Description = "Vendor Contract Cost Sale Units"},
                new ViewInfo {
                    Name = "PO0250",
                    Description = "Payables Clearing Audit"},
                new ViewInfo {
                    Name = "PO0290",
                    Description = "Additional Cost Taxes"},
                new ViewInfo {
                    Name = "PO0293",
                    Description = "Committed Costs Audit"},
                new ViewInfo {
                    Name = "PO0294",
                    Description = "Create Order from Existing Orders"},
                new ViewInfo {
                    Name = "PO0295",
                    Description = "Generic Cost Data"},
                new ViewInfo {
                    Name = "PO0297",
                    Description = "Costs"},
                new ViewInfo {
                    Name = "PO0299",
                    Description = "Additional Cost Optional Fields"},
                new ViewInfo {
                    Name = "PO0300",
                    Description = "Additional Costs"},
                new ViewInfo {
                    Name = "PO0302",
                    Description = "PO Clear History Superview"},
                new ViewInfo {
                    Name = "PO0304",
                    Description = "Credit / Debit Note Audit Headers"},
                new ViewInfo {
                    Name = "PO0305",
                    Description = "Credit / Debit Note Audit Lines"},
                new ViewInfo {
                    Name = "PO0306",
                    Description = "CR / DR Note Audit Prorate Lines"},
                new ViewInfo {
                    Name = "PO0307",
                    Description = "CR / DR Note Audit Costs"},
                new ViewInfo {
                    Name = "PO0308",
                    Description = "Duplicate Credit / Debit Notes"},
                new ViewInfo {
                    Name = "PO0309",
                    Description = "Credit / Debit Note Comments"},
                new ViewInfo {
                    Name = "PO0310",
                    Description = "Credit / Debit Note Functions"},
                new ViewInfo {
                    Name = "PO0311",
                    Description = "Credit / Debit Notes"},
                new ViewInfo {
                    Name = "PO0312",
                    Description = "Credit / Debit Note Postings"},
                new ViewInfo {
                    Name = "PO0313",
                    Description = "Credit / Debit Note Day - ends"},
                new ViewInfo {
                    Name = "PO0314",
                    Description = "Credit / Debit Note Opt.Fields"},
                new ViewInfo {
                    Name = "PO0315",
                    Description = "Credit / Debit Note Lines"},
                new ViewInfo {
                    Name = "PO0316",
                    Description = "Credit / Debit Note Posting Lines"},
                new ViewInfo {
                    Name = "PO0317",
                    Description = "Credit / Debit Note Day - end Lines"},
                new ViewInfo {
                    Name = "PO0318",
                    Description = "CR / DR Note Line Optional Fields"},
                new ViewInfo {
                    Name = "PO0319",
                    Description = "CR / DR Note Distribute Proration"},
                new ViewInfo {
                    Name = "PO0320",
                    Description = "CR / DR Note Additional Costs"},
                new ViewInfo {
                    Name = "PO0321",
                    Description = "CR / DR Note Posting Add.Costs"},
                new ViewInfo {
                    Name = "PO0322",
                    Description = "CR / DR Note Day - end Additional Costs"},
                new ViewInfo {
                    Name = "PO0323",
                    Description = "CR / DR Note Add.Cost Opt.Fields"},
                new ViewInfo {
                    Name = "PO0325",
                    Description = "CR / DR Add.Costs Superview"},
                new ViewInfo {
                    Name = "PO0326",
                    Description = "CR / DR Note Cost Distributions"},
                new ViewInfo {
                    Name = "PO0327",
                    Description = "CR / DR Note Posting Cost Dists."},
                new ViewInfo {
                    Name = "PO0328",
                    Description = "CR / DR Note Day - end Cost Dists."},
                new ViewInfo {
                    Name = "PO0330",
                    Description = "P / O Credit / Debit Note Posting"},
                new ViewInfo {
                    Name = "PO0331",
                    Description = "CR / DR Note Audit Hdr.Opt.Flds"},
                new ViewInfo {
                    Name = "PO0332",
                    Description = "CR / DR Note Audit Line Opt.Flds"},
                new ViewInfo {
                    Name = "PO0333",
                    Description = "CR / DR Note Audit Cost Opt.Flds"},
                new ViewInfo {
                    Name = "PO0335",
                    Description = "P / O Day End Processing"},
                new ViewInfo {
                    Name = "PO0336",
                    Description = "PO Drill Down"},
                new ViewInfo {
                    Name = "PO0337",
                    Description = "Generic Distribution Data"},
                new ViewInfo {
                    Name = "PO0340",
                    Description = "Mark Posting Journals Printed"},
                new ViewInfo {
                    Name = "PO0345",
                    Description = "Requisitions"},
                new ViewInfo {
                    Name = "PO0350",
                    Description = "Create POs From I / C"},
                new ViewInfo {
                    Name = "PO0351",
                    Description = "G / L Reference Integration"},
                new ViewInfo {
                    Name = "PO0352",
                    Description = "Create POs From O / E"},
                new ViewInfo {
                    Name = "PO0353",
                    Description = "Create Batch"},
                new ViewInfo {
                    Name = "PO0354",
                    Description = "Item Quantities on Hand"},
                new ViewInfo {
                    Name = "PO0355",
                    Description = "Create POs From O / E Orders by Vendor"},
                new ViewInfo {
                    Name = "PO0357",
                    Description = "Create POs From O / E Orders by Order"},
                new ViewInfo {
                    Name = "PO0359",
                    Description = "Create POs From Requisitions"},
                new ViewInfo {
                    Name = "PO0361",
                    Description = "Create POs From Requisitions by Vendor"},
                new ViewInfo {
                    Name = "PO0380",
                    Description = "Purchase History"},
                new ViewInfo {
                    Name = "PO0384",
                    Description = "Purchase History Detail"},
                new ViewInfo {
                    Name = "PO0405",
                    Description = "Purchase Orders Activation"},
                new ViewInfo {
                    Name = "PO0407",
                    Description = "Integrity Checker"},
                new ViewInfo {
                    Name = "PO0409",
                    Description = "Invoice Audit Headers"},
                new ViewInfo {
                    Name = "PO0410",
                    Description = "Invoice Audit Lines"},
                new ViewInfo {
                    Name = "PO0411",
                    Description = "Invoice Audit Prorate Lines"},
                new ViewInfo {
                    Name = "PO0412",
                    Description = "Invoice Audit Costs"},
                new ViewInfo {
                    Name = "PO0414",
                    Description = "Duplicate Invoices"},
                new ViewInfo {
                    Name = "PO0415",
                    Description = "Invoice Cost Distributions"},
                new ViewInfo {
                    Name = "PO0416",
                    Description = "Invoice Comments"},
                new ViewInfo {
                    Name = "PO0417",
                    Description = "Invoice Posting Cost Distribs."},
                new ViewInfo {
                    Name = "PO0418",
                    Description = "Invoice Day - end Cost Distribs."},
                new ViewInfo {
                    Name = "PO0419",
                    Description = "Invoice Functions"},
                new ViewInfo {
                    Name = "PO0420",
                    Description = "Invoices"},
                new ViewInfo {
                    Name = "PO0421",
                    Description = "Invoice Postings"},
                new ViewInfo {
                    Name = "PO0422",
                    Description = "Invoice Day - ends"},
                new ViewInfo {
                    Name = "PO0423",
                    Description = "Invoice Optional Fields"},
                new ViewInfo {
                    Name = "PO0424",
                    Description = "Invoice Distribute Proration"},
                new ViewInfo {
                    Name = "PO0430",
                    Description = "Invoice Lines"},
                new ViewInfo {
                    Name = "PO0431",
                    Description = "Invoice Posting Lines"},
                new ViewInfo {
                    Name = "PO0432",
                    Description = "Invoice Day - end Lines"},
                new ViewInfo {
                    Name = "PO0433",
                    Description = "Invoice Detail Optional Fields"},
                new ViewInfo {
                    Name = "PO0436",
                    Description = "Invoice Payment Schedules"},
                new ViewInfo {
                    Name = "PO0438",
                    Description = "Invoice Receipts"},
                new ViewInfo {
                    Name = "PO0440",
                    Description = "Invoice Additional Costs"},
                new ViewInfo {
                    Name = "PO0441",
                    Description = "Invoice Posting Cost Lines"},
                new ViewInfo {
                    Name = "PO0442",
                    Description = "Invoice Day - end Additional Costs"},
                new ViewInfo {
                    Name = "PO0443",
                    Description = "Invoice Add.Cost Opt.Fields"},
                new ViewInfo {
                    Name = "PO0444",
                    Description = "Inv.Add.Costs Superview"},
                new ViewInfo {
                    Name = "PO0445",
                    Description = "P / O Invoice Posting"},
                new ViewInfo {
                    Name = "PO0447",
                    Description = "Invoice Audit Hdr.Opt.Fields"},
                new ViewInfo {
                    Name = "PO0448",
                    Description = "Invoice Audit Line Opt.Fields"},
                new ViewInfo {
                    Name = "PO0449",
                    Description = "Invoice Audit Cost Opt.Fields"},
                new ViewInfo {
                    Name = "PO0455",
                    Description = "Receipt Optional Fields"},
                new ViewInfo {
                    Name = "PO0456",
                    Description = "Receipt Detail Optional Fields"},
                new ViewInfo {
                    Name = "PO0457",
                    Description = "Receipt Add.Cost Opt.Field"},
                new ViewInfo {
                    Name = "PO0458",
                    Description = "Receipt Vendors Optional Fields"},
                new ViewInfo {
                    Name = "PO0460",
                    Description = "Receipt Comments"},
                new ViewInfo {
                    Name = "PO0461",
                    Description = "Receipt Cost Distributions"},
                new ViewInfo {
                    Name = "PO0462",
                    Description = "Receipts"},
                new ViewInfo {
                    Name = "PO0463",
                    Description = "Receipt Line Lots"},
                new ViewInfo {
                    Name = "PO0464",
                    Description = "Receipt Lines"},
                new ViewInfo {
                    Name = "PO0465",
                    Description = "Receipt Line Serials"},
                new ViewInfo {
                    Name = "PO0466",
                    Description = "Receipt Additional Costs"},
                new ViewInfo {
                    Name = "PO0468",
                    Description = "Receipt Vendors"},
                new ViewInfo {
                    Name = "PO0500",
                    Description = "Mailing Labels"},
                new ViewInfo {
                    Name = "PO0520",
                    Description = "Generic Line Data"},
                new ViewInfo {
                    Name = "PO0522",
                    Description = "Lot Prorate Data"},
                new ViewInfo {
                    Name = "PO0526",
                    Description = "Serial Prorate Data"},
                new ViewInfo {
                    Name = "PO0540",
                    Description = "E - mail Messages"},
                new ViewInfo {
                    Name = "PO0575",
                    Description = "PO Optional Field Callbacks"},
                new ViewInfo {
                    Name = "PO0580",
                    Description = "P / O Optional Fields"},
                new ViewInfo {
                    Name = "PO0585",
                    Description = "P / O Optional Field Locations"},
                new ViewInfo {
                    Name = "PO0600",
                    Description = "Purchase Order Options"},
                new ViewInfo {
                    Name = "PO0604",
                    Description = "Job Resource Validation"},
                new ViewInfo {
                    Name = "PO0605",
                    Description = "Purchase Order Templates"},
                new ViewInfo {
                    Name = "PO0606",
                    Description = "Create POs Header"},
                new ViewInfo {
                    Name = "PO0607",
                    Description = "Create POs Header Opt.Fields"},
                new ViewInfo {
                    Name = "PO0608",
                    Description = "Create POs Detail"},
                new ViewInfo {
                    Name = "PO0609",
                    Description = "Create POs Detail Opt.Fields"},
                new ViewInfo {
                    Name = "PO0610",
                    Description = "Purchase Order Comments"},
                new ViewInfo {
                    Name = "PO0611",
                    Description = "PO Audit Hdr.Optional Fields"},
                new ViewInfo {
                    Name = "PO0612",
                    Description = "Purchase Order Audit Headers"},
                new ViewInfo {
                    Name = "PO0613",
                    Description = "PO Audit Line Optional Fields"},
                new ViewInfo {
                    Name = "PO0614",
                    Description = "Purchase Order Audit Lines"},
                new ViewInfo {
                    Name = "PO0619",
                    Description = "Purchase Order Functions"},
                new ViewInfo {
                    Name = "PO0620",
                    Description = "Purchase Orders"},
                new ViewInfo {
                    Name = "PO0621",
                    Description = "Purchase Order Postings"},
                new ViewInfo {
                    Name = "PO0622",
                    Description = "Purchase Order Day - ends"},
                new ViewInfo {
                    Name = "PO0623",
                    Description = "Purchase Order Hdr Opt.Fields"},
                new ViewInfo {
                    Name = "PO0629",
                    Description = "Purchase Order Day - end Lines"},
                new ViewInfo {
                    Name = "PO0630",
                    Description = "Purchase Order Lines"},
                new ViewInfo {
                    Name = "PO0631",
                    Description = "Purchase Order Posting Lines"},
                new ViewInfo {
                    Name = "PO0632",
                    Description = "Purchase Order Requisitions"},
                new ViewInfo {
                    Name = "PO0633",
                    Description = "Purchase Order Det.Opt.Fields"},
                new ViewInfo {
                    Name = "PO0634",
                    Description = "Purchase Order Item Details"},
                new ViewInfo {
                    Name = "PO0636",
                    Description = "P / O Order Posting"},
                new ViewInfo {
                    Name = "PO0640",
                    Description = "Mark Documents Printed"},
                new ViewInfo {
                    Name = "PO0650",
                    Description = "Line Cost Proration Details"},
                new ViewInfo {
                    Name = "PO0653",
                    Description = "Cost Prorations"},
                new ViewInfo {
                    Name = "PO0656",
                    Description = "Cost Proration Headers"},
                new ViewInfo {
                    Name = "PO0658",
                    Description = "Cost Proration Details"},
                new ViewInfo {
                    Name = "PO0660",
                    Description = "Line Cost Proration Details"},
                new ViewInfo {
                    Name = "PO0681",
                    Description = "Receipt Audit Hdr.Opt.Fields"},
                new ViewInfo {
                    Name = "PO0682",
                    Description = "Receipt Audit Line Opt.Fields"},
                new ViewInfo {
                    Name = "PO0683",
                    Description = "Receipt Audit Cost Opt.Fields"},
                new ViewInfo {
                    Name = "PO0686",
                    Description = "Receipt Audit Headers"},
                new ViewInfo {
                    Name = "PO0688",
                    Description = "Receipt Audit Lines"},
                new ViewInfo {
                    Name = "PO0690",
                    Description = "Receipt Audit Prorate Lines"},
                new ViewInfo {
                    Name = "PO0692",
                    Description = "Receipt Audit Costs"},
                new ViewInfo {
                    Name = "PO0695",
                    Description = "Receipt Comments"},
                new ViewInfo {
                    Name = "PO0696",
                    Description = "Receipt Cost Distributions"},
                new ViewInfo {
                    Name = "PO0697",
                    Description = "Receipt Posting Cost Distribs."},
                new ViewInfo {
                    Name = "PO0698",
                    Description = "Receipt Day - end Cost Distribs."},
                new ViewInfo {
                    Name = "PO0699",
                    Description = "Receipt Functions"},
                new ViewInfo {
                    Name = "PO0700",
                    Description = "Receipts"},
                new ViewInfo {
                    Name = "PO0701",
                    Description = "Receipt Postings"},
                new ViewInfo {
                    Name = "PO0702",
                    Description = "Receipt Day - ends"},
                new ViewInfo {
                    Name = "PO0703",
                    Description = "Receipt Optional Fields"},
                new ViewInfo {
                    Name = "PO0704",
                    Description = "Receipt Distribute Proration"},
                new ViewInfo {
                    Name = "PO0705",
                    Description = "Receipt Purchase Orders"},
                new ViewInfo {
                    Name = "PO0709",
                    Description = "Receipt Sage Fixed Assets Details"},
                new ViewInfo {
                    Name = "PO0710",
                    Description = "Receipt Lines"},
                new ViewInfo {
                    Name = "PO0711",
                    Description = "Receipt Posting Lines"},
                new ViewInfo {
                    Name = "PO0712",
                    Description = "Receipt Day - end Lines"},
                new ViewInfo {
                    Name = "PO0713",
                    Description = "Receipt Additional Costs"},
                new ViewInfo {
                    Name = "PO0714",
                    Description = "Receipt Additional Costs"},
                new ViewInfo {
                    Name = "PO0715",
                    Description = "Receipt Posting Additional Costs"},
                new ViewInfo {
                    Name = "PO0716",
                    Description = "Receipt Day - end Additional Costs"},
                new ViewInfo {
                    Name = "PO0717",
                    Description = "Receipt Detail Optional Fields"},
                new ViewInfo {
                    Name = "PO0718",
                    Description = "Receipt Vendors"},
                new ViewInfo {
                    Name = "PO0719",
                    Description = "Receipt Add.Cost Opt.Field"},
                new ViewInfo {
                    Name = "PO0720",
                    Description = "P / O Receipt Posting"},
                new ViewInfo {
                    Name = "PO0721",
                    Description = "Receipt Vendors Optional Fields"},
                new ViewInfo {
                    Name = "PO0722",
                    Description = "Pending Receipts"},
                new ViewInfo {
                    Name = "PO0723",
                    Description = "Pending Receipt Details"},
                new ViewInfo {
                    Name = "PO0724",
                    Description = "Return Audit Headers"},
                new ViewInfo {
                    Name = "PO0726",
                    Description = "Return Audit Lines"},
                new ViewInfo {
                    Name = "PO0727",
                    Description = "Return Audit Prorate Lines"},
                new ViewInfo {
                    Name = "PO0728",
                    Description = "Return Audit Costs"},
                new ViewInfo {
                    Name = "PO0729",
                    Description = "Return Comments"},
                new ViewInfo {
                    Name = "PO0730",
                    Description = "Return Functions"},
                new ViewInfo {
                    Name = "PO0731",
                    Description = "Returns"},
                new ViewInfo {
                    Name = "PO0732",
                    Description = "Return Postings"},
                new ViewInfo {
                    Name = "PO0733",
                    Description = "Return Day - ends"},
                new ViewInfo {
                    Name = "PO0734",
                    Description = "Return Day - end Lines"},
                new ViewInfo {
                    Name = "PO0735",
                    Description = "Return Lines"},
                new ViewInfo {
                    Name = "PO0736",
                    Description = "Return Posting Lines"},
                new ViewInfo {
                    Name = "PO0738",
                    Description = "Return Optional Fields"},
                new ViewInfo {
                    Name = "PO0739",
                    Description = "Return Detail Optional Fields"},
                new ViewInfo {
                    Name = "PO0740",
                    Description = "Return Audit Hdr.Opt.Fields"},
                new ViewInfo {
                    Name = "PO0741",
                    Description = "Return Audit Line Opt.Fields"},
                new ViewInfo {
                    Name = "PO0744",
                    Description = "P / O Return Posting"},
                new ViewInfo {
                    Name = "PO0747",
                    Description = "Report Services"},
                new ViewInfo {
                    Name = "PO0750",
                    Description = "Requisition Comments"},
                new ViewInfo {
                    Name = "PO0759",
                    Description = "Requisition Functions"},
                new ViewInfo {
                    Name = "PO0760",
                    Description = "Requisitions"},
                new ViewInfo {
                    Name = "PO0763",
                    Description = "Requisition Header Opt.Fields"},
                new ViewInfo {
                    Name = "PO0770",
                    Description = "Requisition Lines"},
                new ViewInfo {
                    Name = "PO0773",
                    Description = "Requisition Detail Opt.Fields"},
                new ViewInfo {
                    Name = "PO0777",
                    Description = "Requisition Vendors"},
                new ViewInfo {
                    Name = "PO0780",
                    Description = "Receipt Line Serials"},
                new ViewInfo {
                    Name = "PO0781",
                    Description = "Receipt Posting Lines Lots"},
                new ViewInfo {
                    Name = "PO0785",
                    Description = "Restart"},
                new ViewInfo {
                    Name = "PO0788",
                    Description = "Receipt Posting Lines Serials"},
                new ViewInfo {
                    Name = "PO0789",
                    Description = "Receipt Line Lots"},
                new ViewInfo {
                    Name = "PO0790",
                    Description = "Return Line Serials"},
                new ViewInfo {
                    Name = "PO0791",
                    Description = "Return Posting Lines Serials"},
                new ViewInfo {
                    Name = "PO0798",
                    Description = "Return Posting Lines Lots"},
                new ViewInfo {
                    Name = "PO0799",
                    Description = "Return Line Lots"},
                new ViewInfo {
                    Name = "PO0800",
                    Description = "Statistics"},
                new ViewInfo {
                    Name = "PO0810",
                    Description = "Invoice Line Serials"},
                new ViewInfo {
                    Name = "PO0811",
                    Description = "Invoice Posting Lines Serials"},
                new ViewInfo {
                    Name = "PO0818",
                    Description = "Invoice Posting Lines Lots"},
                new ViewInfo {
                    Name = "PO0819",
                    Description = "Invoice Line Lots"},
                new ViewInfo {
                    Name = "PO0820",
                    Description = "Credit / Debit Note Line Serials"},
                new ViewInfo {
                    Name = "PO0821",
                    Description = "Return Posting Lines Serials"},
                new ViewInfo {
                    Name = "PO0828",
                    Description = "Return Posting Lines Lots"},
                new ViewInfo {
                    Name = "PO0829",
                    Description = "Credit / Debit Note Line Lots"},
                new ViewInfo {
                    Name = "PO0850",
                    Description = "Purchase Orders Activation"},
                new ViewInfo {
                    Name = "PO0900",
                    Description = "Ship - Via Addresses"},
                new ViewInfo {
                    Name = "PO0980",
                    Description = "Inventory Lot Numbers"},
                new ViewInfo {
                    Name = "PO0981",
                    Description = "Lot Optional Fields"},
                new ViewInfo {
                    Name = "PO0982",
                    Description = "Inventory Serial Numbers"},
                new ViewInfo {
                    Name = "PO0983",
                    Description = "Serial Optional Fields"},
                new ViewInfo {
                    Name = "TX0001",
                    Description = "Tax Classes"},
                new ViewInfo {
                    Name = "TX0002",
                    Description = "Tax Authorities"},
                new ViewInfo {
                    Name = "TX0003",
                    Description = "Tax Groups"},
                new ViewInfo {
                    Name = "TX0004",
                    Description = "Tax Rates"},
                new ViewInfo {
                    Name = "TX0005",
                    Description = "Tax Tracking Details"},
                new ViewInfo {
                    Name = "TX0011",
                    Description = "Tax Tracking"},
                new ViewInfo {
                    Name = "TX0012",
                    Description = "Tax Tracking Item Class"},
                new ViewInfo {
                    Name = "TX0013",
                    Description = "Tax State Headers"},
                new ViewInfo {
                    Name = "TX0014",
                    Description = "Tax State Details"},
                new ViewInfo {
                    Name = "TX0021",
                    Description = "Tax Services Restart"},
                new ViewInfo {
                    Name = "TX0900",
                    Description = "Tax Services Activation"},
                new ViewInfo {
                    Name = "TX0901",
                    Description = "Tax Calculation"},
                new ViewInfo {
                    Name = "TX0902",
                    Description = "Tax Rate Matrix"},
                new ViewInfo {
                    Name = "TX0903",
                    Description = "Tax Audit Clearing"},
                new ViewInfo {
                    Name = "TX0904",
                    Description = "Tax allocation"},
                new ViewInfo {
                    Name = "TX0910",
                    Description = "Tax Document Calculation"},
                new ViewInfo {
                    Name = "TX0990",
                    Description = "Tax Services Integrity Check"},
             };
        }
    }
}
