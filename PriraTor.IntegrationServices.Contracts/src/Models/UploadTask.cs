using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// The status of an upload task.
/// </summary>
public enum UploadTaskStatus
{
	/// <summary>
	/// Task has been created.
	/// </summary>
	[EnumMember(Value = "CREATED")]
	Created,
	
	/// <summary>
	/// Task is waiting to be processed.
	/// </summary>
	[EnumMember(Value = "WAITING")]
	Waiting,
	
	/// <summary>
	/// Task is currently being processed.
	/// </summary>
	[EnumMember(Value = "RUNNING")]
	Running,
	
	/// <summary>
	/// Task has been cancelled.
	/// </summary>
	[EnumMember(Value = "CANCELLED")]
	Canceled,
	
	/// <summary>
	/// Task has been processed successfully.
	/// </summary>
	[EnumMember(Value = "COMPLETED")]
	Completed,
	
	/// <summary>
	/// Task has failed and unable to be processed.
	/// </summary>
	[EnumMember(Value = "FAILED")]
	Failed
}

/// <summary>
/// Information about an upload task.
/// </summary>
[DataContract]
public class UploadTask
{
	/// <summary>
	/// The task ID.
	/// </summary>
	[DataMember(Name = "id", EmitDefaultValue = true)]
	public long? Id { get; set; }
	
	/// <summary>
	/// The date this task was created.
	/// </summary>
	[DataMember(Name = "createdOn", EmitDefaultValue = true)]
	public DateTime? CreatedOn { get; set; }

	/// <summary>
	/// The task status code.
	/// </summary>
	[DataMember(Name = "statusCode", EmitDefaultValue = true)]
	public UploadTaskStatus? StatusCode { get; set; }
	
	/// <summary>
	/// The task status message.
	/// </summary>
	[DataMember(Name = "statusMessage", EmitDefaultValue = true)]
	public string? StatusMessage { get; set; }
	
	/// <summary>
	/// The date this task was last modified.
	/// </summary>
	[DataMember(Name = "modifiedOn", EmitDefaultValue = true)]
	public DateTime? ModifiedOn { get; set; }

	/// <summary>
	/// The ID of the integration that this task was created with.
	/// </summary>
	[DataMember(Name = "integrationId", EmitDefaultValue = true)]
	public string? IntegrationId { get; set; }

	/// <summary>
	/// The ID of the action this task was created with.
	/// </summary>
	[DataMember(Name = "actionId", EmitDefaultValue = true)]
	public string? ActionId { get; set; }
	
	/// <summary>
	/// The resolved connection settings for the upload task.
	/// </summary>
	[DataMember(Name = "connectionSettings", EmitDefaultValue = true)]
	public IEnumerable<Setting>? ConnectionSettings { get; set; }

	/// <summary>
	/// The client authorisation for the upload task.
	/// </summary>
	[DataMember(Name = "clientAuthorisation", EmitDefaultValue = true)]
	public ClientAuthorisation? ClientAuthorisation { get; set; }
	
	/// <summary>
	/// The resolved upload settings for the upload task.
	/// </summary>
	[DataMember(Name = "uploadSettings", EmitDefaultValue = true)]
	public IEnumerable<Setting>? UploadSettings { get; set; }

	/// <summary>
	/// The built-in fields for the upload task.
	/// </summary>
	[DataMember(Name = "builtinFields", EmitDefaultValue = true)]
	public IEnumerable<UploadField>? BuiltinFields { get; set; }
	
	/// <summary>
	/// The user custom fields for the upload task.
	/// </summary>
	[DataMember(Name = "customFields", EmitDefaultValue = true)]
	public IEnumerable<UploadField>? CustomFields { get; set; }
	
	/// <summary>
	/// Files associated with the upload task.
	/// </summary>
	[DataMember(Name = "files", EmitDefaultValue = true)]
	public IEnumerable<UploadFile>? Files { get; set; }

	/// <summary>
	/// Document references associated with the upload task.
	/// </summary>
	[DataMember(Name = "documentReferences", EmitDefaultValue = true)]
	public IEnumerable<DocumentReference>? DocumentReferences { get; set; }

	/// <summary>
	/// Whether this task is deleted or not; if this task is deleted all physical files and storage will be removed.
	/// </summary>
	[DataMember(Name = "isDeleted", EmitDefaultValue = true)]
	public bool? IsDeleted { get; set; }	

	/// <summary>
	/// The date that this task was deleted if <see cref="IsDeleted"/> is set to <see langword="true"/>.
	/// </summary>
	[DataMember(Name = "deletedOn", EmitDefaultValue = true)]
	public DateTime? DeletedOn { get; set; }
	
	/// <summary>
	/// A list of extentsive task events that have shaped the current states and status.
	/// </summary>
	[DataMember(Name = "taskEvents", EmitDefaultValue = true)]
	public IEnumerable<UploadTaskEvent>? TaskEvents { get; set; }

	/// <summary>
	/// Creates a clone of the <see cref="UploadTask"/> object.
	/// </summary>
	/// <returns>A new <see cref="UploadTask"/> object.</returns>
	public UploadTask Clone()
	{
		// Clone the data as it needs to be cloned when passing the API boundaries.
		var clonedTask = (UploadTask)MemberwiseClone();

		// Each setting is cloned one by one, so changing a clone's Value or lookup list does not
		// reach the caller's copy. ToList evaluates the sequence at once, so later changes to the
		// source collection are not seen. A null collection stays null, unlike the settings' own
		// lists, which become empty.
		clonedTask.ConnectionSettings = ConnectionSettings?.Select(setting => (Setting)setting.Clone())?.ToList();
		clonedTask.UploadSettings = UploadSettings?.Select(setting => (Setting)setting.Clone())?.ToList();
		// Fields are cloned one by one for the same reason, so each clone gets its own FieldTypes
		// list.
		clonedTask.BuiltinFields = BuiltinFields?.Select(setting => (UploadField)setting.Clone())?.ToList();
		clonedTask.CustomFields = CustomFields?.Select(setting => (UploadField)setting.Clone())?.ToList();
		// Files and document references are cloned through their own Clone methods. The cast fails
		// at runtime if either Clone returns a different type.
		clonedTask.Files = Files?.Select(file => (UploadFile)file.Clone())?.ToList();
		clonedTask.DocumentReferences = DocumentReferences?.Select(reference => (DocumentReference)reference.Clone())?.ToList();
		// Events are cloned although they are immutable, so the clone's event list is a separate
		// list that can be extended without changing the source.
		clonedTask.TaskEvents = TaskEvents?.Select(reference => (UploadTaskEvent)reference.Clone())?.ToList();
		
		// Scalar members such as Id, the status and the dates come from MemberwiseClone.
		// ClientAuthorisation is not cloned here, so both tasks share one authorisation object.
		return clonedTask;
	}
}
