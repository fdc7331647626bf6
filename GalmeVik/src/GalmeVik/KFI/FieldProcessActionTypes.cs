namespace GalmeVik.KFI
{
    /// <summary>
    /// The kinds of field process action the ProcessActionEvaluator is asked to evaluate.
    /// </summary>
    internal enum FieldProcessActionTypes
    {
        IgnoreField,
        HideField,
        StopProcessing
    }
}
