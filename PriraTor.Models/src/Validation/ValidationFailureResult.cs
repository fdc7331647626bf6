/*
 * Records one failed check: the model object, the property name and a message, plus the repair
 * outcome that the rule records after acting.
 */
namespace PriraTor.Models.Validation
{
    public class ValidationFailureResult
    {
        public ValidationFailureResult(object model, string property_name, string failure_message) {
            Model = model;
            PropertyName = property_name;
            FailureMessage = failure_message;
        }

        /// <summary>
        /// Repair and FailRepair return the same instance, so a rule can mark and yield the result
        /// in one expression. Until either is called, RepairedMessage is null and RepairStatus
        /// holds the enum's default.
        /// </summary>
        public ValidationFailureResult Repair(string message) {
            RepairedMessage = message;
            RepairStatus = RepairStatuses.RepairSucceeded;
            return this;
        }

        public ValidationFailureResult FailRepair(string message) {
            RepairedMessage = message;
            RepairStatus = RepairStatuses.RepairFailed;
            return this;
        }

        public object Model { get; }
        public string PropertyName { get; }
        public string FailureMessage { get; }
        public string RepairedMessage { get; private set; }
        public RepairStatuses RepairStatus { get; private set; }
    }
}
