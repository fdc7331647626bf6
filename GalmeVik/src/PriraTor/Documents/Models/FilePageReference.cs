namespace PriraTor.Documents.Models
{
	/// <summary>
	/// Points to one numbered page in a file. Because both members are value or string data, the
	/// memberwise Clone gives a fully independent copy.
	/// </summary>
	public class FilePageReference : IFilePageReference
	{
		public int PageNumber { get; set; }

		public string Path { get; set; }

		public FilePageReference()
		{

		}

		public FilePageReference(int page_number, string path)
		{
			PageNumber = page_number;
			Path       = path;
		}

		public FilePageReference Clone() => this.MemberwiseClone() as FilePageReference;
	}
}
