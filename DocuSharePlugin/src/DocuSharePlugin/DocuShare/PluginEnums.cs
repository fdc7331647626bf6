namespace DocuSharePlugin.DocuShare
{
    /// <summary>
    /// Data types a schema property can have; Menu properties get their choices from the property menu items.
    /// </summary>
    public enum PropertyTypes
    {
        Boolean,
        Currency,
        Date,
        Email,
        Float,
        Integer,
        Menu,
        String,
        Text,
        Url
    }

    /// <summary>
    /// Which way an existing file is amended: replaced outright, or new pages added before or after it.
    /// </summary>
    public enum AmendAction
    {
        Replace,
        Prepend,
        Append
    }

    /// <summary>
    /// Field that a single-field search looks in; Custom uses a named custom property.
    /// </summary>
    public enum SearchTypes
    {
        Title,
        FileName,
        FileType,
        Content,
        Keywords,
        Owner,
        CreatedTime,
        ModifiedTime,
        Custom
    }
}

namespace DocuSharePlugin
{
    /// <summary>
    /// What a browsed KFI field or an output does with the chosen item; stored as numbers, so values must not be
    /// renumbered.
    /// </summary>
    public enum FieldBrowseActions
    {
        Undefined = 0,
        ExistingCollection = 1,
        PrependFile = 2,
        AppendFile = 3,
        CreateCollection = 4,
        ReplaceFile = 5
    }

    /// <summary>
    /// Whether a browse form returns just the chosen item, or the item together with its parent.
    /// </summary>
    public enum SearchFormReturnType
    {
        SelectedObjectOnly,
        SelectedObjectAndParent
    }
}
