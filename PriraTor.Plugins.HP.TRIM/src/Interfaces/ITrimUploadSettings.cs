/*
 * Declares upload options: the container record type, creating missing containers, and bypassing
 * or attaching the document.
 */
using PriraTor.Interfaces;

namespace PriraTor.Plugins.HP.TRIM.Interfaces
{
    public interface ITrimUploadSettings
    {
        void Load();
        void Save();
        string ContainerRecordTypeName { get; set; }
        bool CreateMissingContainers { get; set; }
        bool BypassDocumentUpload { get; set; }
        bool TrimAttachDocumentToRecord { get; set; }
        ITrimGalvelorSettings GalvelorSettings { get; }
    }
}
