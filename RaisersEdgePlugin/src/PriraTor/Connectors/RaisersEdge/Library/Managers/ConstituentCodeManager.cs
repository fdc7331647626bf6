/*
 * Applies constituent code operations to one record's constituent code collection. Entries are
 * added, found, updated or removed, and every field read or write goes through ConvertFieldEnum to
 * the collection's own field ids. ConstituentManager.Update builds this manager over the record's
 * ConstituentCodes and runs ExecuteAll on the operation's codes before it saves the record.
 * Nothing here calls Save, so changes last only if that later Save succeeds. The only state held
 * is the collection reference.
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
    class ConstituentCodeOperationData : OperationData<ConstituentCodeFields> { }

    /// <summary>
    /// Manages the constituent code entries in one collection supplied by the caller.
    /// </summary>
    [Obfuscation(Exclude = true)]
    class ConstituentCodeManager
        : ManagerBase<CConstituentCode, ConstituentCodeOperationData, ConstituentCodeFields>
    {
        readonly CConstituentCodes _constituentCodes;

        /// <summary>
        /// The collection is kept by reference, so every change lands directly on the caller's
        /// collection.
        /// </summary>
        public ConstituentCodeManager(IContext context, RESession session, CConstituentCodes constituent_codes)
            : base(context, session)
            => (_constituentCodes) = (constituent_codes);

        public override CConstituentCode Add(ConstituentCodeOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Adding constituent code");
            // The new code is added before its fields are set. A failing field write leaves the
            // entry in the collection.
            var item = _constituentCodes.Add();
            UpdateFields(item, operation.FieldValues);
            return item;
        }

        public override CConstituentCode Find(Dictionary<ConstituentCodeFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for constituent code");
            // Only entries already in this collection are searched. Cast turns the collection into
            // the typed sequence that FindMatchIn takes.
            return FindMatchIn(_constituentCodes.Cast<CConstituentCode>(), search_fields);
        }

        public override void Update(CConstituentCode item, ConstituentCodeOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Updating constituent code");
            UpdateFields(item, operation.FieldValues);
        }

        public override void Delete(CConstituentCode item)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Deleting constituent code");
            // An item returned by Find on this manager comes from this same collection.
            _constituentCodes.Remove(item);
        }

        protected override void SetFieldValue(CConstituentCode item, ConstituentCodeFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Setting constituent code field: Name='{field}' Value='{value}'");
            // ConvertFieldEnum runs before the indexer write, so an unmapped field throws and the
            // entry keeps its earlier value.
            item[ConvertFieldEnum(field)] = value;
        }

        protected override object GetFieldValue(CConstituentCode item, ConstituentCodeFields field)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting constituent code field: Name='{field}'");
            return item[ConvertFieldEnum(field)];
        }

        /// <summary>
        /// Description maps to the CODE field, so a Find on Description compares against the stored
        /// code. DateFrom and DateTo bound the period the code covers. Other values throw.
        /// </summary>
        private static ECONSTITUENT_CODEFields ConvertFieldEnum(ConstituentCodeFields enum_value)
        {
            switch (enum_value)
            {
                case ConstituentCodeFields.Description:
                    return ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_CODE;

                case ConstituentCodeFields.DateFrom:
                    return ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_DATE_FROM;

                case ConstituentCodeFields.DateTo:
                    return ECONSTITUENT_CODEFields.CONSTITUENT_CODE_fld_DATE_TO;

                default:
                    // The exception carries the unmapped value as an int, so the log shows which
                    // number had no mapping.
                    throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(ConstituentCodeFields));
            }
        }
    }
}
