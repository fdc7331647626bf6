/*
 * Declares COM interop types for a document processing library: creatable coclasses whose extern
 * methods the runtime forwards to the underlying COM object, dispatch event interfaces with
 * matching delegates, and enums passed as integers. The OCR engine and text extractor classes name
 * event source interfaces that report per-page progress. Each event passes a page number, a page
 * total and a by-reference Cancel flag, so a value the handler sets is returned to the caller.
 * TextExtractorClass takes an Import_Page_Action that says how extracted text is placed relative
 * to a page index.
 */
namespace DocumentProcessor81
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members only
    /// through the listed interfaces. The ComSourceInterfaces string is a null-separated list of
    /// event interface names ending in a double null, and here it names one interface.
    /// </summary>
    [
        ComImport(), 
        Guid("57265A34-A752-4EB9-AA3D-11D8B2C9668D"), 
        TypeLibType(TypeLibTypeFlags.FCanCreate), 
        ClassInterface(ClassInterfaceType.None), 
        ComSourceInterfaces("DocumentProcessor81._IOCREngineEvents\0\0")
    ]
    public class OCREngineClass : IOCREngine, OCREngine, _IOCREngineEvents_Event
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void OCRMarkedPages([In, MarshalAs(UnmanagedType.IDispatch)] object DocumentPages);
    }
}

namespace DocumentProcessor81
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values are marshaled as plain integers, so they must keep the numbers the COM side expects.
    /// This type is the PageAction argument of both text extractor methods.
    /// </summary>
    public enum Import_Page_Action
    {
        IMPORT_PAGE_ACTION_INSERT = 0,
        IMPORT_PAGE_ACTION_OVERWRITE = 1,
        IMPORT_PAGE_ACTION_APPEND = 2,
    }
}

namespace DocumentProcessor81
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Same coclass pattern as the OCR engine, with its page events sourced from
    /// _ITextExtractorEvents.
    /// </summary>
    [
        ComImport(), 
        Guid("94C4CC59-96BC-4FEC-A88C-28FA391547BF"), 
        TypeLibType(TypeLibTypeFlags.FCanCreate), 
        ClassInterface(ClassInterfaceType.None), 
        ComSourceInterfaces("DocumentProcessor81._ITextExtractorEvents\0\0")
    ]
    public class TextExtractorClass : ITextExtractor, TextExtractor, _ITextExtractorEvents_Event
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ExtractText([In, MarshalAs(UnmanagedType.IDispatch)] object Document, [In] int PageIndex, [In] Import_Page_Action PageAction);
        /// <summary>
        /// The file name is marshaled as a BSTR and the target document as an IDispatch pointer.
        /// PageIndex and PageAction pass through as integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void ExtractTextFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.IDispatch)] object Document, [In] int PageIndex, [In] Import_Page_Action PageAction);
        /// <summary>
        /// Takes an extension string and returns a Document_Type_Support value for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern Document_Type_Support CanExtractText([In, MarshalAs(UnmanagedType.BStr)] string Extension);
    }

    /// <summary>
    /// Zero selects auto-detection, and the other values name fixed encodings that travel as
    /// integers.
    /// </summary>
    public enum Text_Encoding
    {
        TEXT_ENCODING_AUTO_DETECT = 0,
        TEXT_ENCODING_ANSI = 1,
        TEXT_ENCODING_UNICODE = 2,
        TEXT_ENCODING_UTF16BE = 3,
        TEXT_ENCODING_UTF8 = 4,
    }
}

namespace DocumentProcessor81
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DispId 1 identifies PageCompleted when the COM object fires it. Because Cancel is passed by
    /// reference, a handler's change to it is marshaled back to the caller.
    /// </summary>
    [
        ComImport(), 
        Guid("A8E09E23-A0AB-4115-8946-D29305935689"), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
        TypeLibType(TypeLibTypeFlags.FDispatchable)
    ]
    public interface _IOCREngineEvents
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PageCompleted([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
    }
}

namespace DocumentProcessor81
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The signature matches PageCompleted, so a handler of this type can be attached through the
    /// event interface. ComVisible(false) keeps it hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IOCREngineEvents_PageCompletedEventHandler([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
}

namespace DocumentProcessor81
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [
        ComImport(), 
        Guid("A7D1C709-E3B9-4D29-B70D-718994C4A156"), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
        TypeLibType(TypeLibTypeFlags.FDispatchable)
    ]
    public interface _IDocumentImporterEvents
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PageImported([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
    }
}

namespace DocumentProcessor81
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IDocumentImporterEvents_PageImportedEventHandler([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
}

namespace DocumentProcessor81
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [
        ComImport(), 
        Guid("BA99782E-6633-4F3B-B1B5-B4CCC617C859"), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
        TypeLibType(TypeLibTypeFlags.FDispatchable)
    ]
    public interface _ITextExtractorEvents
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PageTextExtracted([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
    }
}

namespace DocumentProcessor81
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ITextExtractorEvents_PageTextExtractedEventHandler([In] int PageNumber, [In] int TotalPages, [In] ref bool Cancel);
}

namespace DocumentProcessor81
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This coclass names no event source interface, so it exposes no events. Its members are
    /// reached through IListImporter.
    /// </summary>
    [
        ComImport(), 
        Guid("CA5D7DC7-5E81-441A-B5C5-D29267E814E3"), 
        TypeLibType(TypeLibTypeFlags.FCanCreate), 
        ClassInterface(ClassInterfaceType.None)
    ]
    public class ListImporterClass : IListImporter, ListImporter
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool AllReferencedFilesExist();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ImportListFile();
        /// <summary>
        /// The result is marshaled as a VARIANT and arrives as a plain object that the caller must
        /// inspect or cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAllReferencedFiles();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Dispose();
    }
}

namespace DocumentProcessor81
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The values are sparse (1, 5, 10 and 100), so they cannot be treated as a dense range.
    /// Casting any other integer gives a value with no named member.
    /// </summary>
    public enum Log_Level
    {
        LOGLEVEL_CRITICAL = 1,
        LOGLEVEL_IMPORTANT = 5,
        LOGLEVEL_INFORMATIONAL = 10,
        LOGLEVEL_DEBUG = 100,
    }
}

namespace DocumentProcessor81
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each member's number equals its angle in degrees, so casting 90 yields ROTATION_DEGREES_90.
    /// Any integer outside these four gives an unnamed value.
    /// </summary>
    public enum Image_Rotation_Amount
    {
        ROTATION_DEGREES_0 = 0,
        ROTATION_DEGREES_90 = 90,
        ROTATION_DEGREES_180 = 180,
        ROTATION_DEGREES_270 = 270,
    }
}
