/*
 * Describes, as plain Newtonsoft.Json-mapped classes, the JSON bodies exchanged with budget
 * endpoints, with snake_case wire names bound to PascalCase properties. Callers fill a
 * CreateBudgetLine or EditBudgetLine with its BudgetPeriodInfo rows and serialize it. They can
 * fill a filter class to page through account, project, grant or budget-line results, or a
 * CreateScenarioId to add a scenario. Responses deserialize into CreatedResultOfInt32 or into an
 * ApiCollectionOf envelope holding a count and a list of detail rows. The classes hold no shared
 * state and need no call order; their attributes alone set which keys must appear, which are
 * dropped when null, and which ranges validation accepts.
 */
namespace Eltelix.SkyApi.GeneralLedger {
	using System = global::System;


	/// <summary>
	/// Request body for adding a budget line. Account number, total and periods use
	/// Required.Always, so Newtonsoft throws a JsonSerializationException if they are missing or
	/// null when reading, or null when writing. Every other member is simply left out of the JSON
	/// while it is null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class CreateBudgetLine {
		
		/// <summary>
		/// The two attributes act at different times. Newtonsoft rejects a null or missing value
		/// during (de)serialization. The DataAnnotations Required is checked only when a Validator
		/// runs, and AllowEmptyStrings=true lets "" pass there, so an empty account number can
		/// still reach the wire.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("account_number", Required = Newtonsoft.Json.Required.Always)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public string AccountNumber { get; set; }
		
		/// <summary>
		/// Nullable, so when unset the "budget_line_id" key is omitted entirely instead of being
		/// sent as null.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("budget_line_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? BudgetLineId { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("project_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ProjectId { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("grant_description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string GrantDescription { get; set; }
		
		/// <summary>
		/// A non-nullable double, so an unset Total is written as 0 rather than omitted. Nothing
		/// here ties it to Periods: amounts of 100 and 250 do not make Total 350 unless the caller
		/// sets it.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("total", Required = Newtonsoft.Json.Required.Always)]
		public double Total { get; set; }
		
		/// <summary>
		/// Starts as an empty list, so a freshly built object serializes as "periods": [] instead
		/// of throwing for a null required value. Assigning null brings the throw back, while an
		/// empty list passes both the Newtonsoft and the DataAnnotations check.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("periods", Required = Newtonsoft.Json.Required.Always)]
		[global::System.ComponentModel.DataAnnotations.Required]
		public global::System.Collections.Generic.List<BudgetPeriodInfo> Periods { get; set; } = new global::System.Collections.Generic.List<BudgetPeriodInfo>();
		
	}

	/// <summary>
	/// One amount for one fiscal period, identified by sequence within a year id. Both create and
	/// edit bodies reuse it, and all three members must be present in the JSON.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetPeriodInfo {
		
		[Newtonsoft.Json.JsonPropertyAttribute("amount", Required = Newtonsoft.Json.Required.Always)]
		public double Amount { get; set; }
		
		/// <summary>
		/// Plain int with no Range, so an unset Sequence is sent as 0 and negative values pass
		/// validation.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("sequence", Required = Newtonsoft.Json.Required.Always)]
		public int Sequence { get; set; }
		
		/// <summary>
		/// The year is carried as a string, not a number. Null fails both checks, while "" passes
		/// the validator because empty strings are allowed.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("year_id", Required = Newtonsoft.Json.Required.Always)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public string YearId { get; set; }
		
	}

	/// <summary>
	/// Response to a create call. RecordId stays null when the key is absent or null in the JSON,
	/// so readers need to check HasValue before using it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class CreatedResultOfInt32 {
		
		[Newtonsoft.Json.JsonPropertyAttribute("record_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? RecordId { get; set; }
		
	}

	/// <summary>
	/// Paged envelope for scenario detail rows. Count and Value are read independently and nothing
	/// links them. A missing "value" key leaves Value null rather than an empty list, because,
	/// unlike Periods, it has no initializer.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class ApiCollectionOfBudgetScenarioDetail {
		
		[Newtonsoft.Json.JsonPropertyAttribute("count", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Count { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public global::System.Collections.Generic.List<BudgetScenarioDetail> Value { get; set; }
		
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetScenarioDetail {
		
		/// <summary>
		/// StringEnumConverter reads and writes the enum by member name instead of by number. A
		/// JSON string that matches no member makes deserialization throw.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public BudgetScenarioDetailCategory? Category { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("fiscal_year", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FiscalYear { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("total_amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TotalAmount { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("fiscal_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? FiscalPeriod { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("period_amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PeriodAmount { get; set; }
		
	}

	/// <summary>
	/// Request body for changing a budget line. It has the same shape and required keys as
	/// CreateBudgetLine plus optional notes, and BudgetLineId is still optional here.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class EditBudgetLine {
		
		[Newtonsoft.Json.JsonPropertyAttribute("account_number", Required = Newtonsoft.Json.Required.Always)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public string AccountNumber { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("budget_line_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? BudgetLineId { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("project_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ProjectId { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("grant_description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string GrantDescription { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("total", Required = Newtonsoft.Json.Required.Always)]
		public double Total { get; set; }
		
		/// <summary>
		/// Optional free text, dropped from the JSON while null.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("notes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Notes { get; set; }
		
		/// <summary>
		/// Same initializer and rules as CreateBudgetLine.Periods: an empty list passes, null
		/// throws on write.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("periods", Required = Newtonsoft.Json.Required.Always)]
		[global::System.ComponentModel.DataAnnotations.Required]
		public global::System.Collections.Generic.List<BudgetPeriodInfo> Periods { get; set; } = new global::System.Collections.Generic.List<BudgetPeriodInfo>();
		
	}

	/// <summary>
	/// Has no members, so an instance serializes as an empty JSON object; it is used where a body
	/// or result carries no data.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class Void {
	}

	/// <summary>
	/// Paging and account filter for budget account lookups. Every member is optional and left out
	/// of the JSON while null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetAccountFilters {
		
		/// <summary>
		/// Range is enforced only when a DataAnnotations Validator runs: 0 and 5001 fail, 1 and
		/// 5000 pass. Null passes, because RangeAttribute treats null as valid.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("limit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[global::System.ComponentModel.DataAnnotations.Range(1, 5000)]
		public int? Limit { get; set; }
		
		/// <summary>
		/// Unlike the project, grant and line filters, this offset has no Range, so a negative
		/// value passes validation here.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("offset", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Offset { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("account_number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AccountNumber { get; set; }
		
	}

	/// <summary>
	/// Paged envelope for account detail rows, with the same Count and Value behavior as the other
	/// collection envelopes.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class ApiCollectionOfBudgetAccountDetail {
		
		[Newtonsoft.Json.JsonPropertyAttribute("count", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Count { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public global::System.Collections.Generic.List<BudgetAccountDetail> Value { get; set; }
		
	}

	/// <summary>
	/// One budget figure for an account, fiscal year and period, with a category. Every member is
	/// optional, so any of them can come back null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetAccountDetail {
		
		[Newtonsoft.Json.JsonPropertyAttribute("budget_category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public BudgetAccountDetailBudgetCategory? BudgetCategory { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("account_number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AccountNumber { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("fiscal_year", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FiscalYear { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("total_amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TotalAmount { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("fiscal_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? FiscalPeriod { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("period_amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PeriodAmount { get; set; }
		
		/// <summary>
		/// A plain nullable double; nothing in the code fixes its scale or bounds it.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("period_percent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PeriodPercent { get; set; }
		
	}

	/// <summary>
	/// Paging and project filter. Newtonsoft writes members in declaration order by default, so
	/// offset is emitted before limit.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetProjectFilters {
		
		/// <summary>
		/// The range 0 to 2147483647 (int.MaxValue) amounts to "non-negative": -1 fails validation,
		/// and null passes and is omitted.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("offset", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[global::System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
		public int? Offset { get; set; }
		
		/// <summary>
		/// Same 1 to 5000 bound as the other filters; it applies only under DataAnnotations
		/// validation.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("limit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[global::System.ComponentModel.DataAnnotations.Range(1, 5000)]
		public int? Limit { get; set; }
		
		/// <summary>
		/// Project key sent as a string under "ui_project_id".
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("ui_project_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UiProjectId { get; set; }
		
	}

	/// <summary>
	/// Paged envelope for project detail rows; Value is null, not empty, when the key is absent.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class ApiCollectionOfBudgetProjectDetail {
		
		[Newtonsoft.Json.JsonPropertyAttribute("count", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Count { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public global::System.Collections.Generic.List<BudgetProjectDetail> Value { get; set; }
		
	}

	/// <summary>
	/// Project-level budget row: the account detail fields plus the project id.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetProjectDetail {
		
		[Newtonsoft.Json.JsonPropertyAttribute("budget_category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public BudgetProjectDetailBudgetCategory? BudgetCategory { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("account_number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AccountNumber { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("ui_project_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UiProjectId { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("fiscal_year", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FiscalYear { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("total_amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TotalAmount { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("fiscal_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? FiscalPeriod { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("period_amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PeriodAmount { get; set; }
		
		/// <summary>
		/// Nullable double with no bounds, like the account variant.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("period_percent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PeriodPercent { get; set; }
		
	}

	/// <summary>
	/// Paging and grant filter, with the same offset and limit bounds as BudgetProjectFilters.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetGrantFilters {
		
		[Newtonsoft.Json.JsonPropertyAttribute("offset", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[global::System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
		public int? Offset { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("limit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[global::System.ComponentModel.DataAnnotations.Range(1, 5000)]
		public int? Limit { get; set; }
		
		/// <summary>
		/// Grant filter value; it is left out of the request when null.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("grant", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Grant { get; set; }
		
	}

	/// <summary>
	/// Paged envelope for grant detail rows.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class ApiCollectionOfBudgetGrantDetail {
		
		[Newtonsoft.Json.JsonPropertyAttribute("count", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Count { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public global::System.Collections.Generic.List<BudgetGrantDetail> Value { get; set; }
		
	}

	/// <summary>
	/// Grant-level budget row: the account detail fields plus the grant.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetGrantDetail {
		
		[Newtonsoft.Json.JsonPropertyAttribute("budget_category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public BudgetGrantDetailBudgetCategory? BudgetCategory { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("account_number", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AccountNumber { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("grant", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Grant { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("fiscal_year", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FiscalYear { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("total_amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TotalAmount { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("fiscal_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? FiscalPeriod { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("period_amount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PeriodAmount { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("period_percent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PeriodPercent { get; set; }
		
	}

	/// <summary>
	/// Paged envelope for scenario id entries.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class ApiCollectionOfScenarioId {
		
		[Newtonsoft.Json.JsonPropertyAttribute("count", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Count { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public global::System.Collections.Generic.List<ScenarioId> Value { get; set; }
		
	}

	/// <summary>
	/// One scenario entry, with a numeric Id alongside a string Value and a description.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class ScenarioId {
		
		[Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Id { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Value { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }
		
		/// <summary>
		/// Nullable bool, so three states can arrive: true, false, or null when the key is absent.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("inactive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? Inactive { get; set; }
		
	}

	/// <summary>
	/// Request body for adding a scenario. Value may be omitted, while description and status must
	/// both be present on read and non-null on write.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class CreateScenarioId {
		
		[Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Value { get; set; }
		
		/// <summary>
		/// Null is rejected both by Newtonsoft and by the validator; "" passes both.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("description", Required = Newtonsoft.Json.Required.Always)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		public string Description { get; set; }
		
		/// <summary>
		/// Non-nullable enum, so an unset Status is written as default(CreateScenarioIdStatus)
		/// under its member name. The DataAnnotations Required cannot reject a value type.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Always)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
		[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public CreateScenarioIdStatus Status { get; set; }
		
	}

	/// <summary>
	/// Header of a budget scenario, with its type, status, fiscal range, totals and audit fields.
	/// Every member is optional and dropped when null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetDetail {
		
		[Newtonsoft.Json.JsonPropertyAttribute("scenario_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ScenarioId { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("budget_type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public BudgetDetailBudgetType? BudgetType { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public BudgetDetailStatus? Status { get; set; }
		
		/// <summary>
		/// Years are strings and periods are ints. Nothing here checks that the start comes before
		/// the end.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("start_fiscal_year", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string StartFiscalYear { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("end_fiscal_year", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string EndFiscalYear { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("start_fiscal_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? StartFiscalPeriod { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("end_fiscal_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? EndFiscalPeriod { get; set; }
		
		/// <summary>
		/// Nullable, so an absent key reads as null rather than false.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("locked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? Locked { get; set; }
		
		/// <summary>
		/// Revenue and expense totals are separate doubles; neither is derived from the other here.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("total_revenue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TotalRevenue { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("total_expense", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TotalExpense { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("added_by", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AddedBy { get; set; }
		
		/// <summary>
		/// "System" here binds through the namespace-level alias to global::System, so a nested
		/// namespace named System cannot capture it. DateTimeOffset keeps the UTC offset that the
		/// JSON carries.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("date_added", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset? DateAdded { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("modified_by", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ModifiedBy { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("date_modified", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset? DateModified { get; set; }
		
	}

	/// <summary>
	/// Paging and scenario filter for budget line lookups.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class BudgetLinesFilters {
		
		/// <summary>
		/// The wire name is camelCase "scenarioId", unlike the snake_case keys elsewhere. Renaming
		/// it to match the others would change the key that is sent.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("scenarioId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ScenarioId { get; set; }
		
		/// <summary>
		/// Non-negative offset under validation; null passes and is omitted.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("offset", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[global::System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
		public int? Offset { get; set; }
		
		/// <summary>
		/// Accepts 1 to 5000 when validated.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute("limit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[global::System.ComponentModel.DataAnnotations.Range(1, 5000)]
		public int? Limit { get; set; }
		
	}

	/// <summary>
	/// Paged envelope for budget lines. A missing "value" leaves the list null, so callers check it
	/// before iterating.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public class ApiCollectionOfBudgetLine {
		
		[Newtonsoft.Json.JsonPropertyAttribute("count", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Count { get; set; }
		
		[Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public global::System.Collections.Generic.List<BudgetLine> Value { get; set; }
		
	}
}
