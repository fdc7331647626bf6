using System;
using System.Globalization;
using System.Xml.Serialization;
using PriraTor.Connectors.DocuShare.Utils;

namespace PriraTor.Connectors.DocuShare.Library.Models
{
    /// <summary>
    /// Property set of a user, read from a "prop" element; unknown elements end up in Customs.
    /// </summary>
    [XmlRoot(ElementName = "prop")]
    public class User : CustomBase
    {
        /// <summary>
        /// The top-level element corresponding to this element contains a list of "ace" elements.
        /// Examples of principals are accessor, manager user.
        /// For example, an ace element can designate a group of access privileges for a user.
        /// Each "ace" element contains individual access privileges.
        /// </summary>
        [XmlArray(ElementName = "acl")]
        [XmlArrayItem(ElementName = "ace")]
        public AccessControlEntry[] ACL { get; set; }

        /// <summary>
        /// Kept as raw text; no format check is applied.
        /// </summary>
        [XmlElement(ElementName = "alternateEmail")]
        public string AlternateEmail { get; set; }

        ///<summary>
        /// Flag indicating whether attachments are submitted as URLs instead of binary data.
        /// Values are "true", "false", and "".
        ///</summary>
        [XmlElement(ElementName = "attachmentAsURL")]
        public string AttachmentAsURL { get; set; }

        ///<summary>
        /// Collection custom property.
        /// Flag indicating whether or not the collection has declared contributor.
        /// Values are "true", "false", and "".
        /// If the property does not exist in the collection, then "false" will be returned.
        ///</summary>
        [XmlElement(ElementName = "canDeclareIfContributor")]
        public string CanDeclareIfContributorString { get; set; }

        /// <summary>
        /// Reads false when the element is missing, as TestForTrue is given null then.
        /// </summary>
        [XmlIgnore]
        public bool CanDeclareIfContributor => CanDeclareIfContributorString.TestForTrue();

        /// <summary>
        /// Flag that indicates whether user's password needs to be changed at the next login.
        /// Values are "true", "false", and "".
        /// </summary>
        [XmlElement(ElementName = "changePasswordAtLogin")]
        public string ChangePasswordAtLoginString { get; set; }

        /// <summary>
        /// Reads false when the element is missing.
        /// </summary>
        [XmlIgnore]
        public bool ChangePasswordAtLogin => ChangePasswordAtLoginString.TestForTrue();

        /// <summary>
        /// Setting that identifies which character sets are available to the user on upload.
        /// </summary>
        [XmlElement(ElementName = "characterCode")]
        public string CharacterCode { get; set; }

        /// <summary>
        /// Kept as plain text here, unlike Collection, which reads children as a list of
        /// references.
        /// </summary>
        [XmlElement(ElementName = "children")]
        public string Children { get; set; }

        /// <summary>
        /// Client-assigned XML data associated with the user. 
        /// </summary>
        [XmlElement(ElementName = "client_data")]
        public string ClientData { get; set; }

        /// <summary>
        /// Default user collection space, if entered; otherwise, quota defined in DocuShare preferences.
        /// </summary>
        [XmlElement(ElementName = "contentSizeMBQuota")]
        public int? ContentSizeMBQuota { get; set; }

        /// <summary>
        /// Handle of the entity from which this user was copied.
        /// </summary>
        [XmlElement(ElementName = "copiedFrom")]
        public string CopiedFrom { get; set; }

        /// <summary>
        /// Raw date text; parsed on demand by CreationDate.
        /// </summary>
        [XmlElement(ElementName = "creationdate")]
        public string CreationDateString { get; set; }

        /// <summary>
        /// Null when the text is missing or matches none of the accepted formats.
        /// </summary>
        [XmlIgnore]
        public DateTime? CreationDate
        {
            get
            {
                // Exact invariant-culture parse; no local timezone adjustment is applied by this
                // style.
                if (!DateTime.TryParseExact(CreationDateString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    return null;
                return result;
            }
        }

        /// <summary>
        /// Free text, kept as sent.
        /// </summary>
        [XmlElement(ElementName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Name shown for the user.
        /// </summary>
        [XmlElement(ElementName = "displayname")]
        public string Displayname { get; set; }

        /// <summary>
        /// Nullable so a missing element reads as null instead of 0; non-numeric text makes
        /// deserialization fail.
        /// </summary>
        [XmlElement(ElementName = "docCountQuota")]
        public int? DocCountQuota { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "domain")]
        public string Domain { get; set; }

        /// <summary>
        /// Effective quota amount.
        /// </summary>
        [XmlElement(ElementName = "geteffectivequota")]
        public int? EffectiveQuota { get; set; }

        /// <summary>
        /// Kept as raw text; no format check is applied.
        /// </summary>
        [XmlElement(ElementName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "email_format")]
        public string EmailFormat { get; set; }

        /// <summary>
        /// User that owns the object or activies on the object.
        /// </summary>
        [XmlElement(ElementName = "entityowner")]
        public ReferenceContainter EntityOwner { get; set; }

        /// <summary>
        /// Raw date text; parsed on demand by ExpirationDate.
        /// </summary>
        [XmlElement(ElementName = "expiration_date")]
        public string ExpirationDateString { get; set; }

        /// <summary>
        /// Null when missing or unparseable, so callers cannot tell those two cases apart.
        /// </summary>
        [XmlIgnore]
        public DateTime? ExpirationDate
        {
            get
            {
                // Same formats and culture as the other date properties.
                if (!DateTime.TryParseExact(ExpirationDateString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    return null;
                return result;
            }
        }

        /// <summary>
        /// Number of times login attempt has failed. Returns 0 for non-User objects.
        /// </summary>
        [XmlElement(ElementName = "failedLoginCount")]
        public int? FailedLoginCount { get; set; }

        /// <summary>
        /// Value of the "firstname" property. Returns an empty string for non-User objects.
        /// </summary>
        [XmlElement(ElementName = "first_name")]
        public string FirstName { get; set; }

        ///<summary>
        /// Getremainingquota.
        ///</summary>
        [XmlElement(ElementName = "getremainingquota")]
        public int? RemainingQuota { get; set; }

        /// <summary>
        /// Handle reference of this user.
        /// </summary>
        [XmlElement(ElementName = "handle")]
        public ReferenceContainter Handle { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "homeSpace")]
        public string HomeSpace { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "home_page")]
        public string HomePage { get; set; }

        /// <summary>
        /// Flag that indicates whether user account is active. Values are "true", "false", and "".
        /// </summary>
        [XmlElement(ElementName = "isActive")]
        public string IsActiveString { get; set; }

        /// <summary>
        /// A missing element reads as inactive.
        /// </summary>
        [XmlIgnore]
        public bool IsActive => IsActiveString.TestForTrue();

        /// <summary>
        /// Flag that indicates whether interact is enabled.
        /// Values are true, false, and "".
        /// </summary>
        [XmlElement(ElementName = "isInteractEnabled")]
        public string IsInteractEnabledString { get; set; }

        /// <summary>
        /// Reads false when the element is missing.
        /// </summary>
        [XmlIgnore]
        public bool IsInteractEnabled => IsInteractEnabledString.TestForTrue();

        /// <summary>
        /// Flag indicating whether user administrator rights are viewable in the records management user interface.
        /// Values are "true", "false", and "".
        /// </summary>
        [XmlElement(ElementName = "isRMAdminEnabled")]
        public string IsRMAdminEnabledString { get; set; }

        /// <summary>
        /// Reads false when the element is missing.
        /// </summary>
        [XmlIgnore]
        public bool IsRMAdminEnabled => IsRMAdminEnabledString.TestForTrue();

        /// <summary>
        /// Raw flag text; read through IsRMContributorEnabled.
        /// </summary>
        [XmlElement(ElementName = "isRMContributorEnabled")]
        public string IsRMContributorEnabledString { get; set; }

        /// <summary>
        /// Reads false when the element is missing.
        /// </summary>
        [XmlIgnore]
        public bool IsRMContributorEnabled => IsRMContributorEnabledString.TestForTrue();

        /// <summary>
        /// Raw flag text; read through IsRMCoordinatorEnabled.
        /// </summary>
        [XmlElement(ElementName = "isRMCoordinatorEnabled")]
        public string IsRMCoordinatorEnabledString { get; set; }

        /// <summary>
        /// Reads false when the element is missing.
        /// </summary>
        [XmlIgnore]
        public bool IsRMCoordinatorEnabled => IsRMCoordinatorEnabledString.TestForTrue();

        /// <summary>
        /// Raw flag text; read through IsRecord.
        /// </summary>
        [XmlElement(ElementName = "isRecord")]
        public string IsRecordString { get; set; }
        /// <summary>
        /// Reads false when the element is missing.
        /// </summary>
        [XmlIgnore]
        public bool IsRecord => IsRecordString.TestForTrue();

        /// <summary>
        /// Raw flag text; unlike ClassSchema, the text is tested, not just presence.
        /// </summary>
        [XmlElement(ElementName = "isRoot")]
        public string IsRootString { get; set; }

        /// <summary>
        /// Reads false when the element is missing.
        /// </summary>
        [XmlIgnore]
        public bool IsRoot => IsRootString.TestForTrue();

        /// <summary>
        /// Raw flag text; read through JavascriptOn.
        /// </summary>
        [XmlElement(ElementName = "javascriptOn")]
        public string JavascriptOnString { get; set; }

        /// <summary>
        /// Reads false when the element is missing.
        /// </summary>
        [XmlIgnore]
        public bool JavascriptOn => JavascriptOnString.TestForTrue();

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "keywords")]
        public string Keywords { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "language")]
        public string Language { get; set; }

        /// <summary>
        /// Kept as raw text and never parsed as a date, unlike the other timestamps.
        /// </summary>
        [XmlElement(ElementName = "last_login")]
        public string LastLogin { get; set; }

        /// <summary>
        /// Raw date text; parsed on demand by LastModified.
        /// </summary>
        [XmlElement(ElementName = "getlastmodified")]
        public string LastModifiedString { get; set; }

        /// <summary>
        /// Null when missing or in an unrecognised format.
        /// </summary>
        [XmlIgnore]
        public DateTime? LastModified
        {
            get
            {
                // Same formats and culture as the other date properties.
                if (!DateTime.TryParseExact(LastModifiedString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    return null;
                return result;
            }
        }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "last_name")]
        public string LastName { get; set; }

        /// <summary>
        /// Raw date text; parsed on demand by LastSynchronized.
        /// </summary>
        [XmlElement(ElementName = "lastSynchronized")]
        public string LastSynchronizedString { get; set; }

        /// <summary>
        /// Null when missing or in an unrecognised format.
        /// </summary>
        [XmlIgnore]
        public DateTime? LastSynchronized
        {
            get
            {
                // Same formats and culture as the other date properties.
                if (!DateTime.TryParseExact(LastSynchronizedString, Converter.DATE_TIME_FORMATS, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                    return null;
                return result;
            }
        }

        /// <summary>
        /// Last time the user logged in. Returns 0 for non-User objects.
        /// </summary>
        [XmlElement(ElementName = "last_whats_new")]
        public string LastWhatsNew { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "layoutDefaults")]
        public string LayoutDefaults { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "locale")]
        public string Locale { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "mailstop")]
        public string MailStop { get; set; }

        /// <summary>
        /// User that modified the object.
        /// </summary>
        [XmlElement(ElementName = "modified_by")]
        public ReferenceContainter ModifiedBy { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "noEmailAgentNotifyFor")]
        public string NoEmailAgentNotifyFor { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "noSubscriptionNotifyFor")]
        public string NoSubscriptionNotifyFor { get; set; }

        /// <summary>
        /// XML element that contains a list of "ownedcontent" elements.
        /// </summary>
        [XmlElement(ElementName = "getownedcontent")]
        public string OwnedContent { get; set; }

        /// <summary>
        /// Kept as text, not a number.
        /// </summary>
        [XmlElement(ElementName = "pagingIncrement")]
        public string PagingIncrement { get; set; }

        /// <summary>
        /// List of parents. Only the first one is used for setting the parent.
        /// </summary>
        [XmlElement(ElementName = "parents")]
        public ReferenceContainter Parents { get; set; }

        /// <summary>
        /// Kept as raw text, as sent by the server.
        /// </summary>
        [XmlElement(ElementName = "password")]
        public string Password { get; set; }

        /// <summary>
        /// Kept as raw text and not parsed as a date.
        /// </summary>
        [XmlElement(ElementName = "passwordExpiration")]
        public string PasswordExpiration { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Kept as text; not turned into a boolean.
        /// </summary>
        [XmlElement(ElementName = "readyForDeclare")]
        public string ReadyForDeclare { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "remote_DN")]
        public string RemotedN { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "removetask")]
        public string RemoveTask { get; set; }

        /// <summary>
        /// Plain text here, while Collection maps the same element to a ResourceType object.
        /// </summary>
        [XmlElement(ElementName = "resourcetype")]
        public string ResourceType { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "rm_instance_handle")]
        public string RmInstanceHandle { get; set; }

        /// <summary>
        /// Message routing IDs to which user is subscribed.
        /// </summary>
        [XmlElement(ElementName = "routingIDs")]
        public string RoutingIDs { get; set; }

        /// <summary>
        /// Message routing options selected by the user.
        /// </summary>
        [XmlElement(ElementName = "routing_choice")]
        public string RoutingChoice { get; set; }

        /// <summary>
        /// Message routing template ID to be applied to subsequent result sets.
        /// </summary>
        [XmlElement(ElementName = "routing_template_id")]
        public string RoutingTemplateId { get; set; }

        /// <summary>
        /// If set to "true", this collection becomes the root collection for navigation purposes.
        /// </summary>
        [XmlElement(ElementName = "setroot")]
        public string SetRoot { get; set; }

        /// <summary>
        /// Sets the ID of the task description.
        /// If not specified, no comments will be added to the versions.
        /// If a value is specified (even the empty string for the default comment), a comment will be added.
        /// The value must be one of the values of the "removetask" field, or be the empty string.
        /// </summary>
        [XmlElement(ElementName = "settaskcomment")]
        public string SetTaskComment { get; set; }

        /// <summary>
        /// Server type and path to space object.
        /// </summary>
        [XmlElement(ElementName = "space")]
        public string Space { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "summary")]
        public string Summary { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Kept as text; not turned into a boolean.
        /// </summary>
        [XmlElement(ElementName = "useRichTextEdit")]
        public string UseRichTextEdit { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "userLevel")]
        public string UserLevel { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "username")]
        public string UserName { get; set; }

        /// <summary>
        /// Kept as raw text.
        /// </summary>
        [XmlElement(ElementName = "webdav_title")]
        public string WebdavTitle { get; set; }
    }
}
