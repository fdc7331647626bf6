using System;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Type of task event that has occurred.
/// </summary>
public enum UploadTaskEventTypes
{
	/// <summary>
	/// No event.
	/// </summary>
	[EnumMember(Value = "NONE")]
	None,
	
	/// <summary>
	/// An event for when a task was initially created.
	/// </summary>
	[EnumMember(Value = "TASK-CREATED")]
	TaskCreated,
	
	/// <summary>
	/// An event for when an updated task property was applied.
	/// </summary>
	[EnumMember(Value = "UPDATED-PROPERTIES")]
	UpdatedProperties,
	
	/// <summary>
	/// An event for when the content of a file has been provided.
	/// </summary>
	[EnumMember(Value = "POSTED-FILE-CONTENT")]
	PostedFileContent,
	
	/// <summary>
	/// An event for when the task was added to the queue.
	/// </summary>
	[EnumMember(Value = "ADDED-TO-QUEUE")]
	AddedToQueue,
	
	/// <summary>
	/// An event for when the task upload has started.
	/// </summary>
	[EnumMember(Value = "UPLOAD-STARTED")]
	UploadStarted,
	
	/// <summary>
	/// An event for when the task upload has completed successfully.
	/// </summary>
	[EnumMember(Value = "UPLOAD-COMPLETED")]
	UploadCompleted,
	
	/// <summary>
	/// An event for when the task upload was cancelled.
	/// </summary>
	[EnumMember(Value = "UPLOAD-CANCELLED")]
	UploadCancelled,
	
	/// <summary>
	/// An event for when the task upload has failed.
	/// </summary>
	[EnumMember(Value = "UPLOAD-FAILED")]
	UploadFailed,

	/// <summary>
	/// An event for when the task was marked as deleted.
	/// </summary>
	[EnumMember(Value = "TASK-DELETED")]
	TaskDeleted,
}

/// <summary>
/// Information about an upload task event that has occurred.
/// </summary>
[DataContract]
public sealed class UploadTaskEvent : ICloneable
{
	/// <summary>
	/// The upload task event type.
	/// </summary>
	[DataMember(Name = "eventType", EmitDefaultValue = true)]
	public UploadTaskEventTypes EventType { get; set; }

	/// <summary>
	/// The date and time the event occurred.
	/// </summary>
	[DataMember(Name = "eventDate", EmitDefaultValue = true)]
	public DateTime EventDate { get; set; }
	
	/// <summary>
	/// Additional information about the event.
	/// </summary>
	[DataMember(Name = "eventInfo", EmitDefaultValue = true)]
	public string EventInfo { get; set; }

	/// <inheritdoc />
	public object Clone()
	{
		// Every member is a string, a DateTime or an enum, so a shallow copy acts like a deep
		// copy, and
		// UploadTask.Clone can copy event lists without sharing mutable state.
		return MemberwiseClone();
	}
}
