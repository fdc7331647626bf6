// Stand-in for what the DocumentProcessor 8.0 type library names otherwise than 8.3: its enum members
// (in the 8.3 stand-in's order), DocumentImporter as the interface of DocumentImporterClass, and the
// DocumentExporterClass and OCREngineClass coclasses. The rest is the 8.3 stand-in's source.
namespace DocumentProcessor80
{
    public enum Import_Page_Action { LFPAGE_APPEND, LFPAGE_INSERT }

    public enum Document_Format { LFEXPTFMT_ELEC, LFEXPTFMT_TIFF }

    /// <summary>The interface that ProgID DocumentProcessor80.DocumentImporter names.</summary>
    public interface DocumentImporter
    {
        object Document { get; set; }
        Import_Page_Action PageAction { get; set; }
        int PageIndex { get; set; }
        void ImportElectronicFile(string file_path);
        void ImportImagesFromFile(string file_path);
    }

    public partial class DocumentImporterClass : DocumentImporter { }

    public class DocumentExporterClass : DocumentExporter { }

    public class OCREngineClass : OCREngine { }
}
