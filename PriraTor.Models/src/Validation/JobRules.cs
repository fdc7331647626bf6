/*
 * Validation rules for a Job, each returning failures and, when built with repair on, correcting
 * the Job in place. Because Execute uses yield, no check or repair runs until the caller
 * enumerates the result, and enumerating again re-reads the already changed Job. The scan profile
 * rules check that a list exists and that the current name matches an entry. The enhancement rules
 * check a name against EnhancementProfiles and accept the literal '(none)' as a valid choice. All
 * name matches ignore case under the current culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models.Validation
{
	/// <summary>
	/// Holds five separate rules, each with its own repair switch set at construction.
	/// </summary>
	public static class JobRules
	{
		/// <summary>
		/// Reports a Job with no scan profiles and, with repair on, replaces the list with
		/// ScanProfile.DefaultList().
		/// </summary>
		public class HasAtLeastOneScanProfile : IValidationRule<Job>
		{
			/// <summary>
			/// Set only by the constructor; when false, failures are reported and the Job is left
			/// unchanged.
			/// </summary>
			bool _attemptRepair;

			public HasAtLeastOneScanProfile(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(Job model)
			{
				// On a null list, ?. makes Any() null and null != true holds, so a missing list
				// fails just like an empty one.
				if (model.ScanProfiles?.Any() != true)
				{
					// The failure names CurrentScanProfileName as the affected property.
					var failure_info = new ValidationFailureResult(model, "CurrentScanProfileName", $"There are no Scan Profiles defined on Job '{model.Name}'");
					if (_attemptRepair)
					{
						// Assigning a whole new list covers the null case too; Repair marks this
						// same failure as fixed before it is yielded.
						model.ScanProfiles = ScanProfile.DefaultList();
						failure_info.Repair("Created Default Scan Profile");
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Checks that CurrentScanProfileName is set and names an existing scan profile; repair
		/// falls back to the first profile's name.
		/// </summary>
		public class CurrentScanProfileExists : IValidationRule<Job>
		{
			bool _attemptRepair;

			public CurrentScanProfileExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(Job model)
			{
				// An empty name is its own case, so the message says the profile is not set rather
				// than missing.
				if (string.IsNullOrEmpty(model.CurrentScanProfileName))
				{
					var failure_info = new ValidationFailureResult(model, "CurrentScanProfileName", $"Current Scan Profile is not set on Job '{model.Name}'");
					if (_attemptRepair)
					{
						// Repair happens only if a first profile exists and has a non-empty name,
						// otherwise the failure is yielded unrepaired; with profiles Colour and
						// Mono, the current name becomes Colour.
						if (!string.IsNullOrEmpty(model.ScanProfiles.FirstOrDefault()?.Name))
						{
							model.CurrentScanProfileName = model.ScanProfiles.First().Name;
							failure_info.Repair($"Current Scan Profile has been set to '{model.CurrentScanProfileName}'");
						}
					}
					yield return failure_info;
				}
				else if (model.ScanProfiles?.Any(sp => string.Equals(sp.Name, model.CurrentScanProfileName, StringComparison.CurrentCultureIgnoreCase)) != true)
				{
					// Reached when the name is set but no profile matches it case-insensitively,
					// so 'colour' would match 'Colour' and not land here; a null list also lands
					// here through the != true test.
					var failure_info = new ValidationFailureResult(model, "CurrentScanProfileName", $"Current Scan Profile '{model.CurrentScanProfileName}' does not exist on Job '{model.Name}'");
					if (_attemptRepair)
					{
						if (!string.IsNullOrEmpty(model.ScanProfiles.FirstOrDefault()?.Name))
						{
							model.CurrentScanProfileName = model.ScanProfiles.First().Name;
							failure_info.Repair($"Current Scan Profile has been set to '{model.CurrentScanProfileName}'");
						}
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Keeps ImportFileEnhancementProfile either '(none)' or the name of an entry in
		/// EnhancementProfiles; in both failure cases repair resets it to '(none)'.
		/// </summary>
		public class ImportFileEnhancementProfileExists : IValidationRule<Job>
		{
			bool _attemptRepair;

			public ImportFileEnhancementProfileExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(Job model)
			{
				if (string.IsNullOrEmpty(model.ImportFileEnhancementProfile))
				{
					var failure_info = new ValidationFailureResult(model, "ImportFileEnhancementProfile", $"Import File Enhancement Profile is not set on Job '{model.Name}'");
					if (_attemptRepair)
					{
						// An empty value is repaired to the '(none)' marker, so the repair needs
						// no enhancement profile to exist.
						model.ImportFileEnhancementProfile = "(none)";
						failure_info.Repair($"Import File Enhancement Profile has been set to '{model.ImportFileEnhancementProfile}'");
					}
					yield return failure_info;
				}
				else if (model.ImportFileEnhancementProfile != "(none)" && !model.EnhancementProfiles.Any(ep => string.Equals(ep.Name, model.ImportFileEnhancementProfile, StringComparison.CurrentCultureIgnoreCase)))
				{
					// Reached only for a set name other than '(none)' with no case-insensitive
					// match in EnhancementProfiles; '(none)' itself skips the lookup.
					var failure_info = new ValidationFailureResult(model, "ImportFileEnhancementProfile", $"Import File Enhancement Profile '{model.ImportFileEnhancementProfile}' does not exist on Job '{model.Name}'");
					if (_attemptRepair)
					{
						model.ImportFileEnhancementProfile = "(none)";
						failure_info.Repair($"Import File Enhancement Profile has been set to '{model.ImportFileEnhancementProfile}'");
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Same checks and '(none)' repair as the import file rule, applied to
		/// ImportFolderEnhancementProfile.
		/// </summary>
		public class ImportFolderEnhancementProfileExists : IValidationRule<Job>
		{
			bool _attemptRepair;

			public ImportFolderEnhancementProfileExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(Job model)
			{
				if (string.IsNullOrEmpty(model.ImportFolderEnhancementProfile))
				{
					var failure_info = new ValidationFailureResult(model, "ImportFolderEnhancementProfile", $"Import Folder Enhancement Profile is not set on Job '{model.Name}'");
					if (_attemptRepair)
					{
						model.ImportFolderEnhancementProfile = "(none)";
						failure_info.Repair($"Import Folder Enhancement Profile has been set to '{model.ImportFolderEnhancementProfile}'");
					}
					yield return failure_info;
				}
				else if (model.ImportFolderEnhancementProfile != "(none)" && !model.EnhancementProfiles.Any(ep => string.Equals(ep.Name, model.ImportFolderEnhancementProfile, StringComparison.CurrentCultureIgnoreCase)))
				{
					var failure_info = new ValidationFailureResult(model, "ImportFolderEnhancementProfile", $"Import Folder Enhancement Profile '{model.ImportFolderEnhancementProfile}' does not exist on Job '{model.Name}'");
					if (_attemptRepair)
					{
						model.ImportFolderEnhancementProfile = "(none)";
						failure_info.Repair($"Import Folder Enhancement Profile has been set to '{model.ImportFolderEnhancementProfile}'");
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Same checks and '(none)' repair, applied to ViewerEnhancementProfile and filed under
		/// that property.
		/// </summary>
		public class ViewerEnhancementProfileExists : IValidationRule<Job>
		{
			bool _attemptRepair;

			public ViewerEnhancementProfileExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(Job model)
			{
				if (string.IsNullOrEmpty(model.ViewerEnhancementProfile))
				{
					var failure_info = new ValidationFailureResult(model, "ViewerEnhancementProfile", $"Import Folder Enhancement Profile is not set on Job '{model.Name}'");
					if (_attemptRepair)
					{
						model.ViewerEnhancementProfile = "(none)";
						failure_info.Repair($"Import Folder Enhancement Profile has been set to '{model.ViewerEnhancementProfile}'");
					}
					yield return failure_info;
				}
				else if (model.ViewerEnhancementProfile != "(none)" && !model.EnhancementProfiles.Any(ep => string.Equals(ep.Name, model.ViewerEnhancementProfile, StringComparison.CurrentCultureIgnoreCase)))
				{
					var failure_info = new ValidationFailureResult(model, "ViewerEnhancementProfile", $"Import Folder Enhancement Profile '{model.ViewerEnhancementProfile}' does not exist on Job '{model.Name}'");
					if (_attemptRepair)
					{
						model.ViewerEnhancementProfile = "(none)";
						failure_info.Repair($"Import Folder Enhancement Profile has been set to '{model.ViewerEnhancementProfile}'");
					}
					yield return failure_info;
				}
			}
		}

		/// <summary>
		/// Checks UseEnhancementProfile on every scan profile of the Job against the Job's
		/// EnhancementProfiles and yields one failure per profile that fails.
		/// </summary>
		public class AllScanningProfilesEnhancementProfileExists : IValidationRule<Job>
		{
			bool _attemptRepair;

			public AllScanningProfilesEnhancementProfileExists(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(Job model)
			{
				// A null list yields nothing here; HasAtLeastOneScanProfile is the rule that
				// reports it.
				if (model.ScanProfiles == null)
					yield break;
				foreach (var scanning_profile in model.ScanProfiles)
				{
					if (string.IsNullOrEmpty(scanning_profile.UseEnhancementProfile))
					{
						// The failure targets the scan profile rather than the Job, so it points
						// at the profile that fails.
						var failure_info = new ValidationFailureResult(scanning_profile, "UseEnhancementProfile", $"Enhancement Profile is not set on Scanning Profile '{scanning_profile.Name}' on Job '{model.Name}'");
						if (_attemptRepair)
						{
							// Only a property of the current profile changes, not the list itself,
							// so the foreach can carry on after the repair.
							scanning_profile.UseEnhancementProfile = "(none)";
							failure_info.Repair($"Enhancement Profile has been set to '{scanning_profile.UseEnhancementProfile}'");
						}
						yield return failure_info;
					}
					else if (scanning_profile.UseEnhancementProfile != "(none)" && !model.EnhancementProfiles.Any(ep => string.Equals(ep.Name, scanning_profile.UseEnhancementProfile, StringComparison.CurrentCultureIgnoreCase)))
					{
						// Reached for a name other than '(none)' with no case-insensitive match in
						// the Job's EnhancementProfiles.
						var failure_info = new ValidationFailureResult(scanning_profile, "UseEnhancementProfile", $"Import File Enhancement Profile '{scanning_profile.UseEnhancementProfile}' does not exist on Job '{model.Name}'");
						if (_attemptRepair)
						{
							scanning_profile.UseEnhancementProfile = "(none)";
							failure_info.Repair($"Enhancement Profile has been set to '{scanning_profile.UseEnhancementProfile}'");
						}
						yield return failure_info;
					}
				}
			}
		}
	}
}
