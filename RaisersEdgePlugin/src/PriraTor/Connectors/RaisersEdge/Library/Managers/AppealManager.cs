/*
 * Manages appeal records tied to one constituent, using the appeal collection and the constituent
 * supplied at construction. Add creates an appeal in the collection, stamps it with the
 * constituent's id and then applies the requested fields. Find, Update and Delete work on that
 * same collection, and every field read or write is routed through ConvertFieldEnum to the item
 * indexer. The constituent is used only to supply that id.
 */
using DRAVOLIN;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    [Obfuscation(Exclude = true)]
    class AppealOperationData : OperationData<AppealFields> { }

    [Obfuscation(Exclude = true)]
    class AppealManager
        : ManagerBase<CConstitAppeal, AppealOperationData, AppealFields>
    {
        /// <summary>
        /// Read only in Add, where its Id is copied onto each new appeal at the moment the appeal
        /// is created.
        /// </summary>
        readonly Constituent _constituent;
        readonly CConstitAppeals _appeals;

        public AppealManager(
            IContext context, RESession session, 
            Constituent constituent, CConstitAppeals appeals)
            : base(context, session)
        {
            _constituent = constituent;
            _appeals = appeals;
        }

        public override CConstitAppeal Add(AppealOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Adding appeal");

            var item = _appeals.Add();
            // The constituent id is written before the requested fields and has no AppealFields
            // counterpart in ConvertFieldEnum. Operation field values therefore cannot overwrite
            // it through the field mapping, and appeals added here belong to the manager's
            // constituent.
            item[ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_CONSTIT_ID] = _constituent.Id;
            UpdateFields(item, operation.FieldValues);
            return item;
        }

        public override void Delete(CConstitAppeal item)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Deleting appeal");
            _appeals.Remove(item);
        }

        public override CConstitAppeal Find(Dictionary<AppealFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for appeal");
            // Matching covers only the appeals already in this constituent's collection, each cast
            // to CConstitAppeal for the base matcher.
            return FindMatchIn(_appeals.Cast<CConstitAppeal>(), search_fields);
        }

        public override void Update(CConstitAppeal item, AppealOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Updating appeal");
            UpdateFields(item, operation.FieldValues);
        }

        protected override object GetFieldValue(CConstitAppeal item, AppealFields field)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting appeal field: Name='{field}'");
            return item[ConvertFieldEnum(field)];
        }

        protected override void SetFieldValue(CConstitAppeal item, AppealFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Setting appeal field: Name='{field}' Value='{value}'");
            item[ConvertFieldEnum(field)] = value;
        }

        /// <summary>
        /// Maps each of the ten appeal fields onto its library identifier. For example, AppealId
        /// and PackageId map to the appeal and package fields, and MailingId maps to the mailing id
        /// field. A value outside these cases throws InvalidEnumArgumentException, and both field
        /// accessors pass that exception on.
        /// </summary>
        private static ECONSTITUENT_APPEALSFields ConvertFieldEnum(AppealFields enum_value)
        {
            switch (enum_value)
            {
                case AppealFields.AppealId:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Appeal;

                case AppealFields.PackageId:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Package;

                case AppealFields.Date:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_DATE;

                case AppealFields.Response:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_Response;

                case AppealFields.TotalGiven:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_TotalGiven;

                case AppealFields.MarketingSegment:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MarketingSegment;

                case AppealFields.MarketingSourceCode:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MarketingSourceCode;

                case AppealFields.MailingId:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_MailingID;

                case AppealFields.FinderNumber:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_FinderNumber;

                case AppealFields.Comments:
                    return ECONSTITUENT_APPEALSFields.CONSTITUENT_APPEALS_fld_COMMENTS;

                default:
                    throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(AppealFields));
            }
        }
    }
}
