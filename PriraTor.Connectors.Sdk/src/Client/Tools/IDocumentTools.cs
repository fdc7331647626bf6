using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client.Tools
{
    public enum FileTypesContext
    {
        AllFileTypes = 0,
        JobImportFileTypes = 1,
        JobOutputFileTypes = 2,
        UploadFileTypes = 3
    }

    /// <summary>
    /// The host's document tools (023's DocumentTools): markup and merging from IDocumentToolsBase,
    /// plus temp file names and the supported file types.
    /// </summary>
    public interface IDocumentTools : IDocumentToolsBase
    {
        string GenerateTempFileName(string file_extension);
        List<string> GetSupportedFileTypes(FileTypesContext target_context);
    }
}
