using System;


using PriraTor.Plugins.Common;



namespace WorkSitePlugin
{
	/// <summary>
	/// Class used to hold custom atrribute values
	/// </summary>
	class CustomAttributeValue
	{
		/// <summary>
		/// The custom attribute number.
		/// </summary>
		/// <value>The number.</value>
		internal Int32 Number
		{
			// Number identifies which custom attribute field Value is meant for.
			get;
			set;
		}

		/// <summary>
		/// The custom attribute value.
		/// </summary>
		/// <value>The value.</value>
		internal Object Value
		{
			// Held as object so any attribute type can be carried.
			get;
			set;
		}
	}
}
