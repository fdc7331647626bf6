// Stand-in for what the DocumentProcessor 9.0 type library names otherwise than 8.3: its enum members
// (in the 8.3 stand-in's order), DocumentImporter as the interface of DocumentImporterClass, and the
// DocumentExporterClass and OCREngineClass coclasses. The rest is the 8.3 stand-in's source.
namespace DocumentProcessor90
{
    public enum Import_Page_Action { Import_Page_Action_Add_After_All_Pages, Import_Page_Action_Add_Before_Page }

    public enum Document_Format { Document_Format_Original, Document_Format_TIFFMultiPage }

    /// <summary>The interface that ProgID DocumentProcessor90.DocumentImporter names.</summary>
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
