/*
 * Holds an ordered rule list and flattens every rule's failures for one model; AddRule returns the
 * validator itself so additions chain.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models.Validation
{
    public class ModelValidator<TModel>
    {
        public List<IValidationRule<TModel>> Rules { get; } = new List<IValidationRule<TModel>>();

        public IEnumerable<ValidationFailureResult> GetFailures(TModel item) {
            // Lazy: rules run only when the result is enumerated.
            return Rules.SelectMany(rule => rule.Execute(item));
        }

        public ModelValidator<TModel> AddRule(IValidationRule<TModel> rule) {
            Rules.Add(rule);
            return this;
        }
    }
}
