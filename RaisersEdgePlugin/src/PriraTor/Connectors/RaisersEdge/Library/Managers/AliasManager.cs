/*
 * Handles the aliases held in one alias collection given at construction, and declares the field
 * bag used to request alias operations. Add creates an alias in the collection and writes the
 * requested values. Find passes every alias to the base class matcher, Update rewrites fields, and
 * Delete removes the alias. All field access goes through the item indexer, keyed by
 * ConvertFieldEnum.
 */
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    /// <summary>
    /// Adds no members of its own; it only fixes the operation's field type to AliasFields.
    /// </summary>
    [Obfuscation(Exclude = true)]
    class AliasOperationData : OperationData<AliasFields> { }

    [Obfuscation(Exclude = true)]
    class AliasManager
        : ManagerBase<CAlias, AliasOperationData, AliasFields>
    {
        readonly CAliases _aliases;

        public AliasManager(IContext context, RESession session, CAliases aliases)
            : base(context, session)
            => (_aliases) = (aliases);

        public override CAlias Add(AliasOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Adding alias");
            var item = _aliases.Add();
            UpdateFields(item, operation.FieldValues);
            return item;
        }

        public override CAlias Find(Dictionary<AliasFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for alias");
            // Searches the whole alias collection, handing each alias cast to CAlias to the base
            // matcher and returning the matcher's result unchanged.
            return FindMatchIn(_aliases.Cast<CAlias>(), search_fields);
        }

        public override void Update(CAlias item, AliasOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Updating alias");
            UpdateFields(item, operation.FieldValues);
        }

        public override void Delete(CAlias item)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Deleting alias");
            _aliases.Remove(item);
        }

        protected override void SetFieldValue(CAlias item, AliasFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Setting alias field: Name='{field}' Value='{value}'");
            item[ConvertFieldEnum(field)] = value;
        }

        protected override object GetFieldValue(CAlias item, AliasFields field)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting alias field: Name='{field}'");
            return item[ConvertFieldEnum(field)];
        }
                
        /// <summary>
        /// Only two alias fields are mapped, and both map onto constituent field identifiers: Alias
        /// goes to the key name field and Type to the alias type field. Any other value throws
        /// InvalidEnumArgumentException, so reading or writing it fails.
        /// </summary>
        private static ECONSTITUENTFields ConvertFieldEnum(AliasFields enum_value)
        {
            switch (enum_value)
            {
                case AliasFields.Alias:
                    return ECONSTITUENTFields.ALIAS_fld_KEY_NAME;
                case AliasFields.Type:
                    return ECONSTITUENTFields.ALIAS_fld_ALIAS_TYPE;
                default:
                    throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(AliasFields));
            }
        }
    }
}
