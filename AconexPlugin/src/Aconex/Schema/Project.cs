/*
 * Maps one Project element from a project list reply. Hidden, DisconnectionStatus and Active come
 * from XML attributes; every other property comes from a child element of the same name. Missing
 * attributes leave the booleans false, and missing string elements stay null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[DebuggerDisplay("Id={ProjectId}; Name={ProjectName};")]
	[XmlRoot("Project")]
	public class Project
	{
		/// <summary>
		/// Parsed as an XML boolean, so "true" or "1" give true and "false" or "0" give false; any
		/// other text fails deserialization.
		/// </summary>
		[XmlAttribute("Hidden")]
		public bool Hidden
		{
			get; set;
		}

		[XmlAttribute("DisconnectionStatus")]
		public string DisconnectionStatus
		{
			get; set;
		}

		[XmlAttribute("Active")]
		public bool Active
		{
			get; set;
		}


		/// <summary>
		/// Nullable, so an absent CreationDate stays null instead of becoming DateTime.MinValue; a
		/// present value must be in XML dateTime form.
		/// </summary>
		[XmlElement("CreationDate")]
		public DateTime? CreationDate
		{
			get; set;
		}

		[XmlElement("DeliveryAddressLine")]
		public string DeliveryAddressLine
		{
			get; set;
		}

		[XmlElement("DeliveryCity")]
		public string DeliveryCity
		{
			get; set;
		}

		[XmlElement("DeliveryCountry")]
		public string DeliveryCountry
		{
			get; set;
		}

		[XmlElement("DeliveryPostcode")]
		public string DeliveryPostcode
		{
			get; set;
		}

		[XmlElement("DeliveryState")]
		public string DeliveryState
		{
			get; set;
		}

		[XmlElement("FaxNumber")]
		public string FaxNumber
		{
			get; set;
		}

		[XmlElement("LogoPath")]
		public string LogoPath
		{
			get; set;
		}

		[XmlElement("ProjectOwnerOrganizationId")]
		public string ProjectOwnerOrganizationId
		{
			get; set;
		}

		[XmlElement("PostalAddressLine")]
		public string PostalAddressLine
		{
			get; set;
		}

		[XmlElement("PostalCity")]
		public string PostalCity
		{
			get; set;
		}

		[XmlElement("PostalCountry")]
		public string PostalCountry
		{
			get; set;
		}

		[XmlElement("PostalPostCode")]
		public string PostalPostCode
		{
			get; set;
		}

		[XmlElement("PostalState")]
		public string PostalState
		{
			get; set;
		}

		[XmlElement("ProjectAddressLine")]
		public string ProjectAddressLine
		{
			get; set;
		}

		[XmlElement("ProjectCity")]
		public string ProjectCity
		{
			get; set;
		}

		[XmlElement("ProjectCountry")]
		public string ProjectCountry
		{
			get; set;
		}

		[XmlElement("ProjectDescription")]
		public string ProjectDescription
		{
			get; set;
		}

		[XmlElement("ProjectId")]
		public string ProjectId
		{
			get; set;
		}

		[XmlElement("ProjectName")]
		public string ProjectName
		{
			get; set;
		}

		[XmlElement("ProjectPostcode")]
		public string ProjectPostcode
		{
			get; set;
		}

		[XmlElement("ProjectShortName")]
		public string ProjectShortName
		{
			get; set;
		}

		[XmlElement("ProjectState")]
		public string ProjectState
		{
			get; set;
		}

		[XmlElement("ProjectType")]
		public string ProjectType
		{
			get; set;
		}

		/// <summary>
		/// ProjectValue is kept as text, so no number parsing happens here.
		/// </summary>
		[XmlElement("ProjectValue")]
		public string ProjectValue
		{
			get; set;
		}

		/// <summary>
		/// Each ProjectResponsibility child of the ProjectResponsibilities element becomes one list
		/// entry.
		/// </summary>
		[XmlArray("ProjectResponsibilities")]
		[XmlArrayItem("ProjectResponsibility", Type= typeof(ProjectResponsibility))]
		public List<ProjectResponsibility> ProjectResponsibilities
		{
			get; set;
		}

		/// <summary>
		/// Like CreationDate, StartDate and StopDate stay null when absent.
		/// </summary>
		[XmlElement("StartDate")]
		public DateTime? StartDate
		{
			get; set;
		}

		[XmlElement("StopDate")]
		public DateTime? StopDate
		{
			get; set;
		}
	}
}
