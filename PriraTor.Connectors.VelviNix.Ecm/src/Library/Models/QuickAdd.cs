/*
 * Plain data holders passed to and from the repository client. They cover name and id pairs for
 * views, classifications, members, call sites, call types and tasks, plus the inputs for creating
 * a document or a task.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
	public class ViewLevelInfo
    {
		public string ViewName { get; set; }
		public string DisplayName { get; set; }
    }

	/// <summary>
	/// A struct, so assignment copies it, and a change to a copy leaves the original unchanged.
	/// </summary>
	public struct ClassificationInfo
    {
        public string Name { get; set; }
	    public string Abbrev { get; set; }
		public int ClassID { get; set; }
    }

	public class MemberInfo
	{
		public string MemberName { get; set; }
		public int MemberID { get; set; }
	}
	
	public class CallSiteInfo
	{
		public string SiteName { get; set; }
		public int SiteID { get; set; }
	}
	
	public class CallTypeInfo
	{
		public string TypeName { get; set; }
		public int TypeID { get; set; }
	}

	public class TaskInfo
	{
		public string TaskName { get; set; }
		public int TaskID { get; set; }
	}

	/// <summary>
	/// The lists are created empty and are get-only, so callers fill them in place rather than
	/// replace them.
	/// </summary>
	internal class CreateDocInfo
	{
		public string Precis { get; set; }
		public DateTime? DocumentDate { get; set; }
		public Int64? ClassID { get; set; }
		public string Author { get; set; }
		public bool LockDocument { get; set; }
		public DocumentLink ParentCompoundDocument { get; set; }
		public List<string> Indexes { get; } = new List<string>();
		public List<int> RelatedDocuments { get; } = new List<int>();
		public List<FieldValue> Fields { get; } = new List<FieldValue>();
		public List<DocumentNote> Notes { get; } = new List<DocumentNote>();
	}

	/// <summary>
	/// A struct, so a copy passed to a method is independent of the caller's. The deadline date and
	/// the minute to year counts are separate fields that this type does not combine.
	/// </summary>
	public struct CreateTaskOptions
	{
		public string TaskName { get; set; }
		public int TaskId { get; set; }
		public string AssigneeName { get; set; }
		public int AssigneeId { get; set; }
		public DateTime? Deadline { get; set; }
		public int Minutes { get; set; }
		public int Hours { get; set; }
		public int WorkDays { get; set; }
		public int Days { get; set; }
		public int Months { get; set; }
		public int Years { get; set; }
	}

	/// <summary>
	/// Both ids are nullable, so a link may carry a document id, a document set id, or both.
	/// </summary>
	internal class DocumentLink
	{
		public int? DocumentId { get; set; }
		public int? DocumentSetId { get; set; }
	}

	internal class DocumentNote
	{
		public string Title { get; set; }
		public string Text { get; set; }
	}
}
