using PriraTor.Connectors.Sdk.Client;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.Ldap.Client.Actions
{
	partial class KfiBrowseProvider
	{
		/// <summary>
		/// The field is browse-only (GetKfiFieldType), so the host never asks for a value list.
		/// </summary>
		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			throw new NotSupportedException();
		}
	}
}
