using PriraTor.Collections;

namespace PriraTor.Models
{
	/// <summary>
	/// A report definition that is either tied to a job or a route; isForJob picks which one
	/// JobOrRouteName and JobOrRouteUid refer to.
	/// </summary>
	public class Report : IPrimaryObject<Report>
	{
		/// <summary>
		/// Default() starts every report as a job report written to a file, with details included
		/// and the blank default meta; CloneAsNew gives a new report its fresh meta.
		/// </summary>
		public static Report Default()
		{
			return new Report()
			{
				Meta = PrimaryMetaSettings.Default(),
				IncludeDetails = true,
				isForJob = true,
				OutputTarget = ReportOutputTargets.File,
			};
		}

		/// <summary>
		/// Meta is copied on its own so that editing the clone's meta never changes the source
		/// report; every other property is a value or a string.
		/// </summary>
		public Report DeepClone()
		{
			var clone = (MemberwiseClone() as Report);

			clone.Meta = (Meta != null) ? Meta.DeepClone() : null;

			return (clone);
		}
		
		public string DetailColumns { get;set; }
		
		public string DocumentName { get;set; }
		
		public ReportFileFormats FileFormat { get;set; }
		
		public bool IncludeDetails { get;set; }
		
		public bool isForJob { get;set; }
		
		public string JobOrRouteName { get;set; }
		
		public string JobOrRouteUid { get;set; }
		
		public PrimaryMetaSettings Meta { get; set; }

		public string Name { get; set; }
		
		public string OperatorName { get;set; }
		
		public string OutputFolder { get;set; }
		
		public ReportOutputTargets OutputTarget { get;set; }
		
		public ReportTypes ReportType { get;set; }

		public string WorkstationName { get;set; }
	} // End of Report
} // End of PriraTor.Models namespace...
