// Stand-in for what the DocumentProcessor 9.1 type library names otherwise than 8.3: its enum members
// (in the 8.3 stand-in's order), DocumentImporter as the interface of DocumentImporterClass, and the
// DocumentExporterClass and OCREngineClass coclasses. The rest is the 8.3 stand-in's source.
namespace DocumentProcessor91
{
    public enum Import_Page_Action { IMPORT_APPEND, IMPORT_INSERT_BEFORE }

    public enum Document_Format { FILE_FORMAT_PDF_AS_IS, FILE_FORMAT_TIFF_NONE }

    /// <summary>The interface that ProgID DocumentProcessor91.DocumentImporter names.</summary>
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
