/*
 * Holds one discovery profile, by which a KFI field finds its value in page text: the search area,
 * terms and comparison, the target word and its limits, an optional ODBC lookup, and the regex
 * rules that check and rewrite the result. Default gives the starting values, and DeepClone gives
 * a copy with its own three string lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// One way a KFI field finds its value in a document's text: where to search, the search terms, the
    /// target word relative to them, and how the result is checked and cleaned (written from the INI
    /// serialiser; the defaults are those its legacy upgrade gives keys that a file doesn't hold).
    /// </summary>
    public class DiscoveryProfile
    {
        public static DiscoveryProfile Default()
        {
            // Enabled is the only bool that starts true. The three lists start empty rather than
            // null, so code reading a default profile can enumerate them. Counts left out, such as
            // the word lengths and instance numbers, start at 0.
            return new DiscoveryProfile()
            {
                DiscoveryInvoiceItemTaxRatePercentage = 10m,
                Enabled = true,
                InputReplaceRegex = new List<string>(),
                MinimumNumberOfGapCharacters = 3,
                OutputReplaceRegex = new List<string>(),
                RightOperand = new List<string>(),
                TargetReturnLineCount = 1,
                TargetReturnWordCount = 1,
                TargetWordSearchDirection = TargetWordSearchDirections.NearSearchTerm,
                WordPositionDataTypeOption = TargetDataTypes.InvoiceNo,
            };
        }

        public DiscoveryProfile DeepClone()
        {
            // MemberwiseClone shares the list objects between the two profiles, so each list is
            // replaced below with a copy of its own.
            var clone = (MemberwiseClone() as DiscoveryProfile);
            // ToList copies the entries into a new list, so editing the clone's list leaves this
            // one as it is; a null list stays null.
            clone.InputReplaceRegex = InputReplaceRegex?.ToList();
            clone.OutputReplaceRegex = OutputReplaceRegex?.ToList();
            clone.RightOperand = RightOperand?.ToList();
            return clone;
        }

        public DiscoveryActionTypes ActionType { get; set; }
        public BusinessNumberValidationTypes BusinessNumberValidationType { get; set; }
        public DiscoveryComparisonsTypes ComparisonType { get; set; }
        public decimal DiscoveryCustomSearchAreaBottom { get; set; }
        public decimal DiscoveryCustomSearchAreaLeft { get; set; }
        public decimal DiscoveryCustomSearchAreaRight { get; set; }
        public decimal DiscoveryCustomSearchAreaTop { get; set; }
        /// <summary>
        /// The date range is held as strings, not DateTime, so it is kept as written and not parsed
        /// here.
        /// </summary>
        public string DiscoveryDateFrom { get; set; }
        public string DiscoveryDateTo { get; set; }
        public decimal DiscoveryInvoiceItemTaxRatePercentage { get; set; }
        public InvoiceItemTypes DiscoveryInvoiceItemType { get; set; }
        public string DiscoveryOdbcDSN { get; set; }
        public string DiscoveryOdbcPassword { get; set; }
        public string DiscoveryOdbcSQLStatement { get; set; }
        public string DiscoveryOdbcUserid { get; set; }
        public bool DiscoveryOdbcViaLookup { get; set; }
        public DiscoveryAreas DiscoverySearchArea { get; set; }
        public string DiscoverySubstituteOdbcMatchWithColumn { get; set; }
        public bool Enabled { get; set; }
        public List<string> InputReplaceRegex { get; set; }
        public string LeftOperand { get; set; }
        public bool LocateWordsFromBottom { get; set; }
        /// <summary>
        /// This count is a double while the others are ints, so it can hold a fraction; Default
        /// sets it to 3.
        /// </summary>
        public double MinimumNumberOfGapCharacters { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The numeric range bounds are strings too, and nothing in this class checks that they are
        /// numbers or that the minimum is below the maximum.
        /// </summary>
        public string NumericRangeValidationMaximum { get; set; }
        public string NumericRangeValidationMinimum { get; set; }
        public List<string> OutputReplaceRegex { get; set; }
        public bool PartialSearchMatch { get; set; }
        public bool PopulateDiscoverySearchStringsUsingODBC { get; set; }
        public OdbcLookupTypes RebuildDiscoveryOdbcLookupList { get; set; }
        public string RemoveWordsMatching { get; set; }
        public bool ResultIncludesFoundSearchTerms { get; set; }
        public bool ResultWordsStopAtGap { get; set; }
        public List<string> RightOperand { get; set; }
        public string SearchTerms { get; set; }
        public DiscoverySearchTypes SearchType { get; set; }
        public string SkipRegex { get; set; }
        public string SkipWordsContainingStrings { get; set; }
        public int TargetReturnLineCount { get; set; }
        public int TargetReturnType { get; set; }
        public int TargetReturnWordCount { get; set; }
        public string TargetWordContains { get; set; }
        public string TargetWordContentContains { get; set; }
        public TargetWordDataTypes TargetWordDataType { get; set; }
        public string TargetWordFindRegex { get; set; }
        /// <summary>
        /// Design and runtime instance numbers are stored separately, and Default leaves both at 0.
        /// </summary>
        public int TargetWordInstanceNumberDesign { get; set; }
        public int TargetWordInstanceNumberRuntime { get; set; }
        public int TargetWordMaximumHeight { get; set; }
        public int TargetWordMaximumLength { get; set; }
        public int TargetWordMinimumHeight { get; set; }
        public int TargetWordMinimumLength { get; set; }
        public TargetWordSearchDirections TargetWordSearchDirection { get; set; }
        public bool TargetWordUseFindRegex { get; set; }
        public string TargetWordValidationRegex { get; set; }
        public bool UseDiscoveryOdbcSearchStringsAsRegex { get; set; }
        public bool UseInputReplaceRegex { get; set; }
        public bool UseOcrTextForLeftOperand { get; set; }
        public bool UseOutputReplaceRegex { get; set; }
        public bool UseSearchTermsAsRegex { get; set; }
        public bool UseSkipRegex { get; set; }
        public bool WordInstanceSearchSpansPages { get; set; }
        /// <summary>
        /// Default sets this to TargetDataTypes.InvoiceNo, while TargetWordDataType keeps the value
        /// 0.
        /// </summary>
        public TargetDataTypes WordPositionDataTypeOption { get; set; }
        public int WordPositionMaxLength { get; set; }
        public int WordPositionMinLength { get; set; }
        public int WordPositionSearchNumberLimit { get; set; }
        public int WordPositionYOption { get; set; }
    }
}
