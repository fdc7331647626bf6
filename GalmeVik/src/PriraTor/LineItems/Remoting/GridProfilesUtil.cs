/*
 * Static helpers that call the Authority Server's line items client for grid profile create, list,
 * delete and rename, and that turn input and output documents into server requests and server
 * records back into documents. Each async call opens its own client with the shared timeout and
 * disposes it when the call returns. The delete and rename calls also talk to the user through
 * dialogs, so they need a window owner and run on the UI side. The document proxies use the
 * request builders and the deserialisers on every create, update, delete and merge.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.AuthorityServer.Contracts.LineItems;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems.Remoting
{
    /// <summary>
    /// Grid profile calls to the Authority Server, and the conversion of input/output documents to and from the
    /// server's records (their content travels as ini text, see GridProfileIniSerialiser).
    /// </summary>
    internal static class GridProfilesUtil
    {
        /// <summary>
        /// Used as the timeout for every client opened in this class.
        /// </summary>
        private static readonly TimeSpan TIMEOUT = TimeSpan.FromSeconds(30);

        /// <summary>
        /// The returned profile has only its name and uid set here.
        /// </summary>
        internal static GridProfile MakeGridProfileFromField(Kfi kfi, KfiField field, string profile_name, string profile_uid)
        {
            // The profile's documents are sent separately by the document proxies once the field uses the profile.
            var profile = new GridProfile { Name = profile_name };
            profile.Meta.Uid = profile_uid;
            return profile;
        }

        internal static async Task<CreateGridProfileResult> CreateGridProfileAsync(AppContext context, GridProfile profile)
        {
            using (var client = context.AuthorityServer.CreateLineItemsClient(TIMEOUT))
            {
                var result = await client.CreateGridProfileAsync(profile);
                // On success the server's returned profile is used, or the one that was sent if
                // the server returned none; on failure the profile is null and the error message
                // is passed on.
                return new CreateGridProfileResult(result.Success, result.Success ? (result.Value ?? profile) : null, result.ErrorMessage);
            }
        }

        internal static async Task<GetGridProfilesListResult> GetGridProfilesListAsync(AppContext context)
        {
            using (var client = context.AuthorityServer.CreateLineItemsClient(TIMEOUT))
            {
                var result = await client.GetGridProfilesAsync();
                // A null list becomes an empty sequence, so callers can enumerate the result
                // without a null check even when the call failed.
                return new GetGridProfilesListResult(result.Success, result.Value ?? Enumerable.Empty<GridProfile>(), result.ErrorMessage);
            }
        }

        internal static async Task<bool> DeleteGridProfileAsync(AppContext context, Guid profile_uid, IWin32Window owner)
        {
            // Any answer other than Yes returns false before a client is opened.
            if (MessageBox.Show(owner, "Delete the selected grid profile from the Authority Server?", "Delete Profile", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            using (var client = context.AuthorityServer.CreateLineItemsClient(TIMEOUT))
            {
                var result = await client.DeleteGridProfileAsync(profile_uid);
                if (!result.Success)
                {
                    // The error is shown to the user here, so callers only need the returned flag.
                    MireTo.LogWarningAndShowUser(result.ErrorMessage, "Delete Profile Error", MessageSeverity.WarnNormal);
                }
                return result.Success;
            }
        }

        internal static async Task<GridProfileResult> RenameGridProfileAsync(AppContext context, Guid profile_uid, IWin32Window owner)
        {
            using (var client = context.AuthorityServer.CreateLineItemsClient(TIMEOUT))
            {
                var list_result = await client.GetGridProfilesAsync();
                if (!list_result.Success)
                {
                    MireTo.LogWarningAndShowUser(list_result.ErrorMessage, "Rename Profile Error", MessageSeverity.WarnNormal);
                    return new GridProfileResult(false, null, list_result.ErrorMessage);
                }
                // The profile is found by parsing each Meta.Uid as a Guid, so a uid that does not
                // parse never matches and differences in letter case do not matter.
                var profile = list_result.Value?.FirstOrDefault(p => Guid.TryParse(p.Meta?.Uid, out Guid uid) && uid == profile_uid);
                if (profile == null)
                {
                    return new GridProfileResult(false, null, "Grid profile not found");
                }
                string name = profile.Name;
                // Cancel, an empty name or an unchanged name return a failed result with the found
                // profile and a null message, which tells callers this was no server error.
                if (InputBox_Dialog.InputBox("Enter a profile name", "Rename Profile", ref name, owner) != DialogResult.OK || string.IsNullOrEmpty(name) || name == profile.Name)
                {
                    return new GridProfileResult(false, profile, null);
                }
                // The name is set on the fetched object before the update, so if the server
                // returns no profile the returned one still carries the new name, even when the
                // update failed.
                profile.Name = name;
                var update_result = await client.UpdateGridProfileAsync(profile);
                if (!update_result.Success)
                {
                    MireTo.LogWarningAndShowUser(update_result.ErrorMessage, "Rename Profile Error", MessageSeverity.WarnNormal);
                }
                return new GridProfileResult(update_result.Success, update_result.Value ?? profile, update_result.ErrorMessage);
            }
        }

        internal static GridDocumentRequest MakeInputDocumentRequest(Kfi kfi, GridInputDocument document, byte[] row_version)
        {
            // The row version is passed through as given; the kfi argument is not read.
            return new GridDocumentRequest { Uid = document.Uid, Name = document.Name, Data = GridProfileIniSerialiser.Serialise(document), RowVersion = row_version };
        }

        internal static GridDocumentRequest MakeOutputDocumentRequest(Kfi kfi, GridOutputDocument document, byte[] row_version)
        {
            return new GridDocumentRequest { Uid = document.Uid, Name = document.Name, Data = GridProfileIniSerialiser.Serialise(document), RowVersion = row_version };
        }

        internal static bool TryDeserialiseInputDocumentRecord(PriraTor.AuthorityServer.Contracts.LineItems.GridDocument record, out GridInputDocument document)
        {
            // The out value is assigned before the try, so callers get a non-null document even
            // when false is returned.
            document = GridInputDocument.Default();
            try
            {
                // Null data is parsed as an empty string rather than throwing.
                var result = GridProfileIniSerialiser.Deserialise(record.Meta.Uid, ApplicationInstance.Version.Revision, document, record.Data ?? "");
                // The uid is set after parsing, so the document always carries the record's uid
                // whatever the text held.
                document.Uid = record.Meta.Uid;
                return result.Succeeded;
            }
            catch (Exception ex)
            {
                // An exception is logged and reported as false, the same as a parse that did not
                // succeed.
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal static bool TryDeserialiseOutputDocumentRecord(PriraTor.AuthorityServer.Contracts.LineItems.GridDocument record, out GridOutputDocument document)
        {
            // Works the same way as the input document version, for output documents.
            document = GridOutputDocument.Default();
            try
            {
                var result = GridProfileIniSerialiser.Deserialise(record.Meta.Uid, ApplicationInstance.Version.Revision, document, record.Data ?? "");
                document.Uid = record.Meta.Uid;
                return result.Succeeded;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
