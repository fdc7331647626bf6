/*
 * Holds one identifier and value pair that RegisterDocumentFields writes as its own XML element.
 */
using System.Diagnostics;

namespace AconexPlugin.Aconex
{
	[DebuggerDisplay("Id={Identifier}; Value={Value};")]
	public class RegisterDocumentField
	{
		public string Identifier
		{
			get; set;
		}

		public string Value
		{
			get; set;
		}
	}
}
