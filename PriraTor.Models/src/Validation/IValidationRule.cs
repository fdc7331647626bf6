/*
 * Rule contract: Execute takes a model and returns a sequence of ValidationFailureResult values.
 */
using System.Collections.Generic;

namespace PriraTor.Models.Validation
{
	public interface IValidationRule<TModel>
	{
		IEnumerable<ValidationFailureResult> Execute(TModel model);
	}
}
