/*
 * Describes an upload plugin: id, display name, version, assembly path, and whether it is external
 * and licensed. It also lists its connection and upload settings, built-in fields and field type
 * names, and whether arbitrary field names may be entered. Every member is a get-only property.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.IntegrationServices.Connectors.Upload;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using Newtonsoft.Json;

namespace PriraTor.IntegrationServices.Plugins
{
	public interface IUploadPluginDetails
	{
		string Id { get; }

		string DisplayName { get; }
        
        Version Version { get; }

		string AssemblyPath { get; }
        
        bool IsExternal { get; }
        
        bool IsLicensed { get; }

		IEnumerable<Setting> ConnectionSettings { get; }

		IEnumerable<Setting> UploadSettings { get; }
        
        IEnumerable<UploadField> BuiltinFields { get; }

		IEnumerable<string> FieldTypes { get; }

		bool AllowArbitraryFieldNameEntry { get; }
    }
}
