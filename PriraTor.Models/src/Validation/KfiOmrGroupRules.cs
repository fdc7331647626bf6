/*
 * Reports an OMR group whose Members collection is empty, filing the failure against Members; this
 * rule has no repair switch.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models.Validation
{
	public static class KfiOmrGroupRules
	{
		public class HasMembers : IValidationRule<KfiOmrGroup>
		{
			public IEnumerable<ValidationFailureResult> Execute(KfiOmrGroup model)
			{
				if (!model.Members.Any())
				{
					yield return new ValidationFailureResult(model, nameof(model.Members), $"OMR Group '{model.Name}' has no members");
				}
			}
		}
	}
}
