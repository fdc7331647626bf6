/*
 * Kfi checks that cascade into its OMR groups. One rule runs a list-level validator and then an
 * item validator over each group, and the other removes groups with no members when repair is on.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models.Validation
{
	public static class KfiRules
	{
		public class ValidateKfiOmrGroups : IValidationRule<Kfi>
		{
			public ModelValidator<List<KfiOmrGroup>> CollectionValidator { get; } = new ModelValidator<List<KfiOmrGroup>>();
			public ModelValidator<KfiOmrGroup> ItemValidator { get; } = new ModelValidator<KfiOmrGroup>();

			public IEnumerable<ValidationFailureResult> Execute(Kfi model)
			{
				// Concat finishes all list-level failures before SelectMany starts walking
				// OmrGroups, so any group a list rule removes is already gone when the item pass
				// begins.
				return CollectionValidator.GetFailures(model.OmrGroups).Concat(model.OmrGroups.SelectMany(item => ItemValidator.GetFailures(item)));
			}
		}

		public class AllOmrGroupsHaveMembers : IValidationRule<List<KfiOmrGroup>>
		{
			bool _attemptRepair;

			public AllOmrGroupsHaveMembers(bool attempt_repair)
			{
				_attemptRepair = attempt_repair;
			}

			public IEnumerable<ValidationFailureResult> Execute(List<KfiOmrGroup> model)
			{
				if (model.Any())
				{
					// Walking backwards stops RemoveAt from shifting unvisited groups: for [A
					// empty, B, C empty], index 2 removes C, index 1 keeps B, and index 0 removes
					// A, leaving [B].
					for (var group_index = model.Count - 1; group_index > -1; group_index--)
					{
						if (!model[group_index].Members.Any())
						{
							// The failure is filed against the list and reports the group's index
							// before any removal.
							var failure_info = new ValidationFailureResult(model, nameof(KfiOmrGroup.Members), $"OMR Group '{model[group_index].Name}' (index {group_index}) has no members");
							if (_attemptRepair)
							{
								var group_name = model[group_index].Name;
								model.RemoveAt(group_index);
								failure_info.Repair($"Empty OMR Group '{group_name}' (index {group_index}) has been removed");
							}
							yield return failure_info;
						}
					}
				}
			}
		}
	}
}
