/*
 * Checks that a collection holds an item named '_Default' and, if a repair delegate was given,
 * runs it to add one.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Models.Validation
{
	public static class PrimaryCollectionRules
	{
		public class HasDefault<T> : IValidationRule<PrimaryCollection<T>> where T : class, IPrimaryObject<T>
		{
			Action<PrimaryCollection<T>> _repairAction;

			public HasDefault(Action<PrimaryCollection<T>> repair_action)
			{
				_repairAction = repair_action;
			}

			public IEnumerable<ValidationFailureResult> Execute(PrimaryCollection<T> model)
			{
				if (!model.ContainsName("_Default"))
				{
					var failure_info = new ValidationFailureResult(model, nameof(model), $"{model.GetType().Name} is missing an item named '_Default'");
					// A null delegate means report only. An exception from the delegate is caught
					// and recorded as a failed repair, and the failure is still yielded.
					if (_repairAction != null)
					{
						try
						{
							_repairAction?.Invoke(model);
							failure_info.Repair($"{model.GetType().Name} an item named '_Default' has been added");
						}
						catch (Exception ee)
						{
							failure_info.FailRepair($"{model.GetType().Name} failed to add an item named '_Default' - Exception is '{ee.Message}'");
						}
					}
					yield return failure_info;
				}
			}
		}
	}
}
