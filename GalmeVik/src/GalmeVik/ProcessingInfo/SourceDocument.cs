/*
 * Describes one imported source file: its original path, a local copy path, the import folder, the
 * file type, a parent compound document and integration references. Setting either path also
 * builds the matching OIFileInfo, which is left out of JSON and rebuilt when the path is restored
 * through its setter. Image tags and PDF properties are created lazily and refilled by
 * PopulateImageProperties according to FileType. The extension class follows
 * ParentCompoundDocument links to find a document's immediate or topmost container.
 */
using System;
using System.Collections.Generic;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Integrations;
using GalmeVik.PDF;
using Newtonsoft.Json;

namespace GalmeVik.ProcessingInfo
{

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("509728AB-35A0-4883-80BD-C69C57E1F967")]
    [JsonObject(IsReference = true)]
    public class SourceDocument: SourceDocumentInterface
    {
        private string _sourcePath;
        private OIFileInfo _sourceFile;
        private string _relativeImportFolder;
        private string _localCopyPath;
        private OIFileInfo _localCopyFile;
        private ImageTags _imageTags;
        private Dictionary<string, string> _pdfProperties;

        public SourceDocument()
        {
        }

        /// <summary>
        /// Both paths go through their setters, so SourceFile and LocalCopyFile are built here too.
        /// </summary>
        public SourceDocument(string source_path, string local_copy_path)
        {
            SourcePath = source_path;
            LocalCopyPath = local_copy_path;
        }

        /// <summary>
        /// Link to the containing compound document, or null for a top-level source; the extensions
        /// below follow this chain.
        /// </summary>
        public SourceDocument ParentCompoundDocument { get; set; }

        public string SourcePath
        {
            get { return _sourcePath; }
            set
            {
                // The file info is rebuilt on every write, so SourceFile always matches
                // SourcePath.
                _sourcePath = value;
                _sourceFile = OIFileInfo.Create(value);
            }
        }

        [JsonIgnore]
        public OIFileInfo SourceFile => _sourceFile;

        public string RelativeImportFolder
        {
            get { return _relativeImportFolder; }
            set { _relativeImportFolder = value; }
        }

        public string LocalCopyPath
        {
            get { return _localCopyPath; }
            set
            {
                _localCopyPath = value;
                _localCopyFile = OIFileInfo.Create(value);
            }
        }

        [JsonIgnore]
        public OIFileInfo LocalCopyFile => _localCopyFile;

        public PriraTorFileType FileType { get; set; }

        internal ImageTags ImageTags
        {
            get
            {
                if (_imageTags == null)
                {
                    _imageTags = new ImageTags();
                }
                return _imageTags;
            }
        }

        public Dictionary<string, string> PdfProperties
        {
            get
            {
                if (_pdfProperties == null)
                {
                    // we know the PDF producers use 20ish => set initial capacity large enough to save initial reallocs but not too large to waste much space
                    _pdfProperties = new Dictionary<string, string>(20, StringComparer.CurrentCultureIgnoreCase);
                }
                return _pdfProperties;
            }
        }

        /// <summary>
        /// Both caches are reset first, so afterwards only the one matching FileType is filled: BMP
        /// and TIFF fill image tags, PDF fills PDF properties, and other types leave both to be
        /// recreated empty on the next read. Errors are logged and swallowed, leaving the caches as
        /// far as they got.
        /// </summary>
        public void PopulateImageProperties(string image_file_path)
        {
            try
            {
                _imageTags = null;
                _pdfProperties = null;

                switch (FileType)
                {
                    case PriraTorFileType.BMP:
                    case PriraTorFileType.TIFF:
                        _imageTags = new ImageTags();
                        _imageTags.PopulateFromImage(image_file_path, 1, true);
                        break;

                    case PriraTorFileType.PDF:
                        _pdfProperties = Pdf.GetAllPdfProperties(image_file_path,
                            ApplicationInstance.PdfFontFolder,
                            ApplicationInstance.PdfCMapFolder);
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public bool IsInitialBatchSource { get; set; }

        public IntegrationDocumentReferences DocumentReferences { get; set; }

        /// <summary>
        /// Makes a shallow copy except for DocumentReferences, which gets its own Clone when
        /// present; image tags, PDF properties and the parent link stay shared with the original.
        /// </summary>
        public SourceDocument Clone()
        {
            var cloned = (SourceDocument)MemberwiseClone();
            cloned.DocumentReferences = DocumentReferences?.Clone();
            return cloned;
        }
    }

    internal static class SourceDocumentExtensions
    {
        /// <summary>
        /// Returns the immediate parent, not the top of the chain; a document with no parent
        /// returns itself.
        /// </summary>
        public static SourceDocument ParentCompoundDocumenOrSelf(this SourceDocument source_document) =>
            source_document.ParentCompoundDocument ?? source_document;

        /// <summary>
        /// Follows parent links up to the topmost document. Example: with A inside B inside C, A
        /// gives C; a document with no parent gives null.
        /// </summary>
        public static SourceDocument RootCompoundDocument(this SourceDocument source_document)
        {
            var root_document = source_document.ParentCompoundDocument;

            if (root_document != null)
            {
                while (root_document.ParentCompoundDocument != null)
                {
                    root_document = root_document.ParentCompoundDocument;
                }
            }

            return root_document;
        }

        /// <summary>
        /// Does the same walk, but a document with no parent returns itself instead of null.
        /// </summary>
        public static SourceDocument RootCompoundDocumentOrSelf(this SourceDocument source_document) =>
            source_document.RootCompoundDocument() ?? source_document;
    }
}
