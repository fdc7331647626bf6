namespace PriraTor.Models
{
    /// <summary>
    /// One step of a field's processing: a comparison of a left and a right operand (a field by index,
    /// or a static value) and the action taken (written from the INI serialiser; the defaults are the
    /// values older builds stored as "FIELD PROCESS ACTION DEFAULTS").
    /// </summary>
    public class FieldProcessAction
    {
        public static FieldProcessAction Default()
        {
            return new FieldProcessAction()
            {
                LeftSourceIndex = -1,
                RightSourceIndex = -1,
            };
        }

        public FieldProcessAction DeepClone() => MemberwiseClone() as FieldProcessAction;

        public FieldActionTypes ActionType { get; set; }
        public ProcessActionComparisons ComparisonType { get; set; }
        public int LeftSourceIndex { get; set; }
        public string LeftStaticValue { get; set; }
        public ProcessActionLogicalOperators LogicalOperator { get; set; }
        public int RightSourceIndex { get; set; }
        public string RightStaticValue { get; set; }
    }
}
