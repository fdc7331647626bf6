/*
 * Maps a version XML element onto properties for serialization. Most values are kept as the raw
 * text or nested objects the XML holds. The date is parsed only when Date is read.
 */
using PriraTor.Connectors.DocuShare.Utils;
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace PriraTor.Connectors.DocuShare.Library.Models {
	[XmlRoot("version")]
	public class Version {

	#region Properties

		[XmlElement("comment")]
		public string Comment { get; set; }
		[XmlElement("getcontentlength")]
		public int ContentLength { get; set; }
		[XmlElement("getcontenttype")]
		public string ContentType { get; set; }
		[XmlElement("date")]
		public string DateString { get; set; }
		/// <summary>
		/// XmlIgnore keeps the serializer from writing this computed, getter-only value as an
		/// element.
		/// </summary>
		[XmlIgnore]
		public DateTime? Date {
			get {
				DateTime date;
				// Tries every format in Converter.DATE_TIME_FORMATS with the invariant culture; a
				// null, empty or unmatched DateString yields null instead of throwing.
				if(!DateTime.TryParseExact(DateString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) {
					return null;
				}

				return date;

			}

		}
		[XmlElement("dsref")]
		public DSRef DSReference { get; set; }
		[XmlElement("document")]
		public string FileName { get; set; }
		/// <summary>
		/// IsPreferred is kept as raw text and not converted to a bool.
		/// </summary>
		[XmlElement("ispreferred")]
		public string IsPreferred { get; set; }
		[XmlElement("modified_by")]
		public ReferenceContainter ModifiedBy { get; set; }
		[XmlElement("owner")]
		public ReferenceContainter Owner { get; set; }
		[XmlElement("videntifier")]
		public string VIdentifier { get; set; }

	#endregion
	}
}
