/*
 * Declares the contract for a connection to an Alfresco repository, along with the plain data
 * types passed through it. Those types cover stores, nodes, aspects with their property
 * definitions, and property name/value pairs. Every operation except Disconnect returns a bool,
 * and results come back through out parameters.
 */
using System;

namespace Alfresco.Interfaces {
	/// <summary>
	/// Names a store by address and scheme; the lookups by uuid or XPath take one of these to say
	/// where to search.
	/// </summary>
	public class StoreInfo_Class {
		public string Address;
		public string Scheme;
	}

	public class NodeInfo_Class {
		public string Name;
		public string Title;
		public string Description;
		public string Type;
		public string FileExt;

		public string ID;
		public bool IsWorkingCopy;
	}

	public struct AspectInfo_Struct {
		public string Name;
		public string Title;
		public string Description;

		/// <summary>
		/// Holds definitions only; UploadDocument receives actual values separately as
		/// PrpopertyValue_Struct entries.
		/// </summary>
		public PropertyInfo_Struct[] Properties;
	}

	public interface IAlfrescoConnection {
		string LastErrorMessage { get; }

		bool Connect(string host, string username, string password);
		void Disconnect();
		bool GetStores(out StoreInfo_Class[] stores);
		bool UploadDocument(string file_path, string parent_id, string name, string title, string description, string[] aspect_names, PrpopertyValue_Struct[] property_values, out string document_id);
		bool CheckinDocument(string file_path, NodeInfo_Class document, NodeInfo_Class parent, string comment, bool is_major, out string document_id);
		bool GetAspects(out AspectInfo_Struct[] aspects);
		bool GetNodeByUuid(StoreInfo_Class store, string uuid, out NodeInfo_Class children);
		bool GetChildrenByUuid(StoreInfo_Class store, string uuid, out NodeInfo_Class[] children);
		bool GetChildrenByXPath(StoreInfo_Class store, string xpath, out NodeInfo_Class[] children);
		bool GetParentByUuid(StoreInfo_Class store, string uuid, out NodeInfo_Class parent);
		bool CheckoutDocument(NodeInfo_Class document, NodeInfo_Class parent, string file_path);
	}

	public struct PropertyInfo_Struct {
		public string Name;
		public string Title;
		public string DataType;
		public string DefaultValue;
		public bool Mandatory;
	}

	/// <summary>
	/// Pairs a property name with its value as text, whatever DataType the matching definition
	/// declares.
	/// </summary>
	public struct PrpopertyValue_Struct {
		public string Name;
		public string Value;
	}
}
