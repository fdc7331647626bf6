/*
 * Holds a named node with an ID, a type and two URL forms, all settable; ToString shows the name,
 * and Browsable(false) keeps ID and Type out of property browsing.
 */
using System;
using System.ComponentModel;

namespace SharePoint.Interfaces
{
	public class SPNode
	{
		private string _id;
		private string _name;
		private string _serverRelativeUrl;
		private string _url;
		private SPNodeType _type;

		[Browsable(false)]
		public string ID
		{
			get { return _id; }
			set { _id = value; }
		}

		[Browsable(false)]
		public SPNodeType Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string ServerRelativeURL
		{
			get { return _serverRelativeUrl; }
			set { _serverRelativeUrl = value; }
		}

		public string URL
		{
			get { return _url; }
			set { _url = value; }
		}

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Sets only name, URL and type, so ID and ServerRelativeURL stay null.
		/// </summary>
		public static SPNode Create(string name, string url, SPNodeType type)
		{
			return new SPNode { Name = name, URL = url, Type = type };
		}
	}
}
