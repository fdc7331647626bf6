namespace GalmeVik.Jobs
{
    /// <summary>
    /// The folders JobButtonsManager keeps job button images in: one for column logos, one for
    /// images shared by all buttons.
    /// </summary>
    public enum JobButtonsImageFolder
    {
        ColumnImages,
        CommonImages
    }

    /// <summary>
    /// What AddImageFile does when an image of the same name is already in the folder.
    /// </summary>
    public enum JobButtonsImageNamingStratergy
    {
        None,
        Overwrite,
        AppendSuffix
    }

    public enum JobButtonsAddImageResult
    {
        Success,
        FileAlreadyExists,
        UnsupportedType,
        UnknownError
    }
}
