/*
 * Builds OdbcLookupSettings objects from the ODBC properties of a KfiField (lookup, validation or
 * output side), a DiscoveryProfile or a KfiPoint. Each factory copies its source's properties into
 * a new settings object and then, if the caller asks for it, passes that object to
 * ReplacePlaceholdersInOdbcLookupSettings. That method edits SqlStatement in place. It expands
 * placeholders only when LookupType is SQLStatement or StoredProcedure, so the lookup type set by
 * the factory decides whether replacement has any effect.
 */
using GalmeVik.Settings;
using PriraTor.Models;
using GalmeVik.Common;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.KFI
{
    /// <summary>
    /// Represents the collection of properties relevant to DI ODBC lookup.
    /// </summary>
    internal class OdbcLookupSettings
    {
        public string DataSourceName { get; set; }
        public bool UseLookup { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string SqlStatement { get; set; }
        public string FallbackSearch { get; set; }
        /// <summary>
        /// LookupType is the only value ReplacePlaceholdersInOdbcLookupSettings tests to decide
        /// whether placeholders in SqlStatement are expanded.
        /// </summary>
        public OdbcLookupTypes LookupType { get; set; }
        public OdbcImageReturnTypes ImageReturnType { get; set; }
        /// <summary>
        /// Only CreateFieldOdbcLookupSettings fills the output-parameter properties, FallbackSearch
        /// and FieldValueOverride; every other factory leaves them at their defaults (false, null
        /// or zero).
        /// </summary>
        public bool UseOutputParameter { get; set; }
        public string OutputParameterName { get; set; }
        public int OutputParameterSize { get; set; }
        public OdbcParameterTypes OutputParameterType { get; set; }
        public string FieldValueOverride { get; set; }
    }

    internal static class KfiOdbc
    {
        /// <summary>
        /// Copies the field's lookup-side ODBC properties. This is the only factory that fills
        /// every property of OdbcLookupSettings.
        /// </summary>
        public static OdbcLookupSettings CreateFieldOdbcLookupSettings(KfiField field, bool replace_placeholders = false, ReplacePlaceholderSettings replace_settings = null)
        {
            var settings = new OdbcLookupSettings
            {
                DataSourceName = field.OdbcDSN,
                LookupType = field.RebuildOdbcLookupList,
                UserId = field.OdbcUserID,
                Password = field.OdbcPassword,
                SqlStatement = field.OdbcSQLStatement,
                FallbackSearch = field.OdbcFallbackSearch,
                UseLookup = field.OdbcViaLookup,
                ImageReturnType = field.OdbcImageRetrievalOption,
                UseOutputParameter = field.UseOdbcOutputParameter,
                OutputParameterName = field.OdbcOutputParameterName,
                OutputParameterSize = field.OdbcOutputParameterSize,
                OutputParameterType = field.OdbcOutputParameterType,
                FieldValueOverride = field.OdbcFieldValue
            };

            // Replacement runs after the initializer, so it sees the final LookupType. When
            // replace_placeholders is false, SqlStatement keeps the field's value exactly,
            // including null.
            if (replace_placeholders)
                ReplacePlaceholdersInOdbcLookupSettings(settings, replace_settings);

            return settings;
        }

        /// <summary>
        /// Reads the field's Validate-prefixed properties. Validation settings carry
        /// ImageReturnType but no output parameter, fallback search or value override.
        /// </summary>
        public static OdbcLookupSettings CreateFieldOdbcValidationSettings(KfiField field, bool replace_placeholders = false, ReplacePlaceholderSettings replace_settings = null)
        {
            var settings = new OdbcLookupSettings
                {
                    DataSourceName = field.ValidateOdbcDSN,
                    UseLookup = field.ValidateOdbcViaLookup,
                    UserId = field.ValidateOdbcUserid,
                    Password = field.ValidateOdbcPassword,
                    SqlStatement = field.ValidateOdbcSQLStatement,
                    LookupType = field.RebuildValidateOdbcLookupList,
                    ImageReturnType = field.ValidateOdbcImageRetrievalOption
                };

            if (replace_placeholders)
                ReplacePlaceholdersInOdbcLookupSettings(settings, replace_settings);
            
            return settings;
        }

        /// <summary>
        /// Reads the field's Output-prefixed properties. ImageReturnType stays at its default here
        /// as well.
        /// </summary>
        public static OdbcLookupSettings CreateFieldOdbcOutputSettings(KfiField field, bool replace_placeholders = false, ReplacePlaceholderSettings replace_settings = null)
        {
            var settings = new OdbcLookupSettings
            {
                DataSourceName = field.OutputOdbcDSN,
                UseLookup = field.OutputOdbcViaLookup,
                UserId = field.OutputOdbcUserid,
                Password = field.OutputOdbcPassword,
                SqlStatement = field.OutputOdbcSQLStatement,
                LookupType = field.RebuildOutputOdbcLookupList,
            };

            if (replace_placeholders)
                ReplacePlaceholdersInOdbcLookupSettings(settings, replace_settings);

            return settings;
        }

        /// <summary>
        /// Same shape as the output factory, filled from the discovery profile instead of a field.
        /// </summary>
        public static OdbcLookupSettings CreateDiscoveryOdbcSettings(DiscoveryProfile discovery_profile, bool replace_placeholders = false, ReplacePlaceholderSettings replace_settings = null)
        {
            var settings = new OdbcLookupSettings
            {
                DataSourceName = discovery_profile.DiscoveryOdbcDSN,
                UseLookup = discovery_profile.DiscoveryOdbcViaLookup,
                UserId = discovery_profile.DiscoveryOdbcUserid,
                Password = discovery_profile.DiscoveryOdbcPassword,
                SqlStatement = discovery_profile.DiscoveryOdbcSQLStatement,
                LookupType = discovery_profile.RebuildDiscoveryOdbcLookupList,
            };

            if (replace_placeholders)
                ReplacePlaceholdersInOdbcLookupSettings(settings, replace_settings);

            return settings;
        }

        /// <summary>
        /// LookupType is fixed to Query, so a requested replacement only passes the SQL through
        /// NonNull and expands no placeholders.
        /// </summary>
        public static OdbcLookupSettings CreateRegoPointOdbcLookupSettings(KfiPoint rego_point, bool replace_placeholders = false, ReplacePlaceholderSettings replace_settings = null)
        {
            var settings = new OdbcLookupSettings
                {
                    DataSourceName = rego_point.OdbcDSN,
                    UseLookup = rego_point.OdbcViaLookup,
                    UserId = rego_point.OdbcUserID,
                    Password = rego_point.OdbcPassword,
                    SqlStatement = rego_point.OdbcSQLStatement,
                    LookupType = OdbcLookupTypes.Query
                };

            if (replace_placeholders)
                ReplacePlaceholdersInOdbcLookupSettings(settings, replace_settings);

            return settings;
        }

        /// <summary>
        /// Changes the given settings object in place and returns nothing, so callers read the
        /// result from the same instance.
        /// </summary>
        public static void ReplacePlaceholdersInOdbcLookupSettings(OdbcLookupSettings lookup_settings, ReplacePlaceholderSettings replace_settings)
        {
            // NonNull runs for every lookup type, so SqlStatement is reassigned at the end even
            // when no placeholders are expanded.
            var replaced_sql = lookup_settings.SqlStatement.NonNull();

            // Only in this branch is replace_settings used, cloned through CloneForOdbc before the
            // replacement call.
            if (lookup_settings.LookupType == OdbcLookupTypes.SQLStatement || lookup_settings.LookupType == OdbcLookupTypes.StoredProcedure)
                replaced_sql = KfiUtil.ReplacePlaceholders(replaced_sql, replace_settings.CloneForOdbc());

            lookup_settings.SqlStatement = replaced_sql;
        }
    }
}
