using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// What the upload and output actions share: the upload's modifiers, security choices and
    /// target location, the file sent with a profile, and the profile values that come from it.
    /// </summary>
    internal static class UploadDocumentSettings
    {
        /// <summary>
        /// How a document is uploaded: as a new profile, a new version (increment) or a replaced
        /// version of a parent document, with profile and security copied from other documents.
        /// </summary>
        internal class Modifiers
        {
            public int ClientAttributeNumber { get; set; }
            public int MatterAttributeNumber { get; set; }
            public bool CreateMissingFolders { get; set; }
            public bool DeclareAsRecord { get; set; }
            public string PopulateClientUsingMatter { get; set; }
            public string DocumentForIncrement { get; set; }
            public string DocumentForReplacement { get; set; }
            public string CopyProfileFromDocument { get; set; }
            public string CopySecurityFromDocument { get; set; }
        }

        /// <summary>
        /// The security the upload form asks for on a new profile.
        /// </summary>
        internal class Security
        {
            public bool IncludeExternalMembers { get; set; }
            public bool Inherited { get; set; }
            public string UserACLs { get; set; }
            public string GroupACLs { get; set; }
        }

        /// <summary>
        /// Where a new profile goes: its folder and the further folders it is filed in.
        /// </summary>
        internal class Parents
        {
            public string FolderId { get; set; }
            public IEnumerable<string> AdditionalFolders { get; set; }
        }

        /// <summary>
        /// The document opened for reading, with its extension (no dot), size and MIME type. The
        /// caller disposes it, which closes the file.
        /// </summary>
        public static RestFile GetUploadFile(IContextBase context, string document_path)
        {
            context.LogDebugMessage(LogLevel.Trace, "Opening upload file: Path='" + document_path + "'");
            var stream = new FileStream(document_path, FileMode.Open, FileAccess.Read, FileShare.Read);
            return new RestFile
            {
                Path = document_path,
                Extension = Path.GetExtension(document_path).TrimStart('.'),
                Length = (int)stream.Length,
                Stream = stream,
                MimeType = MimeMapping.GetMimeMapping(document_path)
            };
        }

        /// <summary>
        /// The file decides the profile's extension and size; a new profile with no name also takes
        /// the file's name.
        /// </summary>
        public static void SetUploadSettingsProfileFile(UploadDocument upload_document, RestFile upload_file, bool is_new_profile)
        {
            var profile = upload_document.DocumentProfile;
            profile.Extension = upload_file.Extension;
            profile.Size = upload_file.Length;
            if (is_new_profile && string.IsNullOrEmpty(profile.Name))
                profile.Name = Path.GetFileNameWithoutExtension(upload_file.Path);
        }

        /// <summary>
        /// Whether any profile value is to be taken from the target folder.
        /// </summary>
        public static bool IsInheritMetadataSet(DocumentProfileInheritFlags inherit_metadata)
        {
            if (inherit_metadata == null)
                return false;

            return inherit_metadata.Author || inherit_metadata.Class || inherit_metadata.Operator || inherit_metadata.SubClass
                || Enumerable.Range(1, 30).Any(i => inherit_metadata.Customs[i]);
        }
    }
}
