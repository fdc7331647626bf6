namespace SharePoint.Interfaces
{
	public class SPFieldValue
	{
		private string _value;

		private string _id;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="value">Field value.</param>
		/// <param name="id">Field ID.</param>
		public SPFieldValue(string value, string id)
		{
			_value = value;
			_id = id;
		}

		/// <summary>
		/// The Field ID.
		/// </summary>
		public string ID
		{
			get { return _id; }
		}

		/// <summary>
		/// The Field display name.
		/// </summary>
		public string Value
		{
			get { return _value; }
		}

		/// <summary>
		/// The Field packed value for use on the server.
		/// </summary>
		public string PackedValue
		{
			// Same "id;#value" form PackValue writes for single lookups: id "3" and value "Red"
			// give "3;#Red". A null part is treated as empty.
			get { return _id + ";#" + _value; }
		}
	}
}
