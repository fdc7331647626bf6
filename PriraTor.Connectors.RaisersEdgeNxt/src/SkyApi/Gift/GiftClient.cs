using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Core;
using Newtonsoft.Json;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift
{
    /// <summary>
    /// Typed wrapper over the gift endpoints; every relative path below resolves against the base
    /// address given to the base class, so none of them may start with a slash or the "gift/v1/"
    /// segment would be dropped.
    /// </summary>
    internal class GiftClient : HttpClientBase
    {    
        /// <summary>
        /// The trailing slash on the base URI matters: without it, relative paths such as "gifts"
        /// would replace "v1" instead of being appended after it.
        /// </summary>
        public GiftClient(IContextBase context, AuthorisationHandler authorisation)
            :base(new Uri("https://api.sky.eltelix.com/gift/v1/"), context, authorisation)
        { }

        /// <summary>
        /// Produces a representation of the specified gift. The resulting gift view depends on the gift type.
        /// </summary>
        /// <param name="gift_id">Required. Type: str (path). The ID for the requested gift.</param>
        /// <returns>Gift representation, including subtype-specific fields.</returns>
        public Task<Models.Gift> GiftGetAsync(string gift_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The ID is escaped so a value holding '/', '?' or '#' stays one path segment instead
            // of changing the route or starting a query. A null ID throws ArgumentNullException
            // from Uri.EscapeDataString before any request is sent.
            return this.GetAsync<Models.Gift>("gifts/" + Uri.EscapeDataString(gift_id) + "", null, cancellationToken);
        }

        /// <summary>
        /// Produces list of gifts. If no gifts in the system reflect the last Sync token, this operation will return an empty list of values. The returned gift view depends on the gift type. Use the following parameters to filter your results.
        /// </summary>
        /// <param name="date_added">Optional. Type: str (query). The date on which a record was created.</param>
        /// <param name="last_modified">Optional. Type: str (query). The date on which a record was last modified.</param>
        /// <param name="sort_token">Optional. Type: str (query). The pagination ID used for consistent results across calls. The default is null.</param>
        /// <param name="constituentId">Optional. Type: str (query). The constituent's unique ID.</param>
        /// <param name="postStatus">Optional. Type: str (query). The gift's posting status.</param>
        /// <param name="giftType">Optional. Type: str (query). The type of gift.</param>
        /// <param name="limit">Optional. Type: int (query). The number of results to return. The default is 50. The maximum number is 5000.</param>
        /// <param name="offset">Optional. Type: int (query). The number of results to skip before returning (for paging). The default is 0.</param>
        /// <returns>Successful operation. Collection of gift representations.</returns>
        public Task<ApiCollection<Models.Gift>> GiftlistAsync(string date_added = null, string last_modified = null, string sort_token = null, string constituentId = null, string postStatus = null, string giftType = null, int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only parameters the caller actually supplied are added, so the service applies its
            // own defaults for the rest (for example limit 50, offset 0) rather than receiving
            // empty values.
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            
            // Dates are passed through as strings unchanged; the caller owns the format the
            // service expects.
            if (date_added != null) queryParameters.Add("date_added", date_added);
            if (last_modified != null) queryParameters.Add("last_modified", last_modified);
            if (sort_token != null) queryParameters.Add("sort_token", sort_token);
            // The C# names are camel case but the wire names must stay snake case; renaming these
            // keys would silently drop the filter.
            if (constituentId != null) queryParameters.Add("constituent_id", constituentId);
            if (postStatus != null) queryParameters.Add("post_status", postStatus);
            if (giftType != null) queryParameters.Add("gift_type", giftType);
            // Nullable int ToString gives the plain number, e.g. limit 200 becomes "200"; a value
            // of 0 is still sent because only null is skipped.
            if (limit != null) queryParameters.Add("limit", limit.ToString());
            if (offset != null) queryParameters.Add("offset", offset.ToString());

            // An empty result comes back as a collection with no values rather than as null or an
            // error.
            return this.GetAsync<ApiCollection<Models.Gift>>("gifts", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Creates a new gift.
        /// </summary>
        /// <param name="gift">Optional.</param>
        /// <returns>Successful operation. Post response of gift.</returns>
        public Task<Shared.Models.PostResponse> GiftCreateAsync(Models.Gift gift = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null gift is passed straight to the base class, which decides what body, if any,
            // is sent.
            return this.PostAsync<Models.Gift, Shared.Models.PostResponse>("gifts", gift, null, cancellationToken);
        }

        /// <summary>
        /// The gift resource consists of all the information gathered for each donation either to your organization or to one of multiple giving units at your organization. Information within a gift record includes the donation, associated constituent data, payment information, and gift specific details (such as remembrance, tribute, or matching gift company information). Produces list of attachments for a single gift.
        /// </summary>
        /// <param name="gift_id">Required. Type: str (path). The ID of the requested gift.</param>
        /// <returns>A successful operation. Collection of attachment representations.</returns>
        public Task<ApiCollection<Shared.Models.Attachment>> GiftattachmentlistSinglegiftAsync(string gift_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return this.GetAsync<ApiCollection<Shared.Models.Attachment>>("gifts/" + Uri.EscapeDataString(gift_id) + "/attachments", null, cancellationToken);
        }

        /// <summary>
        /// Creates a new gift attachment.
        /// </summary>
        /// <param name="attachment">Optional.</param>
        /// <returns>A successful operation. Post response of attachment.</returns>
        public Task<Shared.Models.PostResponse> GiftattachmentCreateAsync(Shared.Models.Attachment attachment = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Attachments are created on a flat "gifts/attachments" route, so the parent gift must
            // be identified inside the attachment body rather than in the path.
            return this.PostAsync<Shared.Models.Attachment, Shared.Models.PostResponse>("gifts/attachments", attachment, null, cancellationToken);
        }

        /// <summary>
        /// Deletes a gift attachment.
        /// </summary>
        /// <param name="attachment_id">Required. Type: str (path). The attachment's unique ID.</param>
        /// <returns>A successful operation.</returns>
        public Task GiftattachmentDeleteAsync(string attachment_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletion is by attachment ID alone, not by gift ID plus attachment ID.
            return this.DeleteAsync("gifts/attachments/" + Uri.EscapeDataString(attachment_id) + "", null, cancellationToken);
        }

        /// <summary>
        /// Updates an attachment.
        /// </summary>
        /// <param name="attachment_id">Required. Type: str (path). The attachment's unique ID.</param>
        /// <param name="attachment">Optional.</param>
        /// <returns>A successful operation.</returns>
        public Task GiftattachmentEditAsync(string attachment_id, Shared.Models.Attachment attachment = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCH sends only the supplied model; properties left null may be serialised or
            // omitted depending on the base class serializer settings.
            return this.PatchAsync<Shared.Models.Attachment>("gifts/attachments/" + Uri.EscapeDataString(attachment_id) + "", attachment, null, cancellationToken);
        }

        /// <summary>
        /// Produces list of customfields for a single gift.
        /// </summary>
        /// <param name="gift_id">Required. Type: str (path). The unique ID of the gift.</param>
        /// <returns>A successful operation. Collection of customfield representations.</returns>
        public Task<ApiCollection<Models.CustomField>> GiftcustomfieldlistSinglegiftAsync(string gift_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return this.GetAsync<ApiCollection<Models.CustomField>>("gifts/" + Uri.EscapeDataString(gift_id) + "/customfields", null, cancellationToken);
        }

        /// <summary>
        /// Produces list of available customfield category names.
        /// </summary>
        /// <returns>A successful operation. Collection of customfield category representations.</returns>
        public Task<ApiCollection<Models.CustomFieldCategory>> GiftcustomfieldcategoriesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return this.GetAsync<ApiCollection<Models.CustomFieldCategory>>("gifts/customfields/categories", null, cancellationToken);
        }

        /// <summary>
        /// Creates a customfield.
        /// </summary>
        /// <param name="customField">Optional.</param>
        /// <returns>A successful operation. Post response of customfield.</returns>
        public Task<Shared.Models.PostResponse> GiftcustomfieldCreateAsync(Models.CustomField customField = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return this.PostAsync<Models.CustomField, Shared.Models.PostResponse>("gifts/customfields", customField, null, cancellationToken);
        }

        /// <summary>
        /// Produces list of customfields for all gifts.
        /// </summary>
        /// <param name="date_added">Optional. Type: str (query). The date on which a record was created.</param>
        /// <param name="last_modified">Optional. Type: str (query). The date on which a record was last modified.</param>
        /// <param name="sort_token">Optional. Type: str (query). The pagination ID used for consistent results across calls. The default is null.</param>
        /// <param name="limit">Optional. Type: int (query). The number of results to return. The default is 50. The maximum number is 5000.</param>
        /// <param name="offset">Optional. Type: int (query). The number of results to skip before returning (for paging). The default is 0.</param>
        /// <returns>A successful operation. Collection of customfield representations.</returns>
        public Task<ApiCollection<Models.CustomField>> GiftcustomfieldlistAllgiftsAsync(string date_added = null, string last_modified = null, string sort_token = null, int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same filtering rule as the gift list: null arguments are left out of the query
            // entirely.
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            
            if (date_added != null) queryParameters.Add("date_added", date_added);
            if (last_modified != null) queryParameters.Add("last_modified", last_modified);
            if (sort_token != null) queryParameters.Add("sort_token", sort_token);
            if (limit != null) queryParameters.Add("limit", limit.ToString());
            if (offset != null) queryParameters.Add("offset", offset.ToString());

            return this.GetAsync<ApiCollection<Models.CustomField>>("gifts/customfields", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Updates a customfield.
        /// </summary>
        /// <param name="custom_field_id">Required. Type: str (path). The customfield's unique ID.</param>
        /// <param name="customField">Optional.</param>
        /// <returns>A successful operation.</returns>
        public Task GiftcustomfieldEditAsync(string custom_field_id, Models.CustomField customField = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Custom fields are addressed by their own ID, independent of the gift they belong to.
            return this.PatchAsync<Models.CustomField>("gifts/customfields/" + Uri.EscapeDataString(custom_field_id) + "", customField, null, cancellationToken);
        }

        /// <summary>
        /// Deletes a customfield.
        /// </summary>
        /// <param name="custom_field_id">Required. Type: str (path). The customfield's unique ID.</param>
        /// <returns>A successful operation.</returns>
        public Task GiftcustomfieldDeleteAsync(string custom_field_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return this.DeleteAsync("gifts/customfields/" + Uri.EscapeDataString(custom_field_id) + "", null, cancellationToken);
        }

        /// <summary>
        /// Produces list of available gift subtypes.
        /// </summary>
        /// <returns>A successful operation. Collection of gift subtype representations.</returns>
        public Task<ApiCollection<string>> GiftsubtypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Subtypes are returned as bare names, the values accepted in Gift.Subtype.
            return this.GetAsync<ApiCollection<string>>("giftsubtypes", null, cancellationToken);
        }

        /// <summary>
        /// Produces list of custom field category values, optionally filtered by category name.
        /// </summary>
        /// <param name="category_name">Optional. Type: str (query). The name of the category by which to filter the results.</param>
        /// <returns>A successful operation. Collection of custom field category values.</returns>
        public Task<ApiCollection<string>> GiftcustomfieldcategoryvaluesAsync(string category_name = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            
            // Without a category name the service returns values for all categories.
            if (category_name != null) queryParameters.Add("category_name", category_name);

            return this.GetAsync<ApiCollection<string>>("gifts/customfields/categories/values", queryParameters, cancellationToken);
        }

        /// <summary>
        /// A document is a version-independent file object, such as a Microsoft® Word or Adobe® PDF file. You can use this object to upload, read, update, and delete file objects as part of the metadata of a gift.
        /// </summary>
        /// <param name="document">Required.</param>
        /// <returns>A successful operation. File definition including new document id.</returns>
        public Task<Shared.Models.FileDefinition> DocumentCreateAsync(Shared.Models.NewDocumentInfo document, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The returned file definition carries the new document ID, which is what a later
            // attachment create refers to.
            return this.PostAsync<Shared.Models.NewDocumentInfo, Shared.Models.FileDefinition>("documents", document, null, cancellationToken);
        }

        /// <summary>
        /// Produces list of attachment tags.
        /// </summary>
        /// <returns>A successful operation. Collection of attachment tags.</returns>
        public Task<ApiCollection<string>> AttachmentTagsListAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Tags come back as plain strings.
            return this.GetAsync<ApiCollection<string>>("attachmenttags", null, cancellationToken);
        }    
    }
}
