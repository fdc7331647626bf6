using System;
using System.Linq;
using System.Xml;
using DotCMIS.Client;
using DotCMIS.Data;
using DotCMIS.Exceptions;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
	internal static class CmisExtensions
	{
		/// <summary>
		/// A property is shown to the user unless it is CMIS or index bookkeeping.
		/// </summary>
		public static bool IsDisplayable(this IPropertyData property) =>
			!BasePropertyIds.ALL.Contains(property.Id) && !FolderPropertyIds.ALL.Contains(property.Id) && !IndexPropertyIds.ALL.Contains(property.Id)
			|| property.Id == "cmis:description";

		public static IPropertyDefinition GetProperty(this IObjectType type, string property_id) =>
			type.PropertyDefinitions.FirstOrDefault(p => string.Equals(p.Id, property_id, StringComparison.OrdinalIgnoreCase));

		public static bool HasProperty(this IObjectType type, string property_id) => type.GetProperty(property_id) != null;

		/// <summary>
		/// The server's message (the Atom error entry's title) where its response has one, else the exception's.
		/// </summary>
		public static string UserErrorMessage(this CmisBaseException ex)
		{
			try
			{
				var doc = new XmlDocument { XmlResolver = null };
				doc.LoadXml(ex.ErrorContent);
				var manager = new XmlNamespaceManager(doc.NameTable);
				manager.AddNamespace("atom", "http://www.w3.org/2005/Atom");
				return doc.SelectSingleNode("//atom:title", manager)?.InnerText ?? ex.Message;
			}
			catch (Exception)
			{
				return ex.Message;
			}
		}
	}
}
