using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// The client proxy of the CyleDex WSEngine web service (document/literal SOAP), with the operations
// and types the plug-in calls. The service's WSDL is not in the repository: operation and element
// names are the ones the plug-in's code and the event-handler delegates (DVSvc.cs) use.
namespace PriraTor.Plugins.CyleDex.CyleDex_Svc
{
	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "CyleDexSoap", Namespace = CyleDexSoap.SERVICE_NAMESPACE)]
	[XmlInclude(typeof(DItem))]
	public partial class CyleDexSoap : SoapHttpClientProtocol
	{
		internal const string SERVICE_NAMESPACE = "http://ws.cyledex";

		public CyleDexSoap()
		{
			Url = "http://www.yourserver.com:444/axis2/services/WSEngine";
		}

		[SoapDocumentMethod("urn:login", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("return", IsNullable = true)]
		public DUser login(string username, string password)
		{
			object[] results = Invoke("login", new object[] { username, password });
			return (DUser)results[0];
		}

		[SoapDocumentMethod("urn:logout", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("return")]
		public bool logout()
		{
			object[] results = Invoke("logout", new object[0]);
			return (bool)results[0];
		}

		[SoapDocumentMethod("urn:listArchives", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("return", IsNullable = true)]
		public DArchive[] listArchives(int type)
		{
			object[] results = Invoke("listArchives", new object[] { type });
			return (DArchive[])results[0];
		}

		[SoapDocumentMethod("urn:getForm", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("return", IsNullable = true)]
		public DFormDefinition getForm(long archiveId)
		{
			object[] results = Invoke("getForm", new object[] { archiveId });
			return (DFormDefinition)results[0];
		}

		[SoapDocumentMethod("urn:createFile", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("return")]
		public long createFile(string name, long parentId, long archiveId, string mimeType, int version, int flags)
		{
			object[] results = Invoke("createFile", new object[] { name, parentId, archiveId, mimeType, version, flags });
			return (long)results[0];
		}

		[SoapDocumentMethod("urn:openFile", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void openFile(long fileId, int mode)
		{
			Invoke("openFile", new object[] { fileId, mode });
		}

		[SoapDocumentMethod("urn:writeFile", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void writeFile(long fileId, [XmlElement(DataType = "base64Binary")] byte[] data)
		{
			Invoke("writeFile", new object[] { fileId, data });
		}

		[SoapDocumentMethod("urn:closeFile", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public void closeFile(long fileId)
		{
			Invoke("closeFile", new object[] { fileId });
		}

		[SoapDocumentMethod("urn:createRecordFromStrings", RequestNamespace = SERVICE_NAMESPACE, ResponseNamespace = SERVICE_NAMESPACE, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("return")]
		public long createRecordFromStrings(long archiveId, [XmlElement("data")] DStringKeyValue[] data, long fileId)
		{
			object[] results = Invoke("createRecordFromStrings", new object[] { archiveId, data, fileId });
			return (long)results[0];
		}
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[XmlType(Namespace = CyleDexSoap.SERVICE_NAMESPACE)]
	public partial class DUser
	{
		public long id { get; set; }
		public string name { get; set; }
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[XmlType(Namespace = CyleDexSoap.SERVICE_NAMESPACE)]
	public partial class DArchive
	{
		public long id { get; set; }
		public string name { get; set; }
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[XmlType(Namespace = CyleDexSoap.SERVICE_NAMESPACE)]
	public partial class DFormDefinition
	{
		[XmlElement("panels")]
		public DPanel[] panels { get; set; }
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[XmlType(Namespace = CyleDexSoap.SERVICE_NAMESPACE)]
	public partial class DPanel
	{
		[XmlElement("items")]
		public DItem[] items { get; set; }
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[XmlType(Namespace = CyleDexSoap.SERVICE_NAMESPACE)]
	[XmlInclude(typeof(DDBItem))]
	public partial class DItem
	{
		public string name { get; set; }
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[XmlType(Namespace = CyleDexSoap.SERVICE_NAMESPACE)]
	public partial class DDBItem : DItem
	{
		public string dataField { get; set; }
		public int dataFieldType { get; set; }
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[XmlType(Namespace = CyleDexSoap.SERVICE_NAMESPACE)]
	public partial class DStringKeyValue
	{
		public string key { get; set; }
		public string value { get; set; }
	}

	// The event arguments of the asynchronous calls that DVSvc.cs's delegates name; the plug-in makes
	// only synchronous calls.
	public partial class checkCompletedEventArgs : AsyncCompletedEventArgs { internal checkCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class createFileCompletedEventArgs : AsyncCompletedEventArgs { internal createFileCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class createRecordFromStringsCompletedEventArgs : AsyncCompletedEventArgs { internal createRecordFromStringsCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class getArchiveCompletedEventArgs : AsyncCompletedEventArgs { internal getArchiveCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class getArchiveFromNameCompletedEventArgs : AsyncCompletedEventArgs { internal getArchiveFromNameCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class getFormCompletedEventArgs : AsyncCompletedEventArgs { internal getFormCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class getResultsCompletedEventArgs : AsyncCompletedEventArgs { internal getResultsCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class getSessionIDCompletedEventArgs : AsyncCompletedEventArgs { internal getSessionIDCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class listArchivesCompletedEventArgs : AsyncCompletedEventArgs { internal listArchivesCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class listComboItemsCompletedEventArgs : AsyncCompletedEventArgs { internal listComboItemsCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class loginWithSessionIdCompletedEventArgs : AsyncCompletedEventArgs { internal loginWithSessionIdCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class logoutCompletedEventArgs : AsyncCompletedEventArgs { internal logoutCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class readFileCompletedEventArgs : AsyncCompletedEventArgs { internal readFileCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
	public partial class runQueryCompletedEventArgs : AsyncCompletedEventArgs { internal runQueryCompletedEventArgs(Exception e, bool c, object s) : base(e, c, s) { } }
}
