namespace PriraTor.Connectors.Sdk.Client.Actions.Upload
{
    /// <summary>
    /// What kind of item a field definition object is.
    /// </summary>
    public enum FieldDefinitionObjectTypes
    {
        None = 0,
        TargetField = 1,
        FieldSet = 2
    }

    /// <summary>
    /// Whether an upload field must have a value: not required, required of the user, or required
    /// by the target system (the same names as the service side's).
    /// </summary>
    public enum ValueRequiredTypes
    {
        None,
        Required,
        System,
        Optional,
        Optional_Default,
        Disabled,
        Default = None,
        // 016: required by the target system, required of the user when the field is empty, never required.
        Always = System,
        WhenEmpty = Required,
        Never = None,
        // 097
        NotRequired = None,
        // 051: asked of the user when empty
        Preferred = Required,
        // 075: required by the target system
        AlwaysRequired = System,
        // 086, 087: a field that may stay empty, and one that must have a value.
        MayHaveValue = None,
        MustHaveValue = Required
    }
}
