/*
 * Lists document reference kinds and the file-type contexts that GetSupportedFileTypes takes.
 */
namespace PriraTor.Connectors
{
    public enum DocumentReferenceTypes
    {
        Custom = 0,
        DocumentId = 1,
        DocumentUri =2,
    }

    public enum FileTypesContext
    {
        AllFileTypes = 0,
        JobImportFileTypes,
        JobOutputFileTypes,
        UploadFileTypes   
    }


}
