using System.Runtime.Serialization;
using System;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// The type of file being uploaded for an upload task.
/// </summary>
public enum UploadFileTypes
{
	/// <summary>
	/// Document file type.
	/// </summary>
	[EnumMember(Value = "DOCUMENT")]
	Document,
	
	/// <summary>
	/// Index file type.
	/// </summary>
	[EnumMember(Value = "INDEX")]
	Index,
	
	/// <summary>
	/// Other file type.
	/// </summary>
	[EnumMember(Value = "OTHER")]
	Other
}

/// <summary>
/// A file being uploaded for an upload task.
/// </summary>
[DataContract]
public sealed class UploadFile : ICloneable
{
	/// <summary>
	/// The name of the file as it will be uploaded (display name on the external server).
	/// </summary>
    [DataMember(Name = "name", EmitDefaultValue = true)]
	public string Name { get; set; }

	/// <summary>
	/// The size of the file in bytes.
	/// </summary>
	[DataMember(Name = "size", EmitDefaultValue = true)]
	public long Size { get; set; }
	
	/// <summary>
	/// The type of file being uploaded.
	/// </summary>
	[DataMember(Name = "type", EmitDefaultValue = true)]
	public UploadFileTypes Type { get; set; }

	/// <inheritdoc />
	public object Clone()
	{
		// Every member is a string, a number or an enum, so a shallow copy already gives a fully
		// separate file entry. The cast is redundant, since the method returns object.
		return (UploadFile)MemberwiseClone();
	}
}
