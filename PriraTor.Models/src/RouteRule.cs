/*
 * Describes one routing rule: keyword matching, OCR page range, output targets and file type,
 * name-conflict handling and the error email. Default() fills a rule with fresh empty lists, and
 * DefaultList() wraps one such rule named UNMATCHED. DeepClone() copies each list and the option
 * array, so a clone can be edited without changing the source rule.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
	public class RouteRule
	{
		public static RouteRule Default()
		{
			// Each call creates new lists and a new two-element array, so rules built from
			// Default() never share collections; OutputOption starts with the original file on and
			// the working TIF off.
			return new RouteRule
			{
				EmailSubject = "PriraTor Routing Error Notification",
				ExcludeKeyWords = new List<string>(),
				ExistingFileAction = global::PriraTor.Models.NamingConflictActions.AutoCreateSubVersion,
				IncludeImageAsEmailAttachment = true,
				IncludeKeyWords = new List<string>(),
				OcrPageSizeLessThan = "(none)",
				OutputConnectorProfiles = new List<OutputConnectorProfile>(),
				OutputIncludeSubfolders = true,
				OutputOption = new bool[2]{true,false},
				OutputRedactWordSearches = new List<RedactWordSearch>(),
				PdfSpecificationVersion = PriraTor.Models.PdfSpecVersions.PdfSpecVersion_14
			};
		}

		public static List<RouteRule> DefaultList()
		{
			RouteRule default_rule = Default();
			// The returned list always holds exactly this one rule, so a fresh rule set starts
			// with the UNMATCHED entry.
			default_rule.Name = "UNMATCHED";

			return (new List<RouteRule>{ default_rule });
		}

		public RouteRule DeepClone()
		{
			// MemberwiseClone alone would leave the clone pointing at the same lists and array, so
			// the steps below replace each of them with a copy.
			var clone = (MemberwiseClone() as RouteRule);

			// ToList copies the list but not its strings, which is enough because strings are
			// immutable; a null list stays null.
			clone.ExcludeKeyWords = ExcludeKeyWords?.ToList();

			clone.IncludeKeyWords = IncludeKeyWords?.ToList();
			// Each connector profile is deep-cloned as well, and a null entry stays null in the
			// copy instead of throwing.
			clone.OutputConnectorProfiles = OutputConnectorProfiles?.Select(profile => profile?.DeepClone()).ToList();
			clone.OutputOption = OutputOption?.ToArray();
			clone.OutputRedactWordSearches = OutputRedactWordSearches?.Select(profile => profile.DeepClone()).ToList();

			return (clone);
		}
		
		public string BaseFileName { get;set; }

		public bool DisableRule { get;set; }

		public string EmailSubject { get;set; }

		public string EmailTextBody { get;set; }

		public string EmailToAddress { get;set; }
		
		public List<string> ExcludeKeyWords { get;set; }
		
		public int ExcludeMinMatch { get;set; }
		
		public NamingConflictActions ExistingFileAction { get;set; }
		
		public bool FastOpenPdf { get;set; }
		
		public bool IncludeImageAsEmailAttachment { get;set; }
				
		public List<string> IncludeKeyWords { get;set; }
		
		public int IncludeMinMatch { get;set; }
		
		public string Name { get;set; }
		
		public int OcrEndPage { get;set; }
		
		public string OcrPageSizeLessThan { get;set; }
		
		public int OcrStartPage { get;set; }
		
		public List<OutputConnectorProfile> OutputConnectorProfiles { get;set; }
		
		public bool OutputCopyOfDocument { get;set; }
		
		public bool OutputCopyOfWorkingTif { get;set; }
		
		public OutputFileTypes OutputFileType { get;set; }
		
		public bool OutputImportedIndexFile { get;set; }
		
		public bool OutputIncludeSubfolders { get;set; }

		/// <summary>
		/// OutputOption[0] - OriginalFile
		/// OutputOption[1] - CopyOfWorkingTif 
		/// </summary>
		public bool[] OutputOption { get;set; }
		
		public bool OutputOriginalDocument { get;set; }
		
		public bool OutputOriginalDocumentOnly { get;set; }
		
		public string OutputOriginalFolder { get;set; }
		
		public List<RedactWordSearch> OutputRedactWordSearches { get;set; }
		
		public bool PassThruPdfDocumentMetadata { get;set; }
		
		public bool PassThruPdfPages { get;set; }
		
		public PdfSpecVersions PdfSpecificationVersion { get;set; }
		
		public bool RecreateImportSubDirectories { get;set; }
		
		public bool RetainOriginalFilename { get;set; }
				
		public string TargetPath { get;set; }
		
		public bool UsePdfA { get;set; }
		
		public bool UseTextSearchablePdf { get;set; }
	} // RouteRule
} // End of PriraTor.Models namespace..."
