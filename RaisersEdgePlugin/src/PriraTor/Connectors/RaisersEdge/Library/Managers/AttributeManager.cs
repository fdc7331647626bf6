/*
 * Manages attribute records in one attribute collection for one attribute record type, both fixed
 * at construction. Add, Find, Update and Delete act on that collection, and field values pass
 * through the item indexer via ConvertFieldEnum. Category is the only field translated along the
 * way. Written values are turned into a type id for the record type, and reads turn the stored id
 * back into its description through the session's attribute type server.
 */
using DRAVOLIN;
using System;
using PriraTor.Connectors.Sdk.Client;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    [Obfuscation(Exclude = true)]
    class AttributeOperationData : OperationData<AttributeFields> { }

    [Obfuscation(Exclude = true)]
    class AttributeManager
        : ManagerBase<IBBAttribute, AttributeOperationData, AttributeFields>
    {
        readonly IBBAttributesAPI _attributes;
        /// <summary>
        /// Passed with every Category write, so the given description is resolved to a type id
        /// within this record type.
        /// </summary>
        readonly bbAttributeRecordTypes _recordType;

        public AttributeManager(IContext context, RESession session, IBBAttributesAPI attributes, bbAttributeRecordTypes record_type)
            : base(context, session)
            => (_attributes, _recordType) = (attributes, record_type);

        public override IBBAttribute Add(AttributeOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Adding attribute");
            var item = _attributes.Add();
            UpdateFields(item, operation.FieldValues);
            return item;
        }

        public override IBBAttribute Find(Dictionary<AttributeFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for attribute");
            return FindMatchIn(_attributes.Cast<IBBAttribute>(), search_fields);
        }

        public override void Update(IBBAttribute item, AttributeOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Updating attribute");
            UpdateFields(item, operation.FieldValues);
        }

        public override void Delete(IBBAttribute item)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Deleting attribute");
            _attributes.Remove(item);
        }

        protected override void SetFieldValue(IBBAttribute item, AttributeFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Setting attribute field: Name='{field}' Value='{value}'");
            // Example: writing Category with value "X" stores GetAttributeTypeID("X", record type)
            // in the type id field. The value is first converted to a string, so non-string input
            // is looked up by its string form. All other fields are written unchanged.
            item[ConvertFieldEnum(field)] = field == AttributeFields.Category
                ? Session.AttributeTypeServer.GetAttributeTypeID(Convert.ToString(value), _recordType)
                : value;
        }

        protected override object GetFieldValue(IBBAttribute item, AttributeFields field)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting attribute field: Name='{field}'");

            if (field == AttributeFields.Category)
            {
                // The stored type id is cast to string and then parsed, so the field must hold a
                // numeric string. A non-string value throws InvalidCastException, a null value
                // makes the parse throw ArgumentNullException, and non-digits throw
                // FormatException.
                var category_id = int.Parse((string)item[EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID]);
                return Session.AttributeTypeServer.GetAttributeTypeDescription(category_id);
            }

            return item[ConvertFieldEnum(field)];
        }

        /// <summary>
        /// Category maps to the type id field; SetFieldValue writes the id of the given description
        /// for this manager's record type, as GetFieldValue reads the description back.
        /// </summary>
        private static EattributeFields ConvertFieldEnum(AttributeFields enum_value)
        {
            switch (enum_value)
            {
                case AttributeFields.Category:
                    return EattributeFields.Attribute_fld_ATTRIBUTETYPES_ID;

                case AttributeFields.Description:
                    return EattributeFields.Attribute_fld_VALUE;

                case AttributeFields.Date:
                    return EattributeFields.Attribute_fld_ATTRIBUTEDATE;
                    
                case AttributeFields.Comments:
                    return EattributeFields.Attribute_fld_COMMENTS;

                default:
                    throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(AttributeFields));
            }
        }
    }
}
