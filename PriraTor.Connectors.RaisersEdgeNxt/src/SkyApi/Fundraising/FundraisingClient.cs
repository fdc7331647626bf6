using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.Sdk.Core;
using System.Globalization;
using FileDefinition = PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models.FileDefinition;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising
{
    /// <summary>
    /// Client for the fundraising area of the SKY API; every path below is relative to the base
    /// address set in the constructor, so none of them may start with a slash or the base segment
    /// would be replaced.
    /// </summary>
    internal class FundraisingClient : HttpClientBase
    {
        /// <summary>
        /// The base address must keep its trailing slash: relative paths resolve against it, and
        /// without the slash "v1" would be dropped from every request URL.
        /// </summary>
        public FundraisingClient(IContextBase context, AuthorisationHandler authorisation)
        : base (
            new System.Uri("https://api.sky.eltelix.com/fundraising/v1/"),
            context,
            authorisation)
        {
        }


        /// <summary>
        /// Single Appeal
        /// </summary>
        /// <param name="appeal_id">Appeal identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<Appeal> AppealGetAsync(string appeal_id, CancellationToken cancellationToken = default)
        {
            // The identifier is escaped so a value holding "/", "?" or "#" stays one path segment
            // instead of changing the route; a null identifier makes EscapeDataString throw before
            // any request is sent.
            return GetAsync<Appeal>($"appeals/{System.Uri.EscapeDataString(appeal_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Custom Fields list for Single Appeal
        /// </summary>
        /// <param name="appeal_id">Appeal identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<CustomField>> AppealcustomfieldlistSingleappealAsync(string appeal_id, CancellationToken cancellationToken = default)
        {
            // Custom fields are read per parent record under that record's path, while create,
            // edit and delete below use the shared "appeals/customfields" path and name the record
            // only by field id or body.
            return GetAsync<ApiCollection<CustomField>>($"appeals/{System.Uri.EscapeDataString(appeal_id)}/customfields", null, cancellationToken);
        }

        /// <summary>
        /// Create Appeal Custom Field
        /// </summary>
        /// <param name="customField"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<PostResponse> AppealcustomfieldCreateAsync(CustomField customField = null, CancellationToken cancellationToken = default)
        {
            // The body is optional; a null custom field is passed straight to PostAsync, and the
            // parent appeal is named by the body's own ParentId rather than by the path.
            return PostAsync<CustomField, PostResponse>("appeals/customfields", customField, null, cancellationToken);
        }

        /// <summary>
        /// Remove Appeal Custom Field
        /// </summary>
        /// <param name="custom_field_id">Custom field identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task AppealcustomfieldDeleteAsync(string custom_field_id, CancellationToken cancellationToken = default)
        {
            // Deletes by custom field id alone, so the same id removes the field whatever appeal
            // owns it.
            return DeleteAsync($"appeals/customfields/{System.Uri.EscapeDataString(custom_field_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Edit Appeal Custom Field
        /// </summary>
        /// <param name="custom_field_id">Custom field identifier</param>
        /// <param name="custom_field"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task AppealcustomfieldEditAsync(string custom_field_id, CustomField custom_field = null, CancellationToken cancellationToken = default)
        {
            // PATCH sends only what the body carries; properties left null on the model may still
            // be serialized depending on the base class settings, so callers should not assume
            // unset means unchanged.
            return PatchAsync<CustomField>($"appeals/customfields/{System.Uri.EscapeDataString(custom_field_id)}", custom_field, null, cancellationToken);
        }

        /// <summary>
        /// Custom Field Categories list
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<CustomFieldCategory>> AppealcustomfieldcategoriesAsync(CancellationToken cancellationToken = default)
        {
            // Lists the categories available to appeal custom fields, not the fields of any one
            // appeal.
            return GetAsync<ApiCollection<CustomFieldCategory>>("appeals/customfields/categories", null, cancellationToken);
        }

        /// <summary>
        /// Single Campaign
        /// </summary>
        /// <param name="campaign_id">Campaign identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<Campaign> CampaignGetAsync(string campaign_id, CancellationToken cancellationToken = default)
        {
            // Same escaping rule as the appeal lookup: the id must be non-null and is kept to a
            // single path segment.
            return GetAsync<Campaign>($"campaigns/{System.Uri.EscapeDataString(campaign_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Custom Fields list for Single Campaign
        /// </summary>
        /// <param name="campaign_id">Campaign identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<CustomField>> CampaigncustomfieldlistSinglecampaignAsync(string campaign_id, CancellationToken cancellationToken = default)
        {
            // Read path is nested under the campaign; writes go through "campaigns/customfields"
            // and rely on the body for the parent.
            return GetAsync<ApiCollection<CustomField>>($"campaigns/{System.Uri.EscapeDataString(campaign_id)}/customfields", null, cancellationToken);
        }

        /// <summary>
        /// Create Campaign Custom Field
        /// </summary>
        /// <param name="customFieldAdd01"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<PostResponse> CampaigncustomfieldCreateAsync(CustomField customFieldAdd01 = null, CancellationToken cancellationToken = default)
        {
            // A null body is forwarded unchanged; the parent campaign comes from the body's
            // ParentId.
            return PostAsync<CustomField, PostResponse>("campaigns/customfields", customFieldAdd01, null, cancellationToken);
        }

        /// <summary>
        /// Remove Campaign Custom Field
        /// </summary>
        /// <param name="custom_field_id">Custom field identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task CampaigncustomfieldDeleteAsync(string custom_field_id, CancellationToken cancellationToken = default)
        {
            // Removes by custom field id only; no campaign id is checked.
            return DeleteAsync($"campaigns/customfields/{System.Uri.EscapeDataString(custom_field_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Edit Campaign Custom Field
        /// </summary>
        /// <param name="custom_field_id">Custom field identifier</param>
        /// <param name="custom_field"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task CampaigncustomfieldEditAsync(string custom_field_id, CustomField custom_field = null, CancellationToken cancellationToken = default)
        {
            // Partial update of one campaign custom field, addressed by its own id.
            return PatchAsync<CustomField>($"campaigns/customfields/{System.Uri.EscapeDataString(custom_field_id)}", custom_field, null, cancellationToken);
        }

        /// <summary>
        /// Custom Field Categories list
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<CustomFieldCategory>> CampaigncustomfieldcategoriesAsync(CancellationToken cancellationToken = default)
        {
            // Category list for campaign custom fields; it takes no filter.
            return GetAsync<ApiCollection<CustomFieldCategory>>("campaigns/customfields/categories", null, cancellationToken);
        }

        /// <summary>
        /// Single Fund
        /// </summary>
        /// <param name="fund_id">Fund identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<Fund> FundGetAsync(string fund_id, CancellationToken cancellationToken = default)
        {
            // The id must be non-null; it is escaped as one path segment.
            return GetAsync<Fund>($"funds/{System.Uri.EscapeDataString(fund_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Custom Fields list for Single Fund
        /// </summary>
        /// <param name="fund_id">Fund identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<CustomField>> FundcustomfieldlistSingleFundAsync(string fund_id, CancellationToken cancellationToken = default)
        {
            // Fund custom fields are read under the fund's path; writes use "funds/customfields".
            return GetAsync<ApiCollection<CustomField>>($"funds/{System.Uri.EscapeDataString(fund_id)}/customfields", null, cancellationToken);
        }

        /// <summary>
        /// Create Fund Custom Field
        /// </summary>
        /// <param name="customFieldAdd02"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<PostResponse> FundcustomfieldCreateAsync(CustomField customFieldAdd02 = null, CancellationToken cancellationToken = default)
        {
            // A null body is forwarded unchanged; the parent fund comes from the body's ParentId.
            return PostAsync<CustomField, PostResponse>("funds/customfields", customFieldAdd02, null, cancellationToken);
        }

        /// <summary>
        /// Remove Fund Custom Field
        /// </summary>
        /// <param name="custom_field_id">Custom field identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task FundcustomfieldDeleteAsync(string custom_field_id, CancellationToken cancellationToken = default)
        {
            // Removes by custom field id only.
            return DeleteAsync($"funds/customfields/{System.Uri.EscapeDataString(custom_field_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Edit Fund Custom Field
        /// </summary>
        /// <param name="custom_field_id">Custom field identifier</param>
        /// <param name="custom_field"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task FundcustomfieldEditAsync(string custom_field_id, CustomField custom_field = null, CancellationToken cancellationToken = default)
        {
            // Partial update of one fund custom field, addressed by its own id.
            return PatchAsync<CustomField>($"funds/customfields/{System.Uri.EscapeDataString(custom_field_id)}", custom_field, null, cancellationToken);
        }

        /// <summary>
        /// Custom Field Categories list
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<CustomFieldCategory>> FundcustomfieldcategoriesAsync(CancellationToken cancellationToken = default)
        {
            // Category list for fund custom fields.
            return GetAsync<ApiCollection<CustomFieldCategory>>("funds/customfields/categories", null, cancellationToken);
        }

        /// <summary>
        /// List Appeals
        /// </summary>
        /// <param name="date_added">Filters responses by the date each record was first added to Eltelix CRM for the organization. Records without a value in this field will not be returned with this filter.<br/>
        /// Format example: date_added=gt|2015-12-15  <br />
        /// Data type: date<br />
        /// Operator support: lt, gt<br />
        /// Accepted values: date as 'YYYY-MM-DD' or 'MM-DD-YYYY'</param>
        /// <param name="last_modified">Filters responses by the date of the last change to the record.  Records without a value in this property will not by returned with this filter.<br />
        /// Format example: date_added=gt|2015-12-15  <br />
        /// Data type: date<br />
        /// Operator support: lt, gt<br />
        /// Accepted values: date as 'YYYY-MM-DD' or 'MM-DD-YYYY'</param>
        /// <param name="sort_token">The format of the returned results.  Supported values depend on the area of Sky API within the request, and accepts a specific token indicating the associated search results format.</param>
        /// <param name="include_inactive">Allows the inclusion of inactive records in the returned response. Data type: boolean</param>
        /// <param name="limit">Limits the number of records returned in the paged response. Data type: integer<br />
        /// Minimum value: 1<br />
        /// Maximum value: 5000</param>
        /// <param name="offset">Provides a starting record in the list of returned records.  Used in paging of the response. Data type: integer</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<Appeal>> AppeallistAsync(string date_added = null, string last_modified = null, string sort_token = null, bool? include_inactive = null, int? limit = null, int? offset = null, CancellationToken cancellationToken = default)
        {
            // Only arguments that are non-null become query entries, so an omitted filter is left
            // out of the URL entirely instead of being sent empty.
            var query = new Dictionary<string, string>();
            // Filter strings are passed as given, operator included (for example "gt|2015-12-15");
            // nothing here checks the format.
            if (date_added != null)
                query.Add("date_added", date_added);

            if (last_modified != null)
                query.Add("last_modified", last_modified);

            if (sort_token != null)
                query.Add("sort_token", sort_token);

            // Invariant culture turns true into "True"; changing the formatting would change what
            // the server receives.
            if (include_inactive != null)
                query.Add("include_inactive", include_inactive.Value.ToString(CultureInfo.InvariantCulture));

            // Limit and offset are not range-checked here; a limit outside 1 to 5000 reaches the
            // server as is. Offset 100 with limit 50 asks for records 101 to 150.
            if (limit != null)
                query.Add("limit", limit.ToString());

            if (offset != null)
                query.Add("offset", offset.ToString());

            // Returns one page; callers page by raising offset until fewer than limit records come
            // back.
            return GetAsync<ApiCollection<Appeal>>("appeals", query, cancellationToken);
        }

        /// <summary>
        /// List Campaigns
        /// </summary>
        /// <param name="date_added">Filters responses by the date each record was first added to Eltelix CRM for the organization. Records without a value in this field will not be returned with this filter.<br/>
        /// Format example: date_added=gt|2015-12-15  <br />
        /// Data type: date<br />
        /// Operator support: lt, gt<br />
        /// Accepted values: date as 'YYYY-MM-DD' or 'MM-DD-YYYY'</param>
        /// <param name="last_modified">Filters responses by the date of the last change to the record.  Records without a value in this property will not by returned with this filter.<br />
        /// Format example: date_added=gt|2015-12-15  <br />
        /// Data type: date<br />
        /// Operator support: lt, gt<br />
        /// Accepted values: date as 'YYYY-MM-DD' or 'MM-DD-YYYY'</param>
        /// <param name="sort_token">The format of the returned results.  Supported values depend on the area of Sky API within the request, and accepts a specific token indicating the associated search results format.</param>
        /// <param name="include_inactive">Allows the inclusion of inactive records in the returned response. Data type: boolean</param>
        /// <param name="limit">Limits the number of records returned in the paged response. Data type: integer<br />
        /// Minimum value: 1<br />
        /// Maximum value: 5000</param>
        /// <param name="offset">Provides a starting record in the list of returned records.  Used in paging of the response. Data type: integer</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<Campaign>> CampaignlistAsync(string date_added = null, string last_modified = null, string sort_token = null, bool? include_inactive = null, int? limit = null, int? offset = null, CancellationToken cancellationToken = default)
        {
            // Same query rules as the appeal list: null arguments are left out of the URL.
            var query = new Dictionary<string, string>();
            if (date_added != null)
                query.Add("date_added", date_added);

            if (last_modified != null)
                query.Add("last_modified", last_modified);

            if (sort_token != null)
                query.Add("sort_token", sort_token);

            // Sent as "True" or "False" from invariant formatting.
            if (include_inactive != null)
                query.Add("include_inactive", include_inactive.Value.ToString(CultureInfo.InvariantCulture));

            // Not range-checked here; out-of-range values are left to the server.
            if (limit != null)
                query.Add("limit", limit.ToString());

            if (offset != null)
                query.Add("offset", offset.ToString());

            // Returns one page of campaigns.
            return GetAsync<ApiCollection<Campaign>>("campaigns", query, cancellationToken);
        }

        /// <summary>
        /// List Funds
        /// </summary>
        /// <param name="date_added">Filters responses by the date each record was first added to Eltelix CRM for the organization. Records without a value in this field will not be returned with this filter.<br/>
        /// Format example: date_added=gt|2015-12-15  <br />
        /// Data type: date<br />
        /// Operator support: lt, gt<br />
        /// Accepted values: date as 'YYYY-MM-DD' or 'MM-DD-YYYY'</param>
        /// <param name="last_modified">Filters responses by the date of the last change to the record.  Records without a value in this property will not by returned with this filter.<br />
        /// Format example: date_added=gt|2015-12-15  <br />
        /// Data type: date<br />
        /// Operator support: lt, gt<br />
        /// Accepted values: date as 'YYYY-MM-DD' or 'MM-DD-YYYY'</param>
        /// <param name="sort_token">The format of the returned results.  Supported values depend on the area of Sky API within the request, and accepts a specific token indicating the associated search results format.</param>
        /// <param name="include_inactive">Allows the inclusion of inactive records in the returned response. Data type: boolean</param>
        /// <param name="limit">Limits the number of records returned in the paged response. Data type: integer<br />
        /// Minimum value: 1<br />
        /// Maximum value: 5000</param>
        /// <param name="offset">Provides a starting record in the list of returned records.  Used in paging of the response. Data type: integer</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<Fund>> FundlistAsync(string date_added = null, string last_modified = null, string sort_token = null, bool? include_inactive = null, int? limit = null, int? offset = null, CancellationToken cancellationToken = default)
        {
            // Same query rules as the appeal list: null arguments are left out of the URL.
            var query = new Dictionary<string, string>();
            if (date_added != null)
                query.Add("date_added", date_added);

            if (last_modified != null)
                query.Add("last_modified", last_modified);

            if (sort_token != null)
                query.Add("sort_token", sort_token);

            // Sent as "True" or "False" from invariant formatting.
            if (include_inactive != null)
                query.Add("include_inactive", include_inactive.Value.ToString(CultureInfo.InvariantCulture));

            // Not range-checked here; out-of-range values are left to the server.
            if (limit != null)
                query.Add("limit", limit.ToString());

            if (offset != null)
                query.Add("offset", offset.ToString());

            // Returns one page of funds.
            return GetAsync<ApiCollection<Fund>>("funds", query, cancellationToken);
        }

        /// <summary>
        /// Attachments list for Single Appeal
        /// </summary>
        /// <param name="appeal_id">Appeal identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<Attachment>> AppealattachmentlistSingleappealAsync(string appeal_id, CancellationToken cancellationToken = default)
        {
            // Attachments are read under the appeal's path; create, edit and delete use
            // "appeals/attachments".
            return GetAsync<ApiCollection<Attachment>>($"appeals/{System.Uri.EscapeDataString(appeal_id)}/attachments", null, cancellationToken);
        }

        /// <summary>
        /// Create Appeal Attachment
        /// </summary>
        /// <param name="attachment"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<PostResponse> AppealattachmentCreateAsync(Attachment attachment = null, CancellationToken cancellationToken = default)
        {
            // A null body is forwarded unchanged; the owning appeal is identified from the body.
            return PostAsync<Attachment, PostResponse>("appeals/attachments", attachment, null, cancellationToken);
        }

        /// <summary>
        /// Remove Appeal Attachment
        /// </summary>
        /// <param name="attachment_id">Attachment identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task AppealattachmentDeleteAsync(string attachment_id, CancellationToken cancellationToken = default)
        {
            // Removes by attachment id only.
            return DeleteAsync($"appeals/attachments/{System.Uri.EscapeDataString(attachment_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Edit Appeal Attachment
        /// </summary>
        /// <param name="attachment_id">Attachment identifier</param>
        /// <param name="attachment"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task AppealattachmentEditAsync(string attachment_id, Attachment attachment = null, CancellationToken cancellationToken = default)
        {
            // Partial update addressed by attachment id.
            return PatchAsync<Attachment>($"appeals/attachments/{System.Uri.EscapeDataString(attachment_id)}", attachment, null, cancellationToken);
        }

        /// <summary>
        /// Attachments list for Single Campaign
        /// </summary>
        /// <param name="campaign_id">Campaign identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<Attachment>> CampaignattachmentlistSinglecampaignAsync(string campaign_id, CancellationToken cancellationToken = default)
        {
            // Attachments are read under the campaign's path; writes use "campaigns/attachments".
            return GetAsync<ApiCollection<Attachment>>($"campaigns/{System.Uri.EscapeDataString(campaign_id)}/attachments", null, cancellationToken);
        }

        /// <summary>
        /// Create Campaign Attachment
        /// </summary>
        /// <param name="attachmentAdd01"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<PostResponse> CampaignattachmentCreateAsync(Attachment attachmentAdd01 = null, CancellationToken cancellationToken = default)
        {
            // A null body is forwarded unchanged; the owning campaign is identified from the body.
            return PostAsync<Attachment, PostResponse>("campaigns/attachments", attachmentAdd01, null, cancellationToken);
        }

        /// <summary>
        /// Remove Campaign Attachment
        /// </summary>
        /// <param name="attachment_id">Attachment identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task CampaignattachmentDeleteAsync(string attachment_id, CancellationToken cancellationToken = default)
        {
            // Removes by attachment id only.
            return DeleteAsync($"campaigns/attachments/{System.Uri.EscapeDataString(attachment_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Edit Campaign Attachment
        /// </summary>
        /// <param name="attachment_id">Attachment identifier</param>
        /// <param name="attachment"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task CampaignattachmentEditAsync(string attachment_id, Attachment attachment = null, CancellationToken cancellationToken = default)
        {
            // Partial update addressed by attachment id.
            return PatchAsync<Attachment>($"campaigns/attachments/{System.Uri.EscapeDataString(attachment_id)}", attachment, null, cancellationToken);
        }

        /// <summary>
        /// Attachments list for Single Fund
        /// </summary>
        /// <param name="fund_id">Fund identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<Attachment>> FundattachmentlistSinglefundAsync(string fund_id, CancellationToken cancellationToken = default)
        {
            // Attachments are read under the fund's path; writes use "funds/attachments".
            return GetAsync<ApiCollection<Attachment>>($"funds/{System.Uri.EscapeDataString(fund_id)}/attachments", null, cancellationToken);
        }

        /// <summary>
        /// Create Fund Attachment
        /// </summary>
        /// <param name="attachmentAdd02"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<PostResponse> FundattachmentCreateAsync(Attachment attachmentAdd02 = null, CancellationToken cancellationToken = default)
        {
            // A null body is forwarded unchanged; the owning fund is identified from the body.
            return PostAsync<Attachment, PostResponse>("funds/attachments", attachmentAdd02, null, cancellationToken);
        }

        /// <summary>
        /// Remove Fund Attachment
        /// </summary>
        /// <param name="attachment_id">Attachment identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task FundattachmentDeleteAsync(string attachment_id, CancellationToken cancellationToken = default)
        {
            // Removes by attachment id only.
            return DeleteAsync($"funds/attachments/{System.Uri.EscapeDataString(attachment_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Edit Fund Attachment
        /// </summary>
        /// <param name="attachment_id">Attachment identifier</param>
        /// <param name="attachment"></param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task FundattachmentEditAsync(string attachment_id, Attachment attachment = null, CancellationToken cancellationToken = default)
        {
            // Partial update addressed by attachment id.
            return PatchAsync<Attachment>($"funds/attachments/{System.Uri.EscapeDataString(attachment_id)}", attachment, null, cancellationToken);
        }

        /// <summary>
        /// Custom Field Category Values list for Appeals
        /// </summary>
        /// <param name="category_name">Category name</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<string>> AppealcustomfieldcategoryvaluesAsync(string category_name = null, CancellationToken cancellationToken = default)
        {
            // With no category name the query stays empty and the request carries no filter.
            var query = new Dictionary<string, string>();
            // The name is sent as a query value, not escaped into the path, so spaces and symbols
            // are left to the query encoding of the base class.
            if (category_name != null)
                query.Add("category_name", category_name);

            return GetAsync<ApiCollection<string>>("appeals/customfields/categories/values", query, cancellationToken);
        }

        /// <summary>
        /// Custom Field Category Values list for Campaigns
        /// </summary>
        /// <param name="category_name">Category name</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<string>> CampaigncustomfieldcategoryvaluesAsync(string category_name = null, CancellationToken cancellationToken = default)
        {
            // With no category name the request carries no filter.
            var query = new Dictionary<string, string>();
            if (category_name != null)
                query.Add("category_name", category_name);

            return GetAsync<ApiCollection<string>>("campaigns/customfields/categories/values", query, cancellationToken);
        }

        /// <summary>
        /// Custom Field Category Values list for Funds
        /// </summary>
        /// <param name="category_name">Category name</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<string>> FundcustomfieldcategoryvaluesAsync(string category_name = null, CancellationToken cancellationToken = default)
        {
            // With no category name the request carries no filter.
            var query = new Dictionary<string, string>();
            if (category_name != null)
                query.Add("category_name", category_name);

            return GetAsync<ApiCollection<string>>("funds/customfields/categories/values", query, cancellationToken);
        }

        /// <summary>
        /// Goal Categories
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<ApiCollection<string>> GoalcategoriesAsync(CancellationToken cancellationToken = default)
        {
            // This path repeats "fundraising" under the base address, so the request goes to
            // "fundraising/v1/fundraising/goalcategories".
            return GetAsync<ApiCollection<string>>("fundraising/goalcategories", null, cancellationToken);
        }

        /// <summary>
        /// Get Package
        /// </summary>
        /// <param name="package_id">Package identifier</param>
        /// <returns>Success</returns>
        /// <exception cref="HttpClientBaseException">A server side error occurred.</exception>
        public Task<Package> PackageGetAsync(string package_id, CancellationToken cancellationToken = default)
        {
            // The id must be non-null; it is escaped as one path segment.
            return GetAsync<Package>($"packages/{System.Uri.EscapeDataString(package_id)}", null, cancellationToken);
        }

        /// <summary>
        /// Registers a document and returns its file definition; the file content itself is not
        /// sent by this call.
        /// </summary>
        public Task<FileDefinition> DocumentCreateAsync(NewDocumentInfo document, CancellationToken cancellationToken = default)
        {
            return PostAsync<NewDocumentInfo, FileDefinition>("documents", document, null, cancellationToken);
        }
    }
}
