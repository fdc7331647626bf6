/*
 * Decides whether the conditional process actions of one field, or of an OMR group, are met, given
 * the current field values. Callers pick a category (stop processing, hide or ignore). The
 * matching actions run in list order as a chain joined by each action's And/Or operator, with
 * early exits. Each action compares a left operand with a right one; an operand is a referenced
 * field's value or a static string with placeholders expanded. An action whose referenced fields
 * are neither processed nor skipped yields FailureMissingReference instead of a result. Every
 * outcome comes back as an EvaluationResult whose ActionResult reads false unless the state is
 * Success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Settings;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.KFI
{
    internal class ProcessActionEvaluator
    {
        /// <summary>
        /// Used only to fetch a field definition when a Blank/NotBlank check needs that field's own
        /// blank value.
        /// </summary>
        private readonly Kfi _kfi;
        /// <summary>
        /// Holds the same list the field or group exposes, so the Or operator that TryEvaluate
        /// writes onto a Hide action stays on that action after the call.
        /// </summary>
        private readonly IList<FieldProcessAction> _processActions;
        /// <summary>
        /// A value of -1 means there is no owning field, which turns off every self-reference check
        /// in the private TryEvaluate.
        /// </summary>
        private readonly int _fieldIndex = -1;

        public ProcessActionEvaluator(Kfi kfi, KfiField field)
        {
            _fieldIndex = field.Index;
            _kfi = kfi;

            // With conditional processing disabled the list is empty. CanEvaluate then returns
            // false, FieldReferences returns nothing, and TryEvaluate reports Success with
            // ActionResult false.
            if (field.EnableConditionalProcessing)
                _processActions = field.ProcessActions;
            else
                _processActions = new FieldProcessAction[0];
        }

        public ProcessActionEvaluator(Kfi kfi, KfiOmrGroup group)
        {
            // Group actions have no owning field, so a reference to any field index is never
            // treated as the group referencing itself.
            _fieldIndex = -1;
            _kfi = kfi;
            _processActions = group.ProcessActions;
        }

        private IEnumerable<FieldProcessAction> ProcessActions => _processActions;

        /// <summary>
        /// Maps a requested category onto the action types that belong to it. Any unlisted category
        /// matches nothing.
        /// </summary>
        private static bool IsActionType(FieldProcessAction process_action, FieldProcessActionTypes action_type)
        {
            switch (action_type)
            {
                // Every action whose type is not None counts as stop processing, including Hide,
                // Skip and Do actions.
                case
                    FieldProcessActionTypes.StopProcessing:
                    return process_action.ActionType != FieldActionTypes.None;
                case FieldProcessActionTypes.HideField:
                    return process_action.ActionType == FieldActionTypes.Hide;
                case FieldProcessActionTypes.IgnoreField:
                    // Skip and Do both belong to the ignore category. TryEvaluate later tells them
                    // apart by inverting the result when the first action is Do.
                    return process_action.ActionType == FieldActionTypes.Skip || process_action.ActionType == FieldActionTypes.Do;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if there are any of the specified action type that can be evaluated.
        /// </summary>
        /// <param name="action_type">Type of action to evaluate.</param>
        /// <returns>Whether or not the <see cref="FieldProcessAction"/>s of the specified action type can be evaluated</returns>
        public bool CanEvaluate(FieldProcessActionTypes action_type)
        {
            return ProcessActions.Any(process_action => IsActionType(process_action, action_type));
        }

        /// <summary>
        /// Lets callers check whether evaluating a category depends on a given field, for example
        /// before that field has been processed.
        /// </summary>
        public bool ReferencesField(int field_index, FieldProcessActionTypes action_type)
        {
            return FieldReferences(action_type).Contains(field_index);
        }

        /// <summary>
        /// Gathers the field indices read by every action in the category, with duplicates across
        /// actions removed.
        /// </summary>
        public IEnumerable<int> FieldReferences(FieldProcessActionTypes action_type)
        {
            return ProcessActions
                .Where(process_action => IsActionType(process_action, action_type))
                .SelectMany(process_action => FieldReferences(process_action))
                .Distinct();
        }

        private static IEnumerable<int> FieldReferences(FieldProcessAction process_action)
        {
            var field_references = new List<int>();

            // A negative source index means the operand is the static value, so any field
            // placeholders inside it count as references.
            if (process_action.LeftSourceIndex < 0)
                field_references.AddRange(KfiPlaceholders.ExtractFieldReferences(process_action.LeftStaticValue));
            else
                field_references.Add(process_action.LeftSourceIndex);

            // Blank and NotBlank read only the left operand, so the right side adds no references
            // for them.
            if (!IsUnaryCondition(process_action))
            {
                if (process_action.RightSourceIndex < 0)
                    field_references.AddRange(KfiPlaceholders.ExtractFieldReferences(process_action.RightStaticValue));
                else
                    field_references.Add(process_action.RightSourceIndex);
            }

            return field_references.Distinct();
        }

        private static bool IsUnaryCondition(FieldProcessAction process_action)
        {
            return IsUnaryCondition(process_action.ComparisonType);
        }

        internal static bool IsUnaryCondition(ProcessActionComparisons comparison_type)
        {
            return IsBlankOrNotBlankComparison(comparison_type);
        }

        private static bool IsBlankOrNotBlankComparison(ProcessActionComparisons comparison_type)
        {
            return comparison_type == ProcessActionComparisons.Blank || comparison_type == ProcessActionComparisons.NotBlank;
        }

        /// <summary>
        /// Evaluates the category as one chain. Failures are reported through EvaluationState
        /// rather than thrown, and exceptions become FailureUnknownReason.
        /// </summary>
        public EvaluationResult TryEvaluate(FieldProcessActionTypes action_type, IFieldValueProvider field_values, ReplacePlaceholderSettings replace_settings, FieldProcessAs treat_current_field_as)
        {
            var evaluation_result = new EvaluationResult();

            try
            {
                // This is a deferred query that is enumerated again on each use. The Hide change
                // below alters LogicalOperator, not ActionType, so every enumeration yields the
                // same actions.
                var actions_to_evaluate = ProcessActions.Where(action => IsActionType(action, action_type));

                if (actions_to_evaluate.Any())
                {
                    // If first action in group is a Hide action then we need to ensure that any Go To actions are evaluated after the Hide,
                    // otherwise the field would be hidden again after a Go To conditional action is met.
                    if (actions_to_evaluate.Any(action => action.ActionType == FieldActionTypes.Hide))
                    {
                        // Because the expectation is that all existing actions were anded together until the explicit (new) option for mixing and / or
                        // conditions was added and the original user interface entries can be either (visually dependent), and because Hide was assumed 
                        // to (should) always be the first action in the collection if there were more than one field action, we set the logical operator
                        // on the hide action in a combined group to OR to ensure that when Go To actions (conditional or not) are added after the Hide
                        // action initially set up through the UI that the stop processing (Go To) actions will be evaluated following the Hide action.

                        actions_to_evaluate.First(action => action.ActionType == FieldActionTypes.Hide).LogicalOperator = ProcessActionLogicalOperators.Or;
                    }

                    // The full action list is passed only so that debug messages can number
                    // actions by their position among all actions.
                    evaluation_result = TryEvaluateGroup(ProcessActions.ToList(), actions_to_evaluate, field_values, replace_settings, treat_current_field_as);

                    if (evaluation_result.EvaluationState != EvaluationState.Success)
                        return evaluation_result;

                    // A Do action states when processing should happen, so its met condition is
                    // inverted: a true chain result becomes false. The inversion is keyed on the
                    // first matching action only.
                    if (actions_to_evaluate.First().ActionType == FieldActionTypes.Do)
                        evaluation_result.ActionResult = !evaluation_result.ActionResult;
                }
                else
                    evaluation_result.EvaluationState = EvaluationState.Success;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                evaluation_result.EvaluationState = EvaluationState.FailureUnknownReason;
            }

            return evaluation_result;
        }


        /// <summary>
        /// Evaluates the actions in order and exits early. The result returned is that of the last
        /// action evaluated, not a fold of all of them.
        /// </summary>
        private EvaluationResult TryEvaluateGroup(IList<FieldProcessAction> all_actions, IEnumerable<FieldProcessAction> actions_to_evaluate, IFieldValueProvider field_values, ReplacePlaceholderSettings replace_settings, FieldProcessAs treat_current_field_as)
        {
            var evaluation_result = new EvaluationResult();

            try
            {
                if (actions_to_evaluate.Any())
                {
                    evaluation_result = TryEvaluate(all_actions, actions_to_evaluate.First(), field_values, replace_settings, treat_current_field_as);

                    var missing_reference = evaluation_result.EvaluationState == EvaluationState.FailureMissingReference;

                    // A FailureUnknownReason from the first action skips this block and is
                    // returned as it is.
                    if (evaluation_result.EvaluationState == EvaluationState.Success || missing_reference)
                    {
                        // The chain's first decision uses the second action's operator, and the
                        // first action's own operator is ignored. With a single action, And
                        // applies.
                        var logical_operator = actions_to_evaluate.Skip(1).FirstOrDefault()?.LogicalOperator ?? ProcessActionLogicalOperators.And;

                        // Stop evaluating conditions if logical OR is the first operator
                        switch (logical_operator)
                        {
                            case ProcessActionLogicalOperators.And:
                                // Under And, a false or unresolvable first action ends the chain.
                                // Example: A false, B with And, gives false without B being
                                // evaluated.
                                if (missing_reference || !evaluation_result.ActionResult)
                                    return evaluation_result;
                                break;
                            case ProcessActionLogicalOperators.Or:
                                // Under Or, a true first action ends the chain. Example: A true, B
                                // with Or, gives true without B being evaluated.
                                if (evaluation_result.ActionResult)
                                    return evaluation_result;
                                break;
                        }

                        // Each later action's own operator decides whether to keep going. Example:
                        // A false, B with Or and true gives B's true result. A true, B with And
                        // and true, C with Or and false runs to the end and gives C's false
                        // result.
                        foreach (var action in actions_to_evaluate.Skip(1))
                        {
                            evaluation_result = TryEvaluate(all_actions, action, field_values, replace_settings, treat_current_field_as);

                            if (evaluation_result.EvaluationState == EvaluationState.Success || evaluation_result.EvaluationState == EvaluationState.FailureMissingReference)
                            {
                                missing_reference |= evaluation_result.EvaluationState == EvaluationState.FailureMissingReference;

                                switch (action.LogicalOperator)
                                {
                                    case ProcessActionLogicalOperators.And:
                                        // Once any missing reference has been seen, an And link
                                        // stops the chain at that action.
                                        if (!missing_reference && evaluation_result.ActionResult)
                                            continue;

                                        break;
                                    case ProcessActionLogicalOperators.Or:
                                        if (!evaluation_result.ActionResult)
                                            continue;

                                        break;
                                    // An operator that is neither And nor Or just moves on to the
                                    // next action.
                                    default:
                                        continue;
                                }
                            }

                            // Reached when the chain stops early or when an action failed for an
                            // unknown reason.
                            return evaluation_result;
                        }

                        // After the loop, a missing reference seen anywhere marks the last result
                        // as missing, which also forces its ActionResult to read false.
                        if (missing_reference)
                            evaluation_result.EvaluationState = EvaluationState.FailureMissingReference;
                    }
                }
                else
                    evaluation_result.EvaluationState = EvaluationState.Success;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                evaluation_result.EvaluationState = EvaluationState.FailureUnknownReason;
            }

            return evaluation_result;
        }

        /// <summary>
        /// Resolves a single action. It first checks whether every field the action reads is
        /// available, then compares the operands.
        /// </summary>
        private EvaluationResult TryEvaluate(IList<FieldProcessAction> all_actions, FieldProcessAction process_action, IFieldValueProvider field_values, ReplacePlaceholderSettings replace_settings, FieldProcessAs treat_current_field_as)
        {
            var result = new EvaluationResult();
            var field_references = FieldReferences(process_action);

            // A field's action that reads the field's own value needs special handling, because
            // that value may not exist yet.
            result.FieldIgnoresIteslf = _fieldIndex > -1 && field_references.Any(field_index => field_index == _fieldIndex);

            // An unprocessed field cannot read its own value, so the action is reported as missing
            // a reference.
            if (treat_current_field_as == FieldProcessAs.Unprocessed && result.FieldIgnoresIteslf)
            {
                MireTo.DebugMessage($"Cannot evaluate action #{all_actions.IndexOf(process_action) + 1}, as field ignores itself", MessageSeverity.InfoDetail);
                result.EvaluationState = EvaluationState.FailureMissingReference;
                return result;
            }

            // Once the field counts as processed, its own index is left out of the availability
            // check. For any other FieldProcessAs value, the field's own index stays in the list.
            var field_references_excluding_self = treat_current_field_as == FieldProcessAs.Processed && result.FieldIgnoresIteslf
                ? field_references.Where(field_index => field_index != _fieldIndex)
                : field_references;

            // A skipped field counts as available, just like a processed one. Only fields that are
            // neither block evaluation.
            if (field_references_excluding_self.Any(field_index => !field_values.IsFieldProcessed(field_index) && !field_values.WasFieldSkipped(field_index)))
            {
                MireTo.DebugMessage($"Cannot evaluate action #{all_actions.IndexOf(process_action) + 1}, one or more referenced fields are not processed", MessageSeverity.InfoDetail);
                result.EvaluationState = EvaluationState.FailureMissingReference;
                return result;
            }

            try
            {
                result.ActionResult = IsUnaryCondition(process_action) ? EvaluateUnaryCondition(process_action, field_values, replace_settings) : EvaluateCondition(process_action, field_values, replace_settings);
                result.EvaluationState = EvaluationState.Success;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                result.EvaluationState = EvaluationState.FailureUnknownReason;
            }

            return result;
        }

        /// <summary>
        /// Blank compares the left value with a blank baseline, and NotBlank is its negation. The
        /// baseline is an empty string unless the left operand is a field that supports a miss
        /// value, in which case that field's BlankValue is used.
        /// </summary>
        private bool EvaluateUnaryCondition(FieldProcessAction process_action, IFieldValueProvider field_values, ReplacePlaceholderSettings replace_settings)
        {
            var blank_value = string.Empty;

            if (IsBlankOrNotBlankComparison(process_action.ComparisonType) && process_action.LeftSourceIndex > -1)
            {
                var current_field = _kfi.Fields[process_action.LeftSourceIndex];

                if (KfiUtil.FieldSupportsMissValue(current_field))
                    blank_value = current_field.BlankValue();
            }

            var left_value = GetFieldOrStaticValue(process_action.LeftSourceIndex, process_action.LeftStaticValue, field_values, replace_settings);

            MireTo.DebugMessage($"Evaluating field process action: LeftValue='{left_value}' Condition='{process_action.ComparisonType}' BlankValue='{blank_value}'", MessageSeverity.InfoDetail);

            switch (process_action.ComparisonType)
            {
                case ProcessActionComparisons.Blank:
                    // The comparison uses the current culture and ignores case, so a left value
                    // equal to the baseline in any casing counts as blank.
                    return string.Equals(left_value, blank_value, StringComparison.CurrentCultureIgnoreCase);
                case ProcessActionComparisons.NotBlank:
                    return !string.Equals(left_value, blank_value, StringComparison.CurrentCultureIgnoreCase);
                default:
                    return false;
            }
        }

        private bool EvaluateCondition(FieldProcessAction process_action, IFieldValueProvider field_values, ReplacePlaceholderSettings replace_settings)
        {
            var left_value = GetFieldOrStaticValue(process_action.LeftSourceIndex, process_action.LeftStaticValue, field_values, replace_settings);

            var right_value = GetFieldOrStaticValue(process_action.RightSourceIndex, process_action.RightStaticValue, field_values, replace_settings);

            MireTo.DebugMessage($"Evaluating field process action: LeftValue='{left_value}' Condition='{process_action.ComparisonType}' RightValue='{right_value}'", MessageSeverity.InfoDetail);

            // Every comparison uses the current culture and ignores case. Example: left "Invoice
            // 42", right "invoice" with StartsWith gives true. Any comparison type not listed
            // gives false.
            switch (process_action.ComparisonType)
            {
                case ProcessActionComparisons.Equals:
                    return string.Equals(left_value, right_value, StringComparison.CurrentCultureIgnoreCase);
                case ProcessActionComparisons.NotEquals:
                    return !string.Equals(left_value, right_value, StringComparison.CurrentCultureIgnoreCase);
                case ProcessActionComparisons.StartsWith:
                    // An empty right value makes StartsWith and EndsWith true for any left value.
                    return left_value.StartsWith(right_value, StringComparison.CurrentCultureIgnoreCase);
                case ProcessActionComparisons.EndsWith:
                    return left_value.EndsWith(right_value, StringComparison.CurrentCultureIgnoreCase);
                case ProcessActionComparisons.Contains:
                    return left_value.Contains(right_value, StringComparison.CurrentCultureIgnoreCase);
                default:
                    return false;
            }
        }

        /// <summary>
        /// A negative index selects the static value with placeholders expanded. Otherwise the
        /// field's current value is used. Both paths go through NonNull before being compared.
        /// </summary>
        private static string GetFieldOrStaticValue(int source_index, string static_value, IFieldValueProvider field_values, ReplacePlaceholderSettings replace_settings)
        {
            return source_index < 0 ? KfiUtil.ReplacePlaceholders(static_value, replace_settings).NonNull() : field_values.FieldValue(source_index).NonNull();
        }

        /// <summary>
        /// Carries one evaluation outcome. State and result are kept separate so callers can tell
        /// "not met" from "could not evaluate".
        /// </summary>
        internal class EvaluationResult
        {
            private bool _actionResult;

            public bool ActionResult
            {
                // The raw value is masked unless the state is Success, so a result set before its
                // state, or one on a failed action, reads false.
                get { return _actionResult && EvaluationState == EvaluationState.Success; }
                set { _actionResult = value; }
            }

            public EvaluationState EvaluationState { get; set; }

            public bool FieldIgnoresIteslf { get; set; }
        }

        /// <summary>
        /// None is the state of a new EvaluationResult before any evaluation has set it.
        /// </summary>
        internal enum EvaluationState
        {
            None,
            Success,
            FailureUnknownReason,
            FailureMissingReference
        }
    }
}
