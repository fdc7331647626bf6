/*
 * Reusable checks for any IPrimaryObject. Each rule's Execute is an iterator that yields one
 * ValidationFailureResult when the name is blank, the meta is null, or the meta's uid is blank,
 * and yields nothing otherwise. Because they are iterators, no check and no uid repair runs until
 * the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models.Validation
{
    public static class IPrimaryObjectRules
    {
        public class HasName<T> : IValidationRule<T>
            where T : IPrimaryObject
        {
            public IEnumerable<ValidationFailureResult> Execute(T model) {
                if (string.IsNullOrWhiteSpace(model.Name)) {
                    yield return new ValidationFailureResult(model, "Name", $"{model.GetType().Name} Name is missing");
                }
            }
        }

        public class HasMeta<T> : IValidationRule<T>
            where T : IPrimaryObject
        {
            public IEnumerable<ValidationFailureResult> Execute(T model) {
                if (model.Meta == null) {
                    yield return new ValidationFailureResult(model, "Meta", $"{model.GetType().Name} Meta is missing");
                }
            }
        }

        public class HasUid<T> : IValidationRule<T>
            where T : IPrimaryObject
        {
            private bool _attemptRepair;

            public HasUid(bool attempt_repair) {
                _attemptRepair = attempt_repair;
            }

            public IEnumerable<ValidationFailureResult> Execute(T model) {
                // A null Meta is left to HasMeta; this rule only looks at the uid inside an
                // existing Meta, so a missing Meta never throws here.
                if (model.Meta != null && string.IsNullOrWhiteSpace(model.Meta.Uid)) {
                    var result = new ValidationFailureResult(model, "Meta", $"{model.GetType().Name} Meta is missing");
                    if (_attemptRepair) {
                        // Format "D" gives the 36-character hyphenated form. The model is changed
                        // in place, and the failure is still yielded, marked as repaired, so
                        // callers see both the problem and the fix.
                        model.Meta.Uid = Guid.NewGuid().ToString("D");
                        result.Repair($"{model.GetType().Name} Uid has been set from empty to '{model.Meta.Uid}'");
                    }
                    yield return result;
                }
            }
        }
    }
}
