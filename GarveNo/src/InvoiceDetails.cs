namespace GarveNo
{
	/// <summary>
	/// The invoice values that Upload_Class gathers from the upload fields and Financials_Class posts
	/// as an invoice entry.
	/// </summary>
	public class InvoiceDetails
	{
		public string BatchDocID { get; set; }
		public string ImageFolderName { get; set; }
		public string ImageFileName { get; set; }
		public string Narrative { get; set; }
		public string CreditorNo { get; set; }
		public string ABN { get; set; }
		public string InvoiceNo { get; set; }
		public string Date { get; set; }
		public string DueDate { get; set; }
		public double InvoiceAmt { get; set; }
		public string LedgerCode { get; set; }
		public string CurrencyCode { get; set; }
		public string VatType { get; set; }
		public string VatRateCode { get; set; }
		public double VatRateAmount { get; set; }
		public string ProcessingGroup { get; set; }
	}
}
