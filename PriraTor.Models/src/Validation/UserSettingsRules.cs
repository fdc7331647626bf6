/*
 * Rules for UserSettings in two families. Each Validate rule passes one named collection to a
 * collection validator and then every item to an item validator, joining the failures in that
 * order; what gets checked depends on the rules those validators hold. Each Current rule checks
 * that a current-name property points at an entry of its collection. With repair on, it falls back
 * to '_Default' when that entry exists and otherwise records a failed repair. The Current rules do
 * nothing until their result is enumerated.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models.Validation
{
	public static class UserSettingsRules
	{
		/// <summary>
		/// Both validators are created with the rule and exposed as public properties, so callers
		/// reach them through the rule instance.
		/// </summary>
		public class ValidateJobs : IValidationRule<UserSettings>
		{
			public ModelValidator<PrimaryCollection<Job>> CollectionValidator { get; } = new ModelValidator<PrimaryCollection<Job>>();
			public ModelValidator<Job> ItemValidator { get; } = new ModelValidator<Job>();

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				// SelectMany walks model.Jobs only after the collection failures are exhausted, so
				// a job a collection repair adds to this same collection is also checked by the
				// item pass.
				return CollectionValidator.GetFailures(model.Jobs).Concat(model.Jobs.SelectMany(item => ItemValidator.GetFailures(item)));
			}
		}

		/// <summary>
		/// Same collection-then-items pattern, applied to Kfis.
		/// </summary>
		public class ValidateKfis : IValidationRule<UserSettings>
		{
			public ModelValidator<PrimaryCollection<Kfi>> CollectionValidator { get; } = new ModelValidator<PrimaryCollection<Kfi>>();
			public ModelValidator<Kfi> ItemValidator { get; } = new ModelValidator<Kfi>();

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				// Each Kfi is handed to ItemValidator in collection order after every
				// collection-level failure.
				return CollectionValidator.GetFailures(model.Kfis).Concat(model.Kfis.SelectMany(item => ItemValidator.GetFailures(item)));
			}
		}

		/// <summary>
		/// Same collection-then-items pattern, applied to Uploads.
		/// </summary>
		public class ValidateUploads : IValidationRule<UserSettings>
		{
			public ModelValidator<PrimaryCollection<Upload>> CollectionValidator { get; } = new ModelValidator<PrimaryCollection<Upload>>();
			public ModelValidator<Upload> ItemValidator { get; } = new ModelValidator<Upload>();

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				// For example, if the collection yields one failure and two uploads yield none and
				// two, the result is that one failure followed by the second upload's two.
				return CollectionValidator.GetFailures(model.Uploads).Concat(model.Uploads.SelectMany(item => ItemValidator.GetFailures(item)));
			}
		}

		/// <summary>
		/// Same collection-then-items pattern, applied to Routes.
		/// </summary>
		public class ValidateRoutes : IValidationRule<UserSettings>
		{
			public ModelValidator<PrimaryCollection<Route>> CollectionValidator { get; } = new ModelValidator<PrimaryCollection<Route>>();
			public ModelValidator<Route> ItemValidator { get; } = new ModelValidator<Route>();

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				return CollectionValidator.GetFailures(model.Routes).Concat(model.Routes.SelectMany(item => ItemValidator.GetFailures(item)));
			}
		}

		/// <summary>
		/// Same collection-then-items pattern, applied to Barcodes.
		/// </summary>
		public class ValidateBarcodes : IValidationRule<UserSettings>
		{
			public ModelValidator<PrimaryCollection<Barcode>> CollectionValidator { get; } = new ModelValidator<PrimaryCollection<Barcode>>();
			public ModelValidator<Barcode> ItemValidator { get; } = new ModelValidator<Barcode>();

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				return CollectionValidator.GetFailures(model.Barcodes).Concat(model.Barcodes.SelectMany(item => ItemValidator.GetFailures(item)));
			}
		}

		/// <summary>
		/// Same collection-then-items pattern, applied to Reports.
		/// </summary>
		public class ValidateReports : IValidationRule<UserSettings>
		{
			public ModelValidator<PrimaryCollection<Report>> CollectionValidator { get; } = new ModelValidator<PrimaryCollection<Report>>();
			public ModelValidator<Report> ItemValidator { get; } = new ModelValidator<Report>();

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				return CollectionValidator.GetFailures(model.Reports).Concat(model.Reports.SelectMany(item => ItemValidator.GetFailures(item)));
			}
		}

		/// <summary>
		/// Checks CurrentJobName against Jobs and, with repair on, falls back to '_Default' when
		/// possible.
		/// </summary>
		public class CurrentJobExists : IValidationRule<UserSettings>
		{
			/// <summary>
			/// Fixed at construction; when false, a missing job is only reported.
			/// </summary>
			bool _attemptRepair;

			public CurrentJobExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				if (!model.Jobs.ContainsName(model.CurrentJobName))
				{
					var failure_info = new ValidationFailureResult(model, "CurrentJobName", $"UserSettings.CurrentJobName '{model.CurrentJobName}' does not exist");
					if (_attemptRepair)
					{
						// The fallback needs '_Default' to be in Jobs already, for example after a
						// HasDefault repair added it. Otherwise the failure is marked as a failed
						// repair and the name is left unchanged.
						if (model.Jobs.ContainsName("_Default"))
						{
							// Repair is recorded before the assignment so the message still quotes
							// the old name: if 'Invoices' is missing, the message says 'Invoices'
							// was updated to '_Default', and only then does CurrentJobName become
							// '_Default'.
							failure_info.Repair($"UserSettings.CurrentJobName '{model.CurrentJobName}' updated to '_Default' as '{model.CurrentJobName}' does not exist");
							model.CurrentJobName = "_Default";
						}
						else
						{
							failure_info.FailRepair($"UserSettings.CurrentJobName '{model.CurrentJobName}' Failed to update to '_Default' as it and '{model.CurrentJobName}' do not exist");
						}
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Same check and '_Default' fallback, applied to CurrentKfiName against Kfis.
		/// </summary>
		public class CurrentKfiExists : IValidationRule<UserSettings>
		{
			bool _attemptRepair;

			public CurrentKfiExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				if (!model.Kfis.ContainsName(model.CurrentKfiName))
				{
					var failure_info = new ValidationFailureResult(model, "CurrentKfiName", $"UserSettings.CurrentKfiName '{model.CurrentKfiName}' does not exist");
					if (_attemptRepair)
					{
						if (model.Kfis.ContainsName("_Default"))
						{
							// As with jobs, the message is built before the name changes, so it
							// names the missing Kfi.
							failure_info.Repair($"UserSettings.CurrentKfiName '{model.CurrentKfiName}' updated to '_Default' as '{model.CurrentKfiName}' does not exist");
							model.CurrentKfiName = "_Default";
						}
						else
						{
							// With no '_Default' Kfi, CurrentKfiName keeps its missing value and
							// the failure carries the failed repair.
							failure_info.FailRepair($"UserSettings.CurrentKfiName '{model.CurrentKfiName}' Failed to update to '_Default' as it and '{model.CurrentKfiName}' do not exist");
						}
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Same check and fallback, applied to CurrentUploadName against Uploads.
		/// </summary>
		public class CurrentUploadExists : IValidationRule<UserSettings>
		{
			bool _attemptRepair;

			public CurrentUploadExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				if (!model.Uploads.ContainsName(model.CurrentUploadName))
				{
					// nameof gives the same text, CurrentUploadName, as the string literals used
					// by the job and report rules.
					var failure_info = new ValidationFailureResult(model, nameof(model.CurrentUploadName), $"UserSettings.CurrentUploadName '{model.CurrentUploadName}' does not exist");
					if (_attemptRepair)
					{
						if (model.Uploads.ContainsName("_Default"))
						{
							failure_info.Repair($"UserSettings.CurrentUploadName '{model.CurrentUploadName}' updated to '_Default' as '{model.CurrentUploadName}' does not exist");
							model.CurrentUploadName = "_Default";
						}
						else
						{
							failure_info.FailRepair($"UserSettings.CurrentUploadName '{model.CurrentUploadName}' Failed to update to '_Default' as it and '{model.CurrentUploadName}' do not exist");
						}
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Checks CurrentRoutingName against Routes, with the same '_Default' fallback.
		/// </summary>
		public class CurrentRouteExists : IValidationRule<UserSettings>
		{
			bool _attemptRepair;

			public CurrentRouteExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				if (!model.Routes.ContainsName(model.CurrentRoutingName))
				{
					var failure_info = new ValidationFailureResult(model, nameof(model.CurrentRoutingName), $"UserSettings.CurrentRoutingName '{model.CurrentRoutingName}' does not exist");
					if (_attemptRepair)
					{
						if (model.Routes.ContainsName("_Default"))
						{
							failure_info.Repair($"UserSettings.CurrentRoutingName '{model.CurrentRoutingName}' updated to '_Default' as '{model.CurrentRoutingName}' does not exist");
							// The property changed here is CurrentRoutingName, matching the name
							// checked above.
							model.CurrentRoutingName = "_Default";
						}
						else
						{
							failure_info.FailRepair($"UserSettings.CurrentRoutingName '{model.CurrentRoutingName}' Failed to update to '_Default' as it and '{model.CurrentRoutingName}' do not exist");
						}
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Same check and fallback, applied to CurrentBarcodeName against Barcodes.
		/// </summary>
		public class CurrentBarcodeExists : IValidationRule<UserSettings>
		{
			bool _attemptRepair;

			public CurrentBarcodeExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				if (!model.Barcodes.ContainsName(model.CurrentBarcodeName))
				{
					var failure_info = new ValidationFailureResult(model, nameof(model.CurrentBarcodeName), $"UserSettings.CurrentBarcodeName '{model.CurrentBarcodeName}' does not exist");
					if (_attemptRepair)
					{
						if (model.Barcodes.ContainsName("_Default"))
						{
							failure_info.Repair($"UserSettings.CurrentBarcodeName '{model.CurrentBarcodeName}' updated to '_Default' as '{model.CurrentBarcodeName}' does not exist");
							// Runs only after ContainsName has confirmed '_Default' is in
							// Barcodes.
							model.CurrentBarcodeName = "_Default";
						}
						else
						{
							failure_info.FailRepair($"UserSettings.CurrentBarcodeName '{model.CurrentBarcodeName}' Failed to update to '_Default' as it and '{model.CurrentBarcodeName}' do not exist");
						}
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Same check and fallback, applied to CurrentReportName against Reports.
		/// </summary>
		public class CurrentReportExists : IValidationRule<UserSettings>
		{
			bool _attemptRepair;

			public CurrentReportExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(UserSettings model)
			{
				if (!model.Reports.ContainsName(model.CurrentReportName))
				{
					var failure_info = new ValidationFailureResult(model, "CurrentReportName", $"UserSettings.CurrentReportName '{model.CurrentReportName}' does not exist");
					if (_attemptRepair)
					{
						if (model.Reports.ContainsName("_Default"))
						{
							failure_info.Repair($"UserSettings.CurrentReportName '{model.CurrentReportName}' updated to '_Default' as '{model.CurrentReportName}' does not exist");
							model.CurrentReportName = "_Default";
						}
						else
						{
							// Without a '_Default' report nothing changes; the failure records
							// that the repair was attempted and could not be made.
							failure_info.FailRepair($"UserSettings.CurrentReportName '{model.CurrentReportName}' Failed to update to '_Default' as it and '{model.CurrentReportName}' do not exist");
						}
					}
					yield return failure_info;
				}
			}
		}

	}
}
