/*
 * Implements the Raiser's Edge constituent upload action for a connector host. It publishes two
 * output settings, a nested tree of upload field definitions, and a constituent lookup for the
 * Constituent ID field, then applies one captured document's values to one constituent. The eleven
 * ObjectFieldsBuilder registries are filled in the constructor and afterwards only read:
 * UploadFieldsBuilder reads them when it builds the definition tree, and UploadFieldsReader reads
 * them when it parses captured values. A builder's display names are therefore the contract
 * between the definition side and the parsing side. BrowseStaticFieldValue and UploadDocument both
 * get their RESession from the Connector passed to the constructor, and both turn any exception
 * into a Failure result with a user error message.
 */
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.RaisersEdge.Library.Managers;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using System;
using AttributeFields = PriraTor.Connectors.RaisersEdge.Library.Managers.AttributeFields;
using System.Collections.Generic;
using System.Linq;
using EnumUtil = PriraTor.PluginUtils.Common.EnumUtil;
using NaturalComparer = GalmeVik.Common.NaturalComparer;

namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
    /// <summary>
    /// Upload action that files a document against one constituent record. It reads the captured
    /// index fields into a ConstituentOperationData tree, creates or updates the constituent
    /// through ConstituentManager, adds Record ID and Constituent ID as document references, and
    /// can copy the document into a per-constituent folder. Each call to UploadDocument opens and
    /// disposes its own Constituent object.
    /// </summary>
    [ActionDescriptor("Constituent", "Constituent")]
    internal class ConstituentUploadProvider : IUploadDocument
    {
        //
        // Upload settings
        //
        private const string OUTPUT_DIRECTORY_PARAM_ID = "OutputDirectory";
        /// <summary>
        /// Shown with the Output Directory setting. UploadDocument tests the entered value with
        /// String.IsNullOrEmpty only, so a value made only of spaces counts as a directory and the
        /// copy is attempted.
        /// </summary>
        private const string OUTPUT_DIRECTORY_DESCRIPTION = "Enter the output directory to use for file output, or leave blank to ignore.";
        private const string OUTPUT_DIRECTORY_DEFAULT = "";
        //
        private const string OUTPUT_SUBFOLDER_PARAM_ID = "OutputSubfolder";
        /// <summary>
        /// Shown with the Output Subfolder setting. Blanking the subfolder does not stop the copy;
        /// only an empty Output Directory does that.
        /// </summary>
        private const string OUTPUT_SUBFOLDER_DESCRIPTION = "Enter the subfolder name to use for file output, or leave blank to ignore.";
        /// <summary>
        /// Default for the Output Subfolder text setting. Each token names a constituent property
        /// that is filled in per upload, so different records produce different folder names. The
        /// token text has to match what ConstituentPlaceholderReplacer recognises.
        /// </summary>
        private const string OUTPUT_SUBFOLDER_DEFAULT = "{Constituent:SortName} - {Constituent:ConstituentID} [{Constituent:RecordID}]";
        //
        // Upload fields
        //
        private const string ACTION_TEMPLATE = "Action";
        /// <summary>
        /// Each captured child set reports one of these template names as Definition.TemplateName,
        /// and every reader switch compares against the same constants. Changing a value here
        /// therefore changes the definition and the matching together. A child set that still
        /// carries an old name reaches a default branch and throws, or is passed over when it sits
        /// under an ordinary address.
        /// </summary>
        private const string ADDRESS_TEMPLATE = "Address";
        /// <summary>
        /// Also used as the display name of the alias text field, so the Alias template contains a
        /// field named Alias.
        /// </summary>
        private const string ALIAS_TEMPLATE = "Alias";
        /// <summary>
        /// Appeal children are read only at the top level; no nested list uses this template.
        /// </summary>
        private const string APPEAL_TEMPLATE = "Appeal";
        /// <summary>
        /// The attribute template appears at four levels: the root, under each address, under each
        /// action and under the preferred address. ReadAttributeFields reads every one of them with
        /// the same builder.
        /// </summary>
        private const string ATTRIBUTE_TEMPLATE = "Attribute";
        /// <summary>
        /// Only the top-level Constituent Codes list uses this template.
        /// </summary>
        private const string CONST_CODE_TEMPLATE = "Constituent Code";
        /// <summary>
        /// Notes appear at the top level and inside each action, and both are read with the same
        /// note builder.
        /// </summary>
        private const string NOTE_TEMPLATE = "Note";
        /// <summary>
        /// Phone templates exist only beneath an ordinary address or the preferred address. A phone
        /// child at the top level throws in UploadDocument's default branch.
        /// </summary>
        private const string PHONE_TEMPLATE = "Phone";
        /// <summary>
        /// Remindees are read only by ReadActionFields, into the action's own Remindees list.
        /// </summary>
        private const string REMINDEE_TEMPLATE = "Remindee";
        // 
        private const string ACTIONS_FIELD = "Action";
        /// <summary>
        /// These are the list set names. Apart from Preferred Address, none of them is compared
        /// anywhere: the readers dispatch on each child's template name, never on the name of the
        /// list holding it.
        /// </summary>
        private const string ADDRESSES_FIELD = "Addresses";
        private const string ALIASES_FIELD = "Aliases";
        private const string APPEALS_FIELD = "Appeals";
        /// <summary>
        /// Also used as the name of the nested attribute lists under addresses, actions and the
        /// preferred address.
        /// </summary>
        private const string ATTRIBUTES_FIELD = "Attributes";
        private const string CONST_CODES_FIELD = "Constituent Codes";
        /// <summary>
        /// Also the display name of the note body field in the note builder, so a note template
        /// holds a field called Notes inside a list called Notes.
        /// </summary>
        private const string NOTES_FIELD = "Notes";
        /// <summary>
        /// Used for the nested phone lists under both ordinary and preferred addresses.
        /// </summary>
        private const string PHONES_FIELD = "Phones";
        /// <summary>
        /// The one list name the code looks up. UploadDocument fetches this set by name, reads it
        /// with ReadPreferredAddressFields and then skips it in the general loop. It is also the
        /// name given to the preferred address builder.
        /// </summary>
        private const string PREFERRED_ADDRESS_FIELD = "Preferred Address";
        /// <summary>
        /// The nested remindee list exists only inside the action template.
        /// </summary>
        private const string REMINDEES_FIELD = "Remindees";
        // Constituent Managers
        private const string OBJECT_ACTION = "Object Action";
        /// <summary>
        /// Its value is a comma-separated list of display names from the same object.
        /// ApplyObjectDataFields turns those names into SearchFields keys.
        /// </summary>
        private const string SEARCH_FIELDS = "Search Fields";
        //
        // Field types
        //
        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        /// <summary>
        /// These strings serve as the names offered in field type lists and as the case labels in
        /// ConvertUploadFieldToValue, which picks a conversion from the field's SelectedType.
        /// </summary>
        private const string CURRENCY_FIELD_TYPE = "Currency";
        /// <summary>
        /// DATE_FIELD_TYPE also serves as the display name of the Date fields in the action,
        /// appeal, attribute and note builders.
        /// </summary>
        private const string DATE_FIELD_TYPE = "Date";
        /// <summary>
        /// Integer fields go through StringConverter.ConvertToInteger. The constituent addressee
        /// ID, the constituent salutation ID and the remindee user ID use this type.
        /// </summary>
        private const string INTEGER_FIELD_TYPE = "Integer";
        /// <summary>
        /// String fields are passed through unchanged; this is the only type with no conversion
        /// step and so no conversion error.
        /// </summary>
        private const string STRING_FIELD_TYPE = "String";
        //
        private static string[] COMMON_FIELD_TYPES = { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE, DATE_FIELD_TYPE, INTEGER_FIELD_TYPE };
        /// <summary>
        /// Each single-type array offers one choice, and it matches the selected type passed
        /// alongside it. As a result, every field except Attribute Description is defined with
        /// exactly one permitted type.
        /// </summary>
        private static string[] BOOLEAN_ONLY_FIELD_TYPES = { BOOLEAN_FIELD_TYPE };
        private static string[] CURRENCY_ONLY_FIELD_TYPES = { CURRENCY_FIELD_TYPE };
        private static string[] DATE_ONLY_FIELD_TYPES = { DATE_FIELD_TYPE };
        private static string[] INTEGER_ONLY_FIELD_TYPES = { INTEGER_FIELD_TYPE };
        private static string[] STRING_ONLY_FIELD_TYPES = { STRING_FIELD_TYPE };
        //
        private readonly ObjectFieldsBuilder<ActionFields> _actionFieldBuilder;
        /// <summary>
        /// One builder per object kind. Each builder maps display names to an enum member plus
        /// field settings. UploadFieldsBuilder and UploadFieldsReader both read them through their
        /// parent reference, so the builders must be complete before either nested class is used;
        /// the constructor fills them all first.
        /// </summary>
        private readonly ObjectFieldsBuilder<AddressFields> _addressFieldBuilder;
        private readonly ObjectFieldsBuilder<AliasFields> _aliasFieldBuilder;
        private readonly ObjectFieldsBuilder<AppealFields> _appealFieldBuilder;
        private readonly ObjectFieldsBuilder<AttributeFields> _attributeFieldBuilder;
        private readonly ObjectFieldsBuilder<ConstituentFields> _constituentFieldBuilder;
        private readonly ObjectFieldsBuilder<ConstituentCodeFields> _constituentCodeFieldBuilder;
        private readonly ObjectFieldsBuilder<NoteFields> _noteFieldBuilder;
        /// <summary>
        /// Phones use AddressPhoneFields, and this one builder serves phones under ordinary
        /// addresses and under the preferred address.
        /// </summary>
        private readonly ObjectFieldsBuilder<AddressPhoneFields> _phoneFieldBuilder;
        /// <summary>
        /// A second builder over AddressFields. It registers the same fields as the address builder
        /// except the three Copy Preferred flags, so those names throw as invalid fields inside the
        /// preferred address.
        /// </summary>
        private readonly ObjectFieldsBuilder<AddressFields> _preferredAddressFieldBuilder;
        private readonly ObjectFieldsBuilder<ActionRemindeeFields> _remindeeFieldBuilder;

        //
        // Connector types
        //
        private readonly Connector _connector;

        /// <summary>
        /// Builds the upload field definition tree from the parent's object builders. Nested child
        /// lists (attributes, phones, notes, remindees) are added as repeatable field sets with a
        /// single template each.
        /// </summary>
        class UploadFieldsBuilder
        {
            /// <summary>
            /// A nested class can reach the parent's private builder fields, and that is all this
            /// reference is used for.
            /// </summary>
            private readonly ConstituentUploadProvider _parent;

            public UploadFieldsBuilder(ConstituentUploadProvider parent)
            {
                _parent = parent;
            }

            /// <summary>
            /// Returns false and leaves the definition untouched when a field with that name
            /// already exists, so appending the same builder twice gives no duplicates.
            /// </summary>
            static bool TryAddField(IFieldSetDefinition definition, string name, string default_value, bool default_to_static_value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required_default, bool is_custom_lookup)
            {
                // Names are compared as whole display names within one field set. Object Action is
                // added before the builder fields, so a builder field that used the name Object
                // Action or Search Fields would be skipped here and never defined.
                if (definition.Contains(name))
                {
                    // Returning early keeps the first definition's settings; a later call with
                    // different settings for the same name has no effect.
                    return false;
                }
                //
                definition.AddField(name, default_value, default_to_static_value, field_types, selected_type, system_max_length, user_max_length_default, value_required_default, is_custom_lookup);
                return true;
            }

            /// <summary>
            /// Appends Object Action, then Search Fields when requested, then every builder field,
            /// in that order.
            /// </summary>
            void TryAppendObjectFields<T>(ObjectFieldsBuilder<T> object_fields, bool include_search_field, IFieldSetDefinition definition)
            {
                // Object Action is added first so that it comes before the object's own fields. It
                // is free text that must later parse to a ManagerActions name.
                TryAddField(definition, OBJECT_ACTION, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);

                // Search Fields is offered only where an existing child object can be matched. The
                // constituent is looked up by ID instead.
                if (include_search_field)
                {
                    // Search Fields is plain text with no limits and is not required; its contents
                    // are checked only at upload time.
                    TryAddField(definition, SEARCH_FIELDS, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
                }

                // The name written here is the same key that the reader later looks up in
                // builder.Fields, which is what keeps the definition and the reader in agreement.
                foreach (var mapping in object_fields.Fields.Values)
                {
                    // The mapping's defaults, including its length pair and custom-lookup flag,
                    // are copied across unchanged.
                    TryAddField(definition, mapping.Name, mapping.DefaultValue, mapping.DefaultToStaticValue, mapping.FieldTypes, mapping.SelectedType, mapping.SystemMaxLength, mapping.UserMaxLengthDefault, mapping.ValueRequiredDefault, mapping.IsCustomLookup);
                }
            }

            /// <summary>
            /// Builds the Address template: the address fields, then nested Attributes and Phones
            /// lists that ReadAddressFields reads by template name.
            /// </summary>
            public void AppendAddressFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._addressFieldBuilder, true, definition);

                // Address attributes and phones get their own nested lists. The same list names
                // are reused at other levels, but they sit in separate field sets, so they do not
                // clash.
                var attribute_fields = definition.AddFieldSet(ATTRIBUTES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
                // The nested list is created on the template passed in, so every captured address
                // carries its own attribute list.
                attribute_fields.Templates.AddFieldSet(ATTRIBUTE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
                AppendAttributeFields(attribute_fields);

                var phone_fields = definition.AddFieldSet(PHONES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
                phone_fields.Templates.AddFieldSet(PHONE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
                AppendPhoneFields(phone_fields);
            }

            /// <summary>
            /// Aliases have no nested lists, only their own fields plus Object Action and Search
            /// Fields.
            /// </summary>
            public void AppendAliasFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._aliasFieldBuilder, true, definition);
            }

            /// <summary>
            /// Called for the top-level Attributes template and for each nested attribute list, so
            /// the attribute builder's fields appear at all four levels.
            /// </summary>
            public void AppendAttributeFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._attributeFieldBuilder, true, definition);
            }

            /// <summary>
            /// Builds the Action template: its own fields followed by Attributes, Notes and
            /// Remindees lists.
            /// </summary>
            public void AppendActionFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._actionFieldBuilder, true, definition);

                // An action carries three child lists, and ReadActionFields reads exactly these
                // three templates.
                var attribute_fields = definition.AddFieldSet(ATTRIBUTES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
                attribute_fields.Templates.AddFieldSet(ATTRIBUTE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
                AppendAttributeFields(attribute_fields);

                var note_fields = definition.AddFieldSet(NOTES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
                note_fields.Templates.AddFieldSet(NOTE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
                AppendNoteFields(note_fields);

                var remindee_fields = definition.AddFieldSet(REMINDEES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
                remindee_fields.Templates.AddFieldSet(REMINDEE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
                AppendRemindeeFields(remindee_fields);
            }

            /// <summary>
            /// Appeals carry no nested lists.
            /// </summary>
            public void AppendAppealFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._appealFieldBuilder, true, definition);
            }

            public void AppendConstituentFields(IFieldSetDefinition definition)
            {
                // The constituent fields are added straight onto the root set, so they appear
                // beside the child lists rather than in a set of their own.
                TryAppendObjectFields(_parent._constituentFieldBuilder, false, definition);
            }

            /// <summary>
            /// Constituent codes carry no nested lists.
            /// </summary>
            public void AppendConstituentCodeFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._constituentCodeFieldBuilder, true, definition);
            }

            /// <summary>
            /// Used for the top-level Notes template and for the Notes list inside each action.
            /// </summary>
            public void AppendNoteFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._noteFieldBuilder, true, definition);
            }

            /// <summary>
            /// Used for the phone lists under ordinary addresses and under the preferred address.
            /// </summary>
            public void AppendPhoneFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._phoneFieldBuilder, true, definition);
            }

            public void AppendPreferredAddressFields(IFieldSetDefinition definition)
            {
                // The preferred address is one field set with no template, not a repeatable list.
                // That is why UploadDocument reads it separately.
                TryAppendObjectFields(_parent._preferredAddressFieldBuilder, true, definition);

                // The preferred address gets the same nested Attributes and Phones lists as an
                // ordinary address, and ReadPreferredAddressFields reads both.
                var attribute_fields = definition.AddFieldSet(ATTRIBUTES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
                attribute_fields.Templates.AddFieldSet(ATTRIBUTE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
                AppendAttributeFields(attribute_fields);

                var phone_fields = definition.AddFieldSet(PHONES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
                phone_fields.Templates.AddFieldSet(PHONE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
                AppendPhoneFields(phone_fields);
            }

            /// <summary>
            /// Remindee fields only ever sit inside an action.
            /// </summary>
            public void AppendRemindeeFields(IFieldSetDefinition definition)
            {
                TryAppendObjectFields(_parent._remindeeFieldBuilder, true, definition);
            }
        }

        /// <summary>
        /// Turns a filled-in field set back into operation data, using the same builders that
        /// defined the fields. Field names must therefore match the builder display names exactly.
        /// </summary>
        class UploadFieldsReader
        {
            private readonly ConstituentUploadProvider _parent;

            /// <summary>
            /// The context is used only for trace and warning log messages; parsing itself depends
            /// on the parent's builders.
            /// </summary>
            public UploadFieldsReader(IContext context, ConstituentUploadProvider parent)
            {
                Context = context;
                _parent = parent;
            }

            /// <summary>
            /// A get-only property, set once in the constructor.
            /// </summary>
            private IContext Context { get; }

            /// <summary>
            /// Unknown field names throw instead of being ignored, so a definition saved against an
            /// older field list fails on upload.
            /// </summary>
            private void ApplyObjectDataFields<T>(IFieldSet field_set, ObjectFieldsBuilder<T> builder, OperationData<T> target)
            {
                // Fields are read in the order the set returns them. The first error stops
                // reading, and no partial result is returned.
                foreach (var field in field_set.Fields)
                {
                    // An empty value is skipped completely, so it never sets the action, the
                    // search list or a field value. An upload therefore cannot set a field to an
                    // empty string; the field is simply left out of FieldValues.
                    if (String.IsNullOrEmpty(field.Value))
                    {
                        continue;
                    }
                    //
                    switch (field.Name)
                    {
                        // On the root constituent this overwrites the Update default set by
                        // ReadConstituentFields. On the preferred address it overwrites the Update
                        // default set by ReadPreferredAddressFields.
                        case OBJECT_ACTION:
                            {
                                // The raw captured value is written to the trace log here, and
                                // again for every ordinary field below.
                                Context.LogDebugMessage(LogLevel.Trace, "Parsing manager action field: Value='" + field.Value + "'");
                                // The text must parse to a ManagerActions member. A value that
                                // does not parse fails inside EnumUtil, and that failure ends the
                                // upload.
                                target.Action = EnumUtil.GetValue<ManagerActions>(field.Value);
                                break;
                            }
                        case SEARCH_FIELDS:
                            {
                                Context.LogDebugMessage(LogLevel.Trace, "Parsing search field names: Value='" + field.Value + "'");
                                // The list is split on commas only, and names are not trimmed.
                                // "City,,Postcode" yields City and Postcode because empty entries
                                // are skipped, but "City, Postcode" looks up " Postcode" and
                                // throws.
                                var search_field_names = field.Value.Split(',');
                                for (int i = 0; i < search_field_names.Length; i++)
                                {
                                    var field_name = search_field_names[i];
                                    if (String.IsNullOrEmpty(field_name))
                                    {
                                        continue;
                                    }
                                    ObjectFieldsBuilder<T>.ObjectFieldMapping mapping;
                                    // A search name must match a field display name exactly as
                                    // registered in the builder, for example "Postcode" and not
                                    // the enum member name.
                                    if (!builder.Fields.TryGetValue(field_name, out mapping))
                                    {
                                        // An unknown search name stops the whole upload; it is not
                                        // skipped the way an empty entry is.
                                        throw new Exception("Invalid object search field: " + field_name);
                                    }
                                    // A repeated search name is logged and dropped, not treated as
                                    // an error, so "City,City" searches on City once.
                                    if (!target.SearchFields.ContainsKey(mapping.Field))
                                    {
                                        // The key is the enum member, not the display name, and
                                        // its value stays null until the pass that follows the
                                        // loop.
                                        target.SearchFields.Add(mapping.Field, null);
                                    }
                                    else
                                    {
                                        Context.LogDebugMessage(LogLevel.Warning, "Ignoring duplicate search field: " + field_name);
                                    }
                                }
                                break;
                            }
                        // Any other name must be one of this builder's display names.
                        default:
                            ObjectFieldsBuilder<T>.ObjectFieldMapping ifm;
                            if (!builder.Fields.TryGetValue(field.Name, out ifm))
                            {
                                throw new Exception("Invalid object field: " + field.Name);
                            }
                            Context.LogDebugMessage(LogLevel.Trace, "Reading field: Name='" + field.Name + "' Value='" + field.Value + "'");
                            // Conversion happens before the duplicate check, so a bad value is
                            // reported even when the field is also a duplicate.
                            var value = ConvertUploadFieldToValue(field);
                            // Dictionary.Add throws if the same field key is already present, so
                            // two captured fields that map to one object field fail the whole
                            // upload instead of the later one winning.
                            target.FieldValues.Add(ifm.Field, value);
                            break;
                    }
                }

                // Search fields are filled in only after every field has been read, because the
                // Search Fields entry may come before the fields it names. A search field whose
                // own field was empty or absent keeps a null value. For example, "City,Postcode"
                // with only City captured gives City = its value and Postcode = null.
                if (target.SearchFields.Any())
                {
                    // Copying the keys first lets the loop assign values without enumerating the
                    // collection it is changing.
                    var keys = new List<T>(target.SearchFields.Keys);
                    foreach (var key in keys)
                    {
                        object value;
                        // The stored search value is the converted value, so a Boolean search
                        // field holds "1" or "0" rather than the captured text.
                        if (target.FieldValues.TryGetValue(key, out value))
                        {
                            target.SearchFields[key] = value;
                        }
                    }
                }
            }

            /// <summary>
            /// The runtime type of the result depends on SelectedType: the captured string for
            /// String, "1" or "0" for Boolean, and whatever StringConverter returns for Currency,
            /// Date and Integer.
            /// </summary>
            private static object ConvertUploadFieldToValue(ITargetField field)
            {
                try
                {
                    // SelectedType is the type chosen for the captured field. Only Attribute
                    // Description offers a choice, so its value may arrive converted as a date,
                    // number or currency instead of as text.
                    switch (field.SelectedType)
                    {
                        case BOOLEAN_FIELD_TYPE:
                            // Booleans are passed on as the strings "1" and "0" rather than as
                            // bool values, so every consumer of FieldValues receives text for
                            // these fields.
                            return StringConverter.ConvertToBoolean(field.Value) ? "1" : "0";
                        case CURRENCY_FIELD_TYPE:
                            return StringConverter.ConvertToCurrency(field.Value);
                        case DATE_FIELD_TYPE:
                            return StringConverter.ConvertToDate(field.Value);
                        case INTEGER_FIELD_TYPE:
                            return StringConverter.ConvertToInteger(field.Value);
                        case STRING_FIELD_TYPE:
                            // String values keep any surrounding spaces; nothing here trims them.
                            return field.Value;
                        default:
                            // The selected type must be one of the five common types. Anything
                            // else fails here and is rewrapped by the catch below.
                            throw new Exception(string.Format("Unknown upload field type '{0}'", field.SelectedType));
                    }
                }
                catch (Exception ex)
                {
                    // Conversion failures are rethrown with the field name and target type so that
                    // the user error names the field. Only the inner message is kept; the original
                    // exception is not attached.
                    throw new Exception(string.Format("Unable to convert field '{0}' value to {1}.\n\n{2}", field.Name, field.SelectedType, ex.Message));
                }
            }

            /// <summary>
            /// Unlike the constituent and preferred address readers, this method sets no Action
            /// default. An action without an Object Action value keeps ActionOperationData's own
            /// default.
            /// </summary>
            public ActionOperationData ReadActionFields(IFieldSet field_set)
            {
                var data = new ActionOperationData();
                // The action's own fields are parsed before its children, so a child error is
                // raised only after the action fields have passed.
                ApplyObjectDataFields(field_set, _parent._actionFieldBuilder, data);

                // The outer loop walks the action's list sets in their stored order; only the
                // children within each list are sorted.
                foreach (var set in field_set.FieldSets)
                {
                    // Skipping an ignored list also skips every child inside it.
                    if (set.IsIgnored) continue;

                    // Child sets are processed in natural name order, so "Address 2" comes before
                    // "Address 10". This sets the order in which child records are added to the
                    // lists and later applied.
                    foreach (var child_set in set.FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
                    {
                        // An ignored child is dropped before its fields are read, so its values
                        // are never converted or checked.
                        if (child_set.IsIgnored) continue;

                        // Any child template other than these three fails the whole upload.
                        switch (child_set.Definition.TemplateName)
                        {
                            // Attributes found here go to the action's own Attributes list, which
                            // is separate from the constituent's.
                            case ATTRIBUTE_TEMPLATE:
                                {
                                    var child_data = ReadAttributeFields(child_set);
                                    data.Attributes.Add(child_data);
                                    break;
                                }
                            case NOTE_TEMPLATE:
                                {
                                    var child_data = ReadNoteFields(child_set);
                                    data.Notes.Add(child_data);
                                    break;
                                }
                            case REMINDEE_TEMPLATE:
                                {
                                    var child_data = ReadRemindeeFields(child_set);
                                    data.Remindees.Add(child_data);
                                    break;
                                }
                            default:
                                // The message names the child set, not its template.
                                throw new Exception("Invalid object type: " + child_set.Name);
                        }
                    }
                }

                return data;
            }

            /// <summary>
            /// Reads one captured address with the ordinary address builder, so the three Copy
            /// Preferred flags are accepted here.
            /// </summary>
            public AddressOperationData ReadAddressFields(IFieldSet field_set)
            {
                var data = new AddressOperationData();
                ApplyObjectDataFields(field_set, _parent._addressFieldBuilder, data);

                foreach (var set in field_set.FieldSets)
                {
                    if (set.IsIgnored) continue;

                    // Address children are sorted the same natural way, so "Phone 2" is added
                    // before "Phone 10".
                    foreach (var child_set in set.FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
                    {
                        if (child_set.IsIgnored) continue;

                        // Unlike the other readers, this switch has no default. A child set with
                        // an unrecognised template under an address is passed over without error.
                        switch (child_set.Definition.TemplateName)
                        {
                            case ATTRIBUTE_TEMPLATE:
                                {
                                    var child_data = ReadAttributeFields(child_set);
                                    data.Attributes.Add(child_data);
                                    break;
                                }
                            case PHONE_TEMPLATE:
                                {
                                    var child_data = ReadPhoneFields(child_set);
                                    data.Phones.Add(child_data);
                                    break;
                                }
                        }
                    }
                }

                return data;
            }

            /// <summary>
            /// Reads only the alias's own fields; any set nested inside an alias child is not
            /// looked at.
            /// </summary>
            public AliasOperationData ReadAliasFields(IFieldSet field_set)
            {
                var data = new AliasOperationData();
                ApplyObjectDataFields(field_set, _parent._aliasFieldBuilder, data);
                return data;
            }

            public AppealOperationData ReadAppealFields(IFieldSet field_set)
            {
                var data = new AppealOperationData();
                ApplyObjectDataFields(field_set, _parent._appealFieldBuilder, data);
                return data;
            }

            /// <summary>
            /// Attributes have no children to read, wherever they appear.
            /// </summary>
            public AttributeOperationData ReadAttributeFields(IFieldSet field_set)
            {
                var data = new AttributeOperationData();
                ApplyObjectDataFields(field_set, _parent._attributeFieldBuilder, data);
                return data;
            }

            public ConstituentOperationData ReadConstituentFields(IFieldSet field_set)
            {
                var data = new ConstituentOperationData();
                // When no Object Action is captured, the constituent is updated. Creating a
                // constituent needs an explicit Create value.
                data.Action = ManagerActions.Update; // default
                // Reads only the root's own fields. This method does not touch FieldSets;
                // UploadDocument walks the root's child lists separately.
                ApplyObjectDataFields(field_set, _parent._constituentFieldBuilder, data);
                return data;
            }

            public ConstituentCodeOperationData ReadConstituentCodeFields(IFieldSet field_set)
            {
                var data = new ConstituentCodeOperationData();
                ApplyObjectDataFields(field_set, _parent._constituentCodeFieldBuilder, data);
                return data;
            }

            public NoteOperationData ReadNoteFields(IFieldSet field_set)
            {
                var data = new NoteOperationData();
                ApplyObjectDataFields(field_set, _parent._noteFieldBuilder, data);
                return data;
            }

            public AddressOperationData ReadPreferredAddressFields(IFieldSet field_set)
            {
                var data = new AddressOperationData();
                // The preferred address also defaults to Update, while ordinary addresses keep
                // whatever default AddressOperationData has.
                data.Action = ManagerActions.Update; // default
                // Read with the preferred address builder, so field names must come from that
                // builder's list.
                ApplyObjectDataFields(field_set, _parent._preferredAddressFieldBuilder, data);

                // The same nested walk as ReadAddressFields, with one difference: an unknown
                // template here throws.
                foreach (var set in field_set.FieldSets)
                {
                    if (set.IsIgnored) continue;

                    foreach (var child_set in set.FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
                    {
                        if (child_set.IsIgnored) continue;

                        switch (child_set.Definition.TemplateName)
                        {
                            case ATTRIBUTE_TEMPLATE:
                                {
                                    var child_data = ReadAttributeFields(child_set);
                                    data.Attributes.Add(child_data);
                                    break;
                                }
                            case PHONE_TEMPLATE:
                                {
                                    var child_data = ReadPhoneFields(child_set);
                                    data.Phones.Add(child_data);
                                    break;
                                }
                            default:
                                // Unlike the ordinary address reader, an unknown child template
                                // here ends the upload.
                                throw new Exception("Invalid object type: " + child_set.Name);
                        }
                    }
                }

                return data;
            }

            /// <summary>
            /// Phone fields are read with the phone builder for both kinds of address.
            /// </summary>
            public AddressPhoneOperationData ReadPhoneFields(IFieldSet field_set)
            {
                var data = new AddressPhoneOperationData();
                ApplyObjectDataFields(field_set, _parent._phoneFieldBuilder, data);
                return data;
            }

            /// <summary>
            /// Remindees have no nested lists.
            /// </summary>
            public ActionRemindeeOperationData ReadRemindeeFields(IFieldSet field_set)
            {
                var data = new ActionRemindeeOperationData();
                ApplyObjectDataFields(field_set, _parent._remindeeFieldBuilder, data);
                return data;
            }
        }

        //
        // Constructor(s)
        //

        public ConstituentUploadProvider(Connector connector)
        {
            // Stores the connector, whose GetOrCreateSession supplies the session for both browse
            // and upload.
            _connector = connector;

            // Each AddField call below registers one display name against one enum member. Display
            // names only need to be unique within a builder, because each reader looks names up in
            // its own builder. Type, Category and Date recur across builders without conflict.
            _actionFieldBuilder = new ObjectFieldsBuilder<ActionFields>(ACTION_TEMPLATE);
            _actionFieldBuilder.AddField("Category", ActionFields.Category, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _actionFieldBuilder.AddField("Type", ActionFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _actionFieldBuilder.AddField("Status", ActionFields.Status, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // DATE_FIELD_TYPE is used here as the field name, so this field is shown as "Date".
            _actionFieldBuilder.AddField(DATE_FIELD_TYPE, ActionFields.Date, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Completed and Auto-Remind are Boolean fields, so their captured text becomes "1" or
            // "0" before the manager sees it.
            _actionFieldBuilder.AddField("Completed", ActionFields.Completed, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _actionFieldBuilder.AddField("Completed Date", ActionFields.CompletedDate, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _actionFieldBuilder.AddField("Auto-Remind", ActionFields.AutoRemind, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Remind Frequency and Remind Value are kept as plain strings; nothing here converts
            // or validates them.
            _actionFieldBuilder.AddField("Remind Frequency", ActionFields.RemindFrequency, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _actionFieldBuilder.AddField("Remind Value", ActionFields.RemindValue, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            //
            _addressFieldBuilder = new ObjectFieldsBuilder<AddressFields>(ADDRESS_TEMPLATE);
            // This class only passes the Clear All Fields flag through; what it does to the
            // address is decided by ConstituentManager.
            _addressFieldBuilder.AddField("Clear All Fields", AddressFields.ClearAllFields, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // The three Copy Preferred flags exist only on ordinary addresses, not in the
            // preferred address builder.
            _addressFieldBuilder.AddField("Copy From Preferred Address", AddressFields.CopyFromPreferredAddress, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Copy Preferred Address Attributes", AddressFields.CopyPreferredAddressAttributes, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Copy Preferred Address Phones", AddressFields.CopyPreferredAddressPhones, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // The two length numbers are passed straight to the field definition; for example,
            // Address Block uses 150 for both.
            _addressFieldBuilder.AddField("Address Block", AddressFields.AddressBlock, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 150, 150, ValueRequiredTypes.NotRequired, false);
            // City uses 50 for both limits, while most other text fields pass 0 and 255.
            _addressFieldBuilder.AddField("City", AddressFields.City, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Country", AddressFields.Country, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("County", AddressFields.County, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Date From", AddressFields.DateFrom, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Date To", AddressFields.DateTo, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // DPC, Lot, Postcode and State carry small equal limits of 8, 5, 12 and 3.
            _addressFieldBuilder.AddField("DPC", AddressFields.Dpc, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 8, 8, ValueRequiredTypes.NotRequired, false);
            // DP Barcode passes 0 for the first limit and 62 for the second, unlike the equal
            // pairs around it.
            _addressFieldBuilder.AddField("DP Barcode", AddressFields.DpBarcode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 62, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Info Source", AddressFields.InfoSource, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Lot", AddressFields.Lot, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 5, 5, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("NZ City", AddressFields.NzCity, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Postcode", AddressFields.PostCode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 12, 12, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Region", AddressFields.Region, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Send Mail", AddressFields.SendMail, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("State", AddressFields.State, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 3, 3, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Suburb", AddressFields.Suburb, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _addressFieldBuilder.AddField("Type", AddressFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Preferred is a Boolean on each ordinary address and also on the preferred address
            // itself.
            _addressFieldBuilder.AddField("Preferred", AddressFields.Preferred, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            //
            _aliasFieldBuilder = new ObjectFieldsBuilder<AliasFields>(ALIAS_TEMPLATE);
            // The alias text field uses ALIAS_TEMPLATE as its display name, so it is called Alias.
            _aliasFieldBuilder.AddField(ALIAS_TEMPLATE, AliasFields.Alias, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _aliasFieldBuilder.AddField("Type", AliasFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            //
            _appealFieldBuilder = new ObjectFieldsBuilder<AppealFields>(APPEAL_TEMPLATE);
            // Appeal ID and Package ID are captured as text; nothing here checks them against
            // existing appeals or packages.
            _appealFieldBuilder.AddField("Appeal ID", AppealFields.AppealId, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _appealFieldBuilder.AddField("Package ID", AppealFields.PackageId, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _appealFieldBuilder.AddField(DATE_FIELD_TYPE, AppealFields.Date, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _appealFieldBuilder.AddField("Response", AppealFields.Response, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _appealFieldBuilder.AddField("Marketing Segment", AppealFields.MarketingSegment, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _appealFieldBuilder.AddField("Marketing Source Code", AppealFields.MarketingSourceCode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _appealFieldBuilder.AddField("Mailing ID", AppealFields.MailingId, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _appealFieldBuilder.AddField("Finder Number", AppealFields.FinderNumber, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Comments uses 50 for both limits, here and in the attribute builder.
            _appealFieldBuilder.AddField("Comments", AppealFields.Comments, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.NotRequired, false);
            //
            _attributeFieldBuilder = new ObjectFieldsBuilder<AttributeFields>(ATTRIBUTE_TEMPLATE);
            _attributeFieldBuilder.AddField("Category", AttributeFields.Category, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // The only field in any builder that offers all five types, with String selected by
            // default.
            _attributeFieldBuilder.AddField("Description", AttributeFields.Description, "", false, COMMON_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _attributeFieldBuilder.AddField(DATE_FIELD_TYPE, AttributeFields.Date, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _attributeFieldBuilder.AddField("Comments", AttributeFields.Comments, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.NotRequired, false);
            //
            _constituentFieldBuilder = new ObjectFieldsBuilder<ConstituentFields>("Constituent");
            // Constituent ID is the only required field and the only custom lookup, which is what
            // makes BrowseStaticFieldValue offer the search form for it.
            _constituentFieldBuilder.AddField("Constituent ID", ConstituentFields.ConstituentId, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.Required, true);
            // The name fields are plain text with the usual 0 and 255 pair.
            _constituentFieldBuilder.AddField("First Name", ConstituentFields.FirstName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Middle Name", ConstituentFields.MiddleName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Last Name", ConstituentFields.LastName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Maiden Name", ConstituentFields.MaidenName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Nickname", ConstituentFields.Nickname, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Gender", ConstituentFields.Gender, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Birth Date and Deceased Date are converted with StringConverter.ConvertToDate.
            _constituentFieldBuilder.AddField("Birth Date", ConstituentFields.BirthDate, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Birthplace", ConstituentFields.Birthplace, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Marital Status", ConstituentFields.MaritalStatus, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Religion", ConstituentFields.Religion, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Ethnicity", ConstituentFields.Ethnicity, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Target", ConstituentFields.Target, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Income", ConstituentFields.Income, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Receipt Type", ConstituentFields.ReceiptType, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Titles and suffixes come in numbered pairs, each a separate text field.
            _constituentFieldBuilder.AddField("Title 1", ConstituentFields.Title1, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Title 2", ConstituentFields.Title2, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Suffix 1", ConstituentFields.Suffix1, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Suffix 2", ConstituentFields.Suffix2, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Primary Addressee ID and Primary Salutation ID are Integer fields, so non-numeric
            // text fails conversion and ends the upload.
            _constituentFieldBuilder.AddField("Primary Addressee ID", ConstituentFields.PrimaryAddresseeId, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Primary Salutation ID", ConstituentFields.PrimarySalutationId, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Inactive", ConstituentFields.Inactive, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Deceased", ConstituentFields.Deceased, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Deceased Date", ConstituentFields.DeceasedDate, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Reader lookups compare the full display name, including the part in brackets, so a
            // definition must carry this exact text.
            _constituentFieldBuilder.AddField("Convert Spouse (When Constituent Deceased)", ConstituentFields.ConvertSpouseWhenConstituentDeceased, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // No Valid Addresses is a Boolean flag passed through to the manager like the others.
            _constituentFieldBuilder.AddField("No Valid Addresses", ConstituentFields.NoValidAddresses, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // A length of 0 is passed for both limits here, the same as for the system-only Object
            // Action and Search Fields entries.
            _constituentFieldBuilder.AddField("Solicit Codes To Append", ConstituentFields.SolicitCodesToAppend, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            _constituentFieldBuilder.AddField("Solicit Codes To Remove", ConstituentFields.SolicitCodesToRemove, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            // Show Form Before Save is passed through like any other Boolean; what it does is up
            // to ConstituentManager.
            _constituentFieldBuilder.AddField("Show Form Before Save", ConstituentFields.ShowFormBeforeSave, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            //
            _constituentCodeFieldBuilder = new ObjectFieldsBuilder<ConstituentCodeFields>(CONST_CODE_TEMPLATE);
            // Constituent codes carry a Description and an optional date range.
            _constituentCodeFieldBuilder.AddField("Description", ConstituentCodeFields.Description, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentCodeFieldBuilder.AddField("Date From", ConstituentCodeFields.DateFrom, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _constituentCodeFieldBuilder.AddField("Date To", ConstituentCodeFields.DateTo, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            //
            _noteFieldBuilder = new ObjectFieldsBuilder<NoteFields>(NOTE_TEMPLATE);
            _noteFieldBuilder.AddField("Type", NoteFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _noteFieldBuilder.AddField(DATE_FIELD_TYPE, NoteFields.Date, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // Author and Title pass 0 and 50; Description and Notes pass 0 and 255.
            _noteFieldBuilder.AddField("Author", NoteFields.Author, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 50, ValueRequiredTypes.NotRequired, false);
            _noteFieldBuilder.AddField("Title", NoteFields.Title, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 50, ValueRequiredTypes.NotRequired, false);
            _noteFieldBuilder.AddField("Description", NoteFields.Description, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            // The note body field is named with NOTES_FIELD, the same text as the list that holds
            // notes.
            _noteFieldBuilder.AddField(NOTES_FIELD, NoteFields.Notes, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            //
            _phoneFieldBuilder = new ObjectFieldsBuilder<AddressPhoneFields>(PHONE_TEMPLATE);
            // Phone fields pass 0 for both length limits, unlike the address fields, which pass
            // 255 for the user limit.
            _phoneFieldBuilder.AddField("Cannot Be Shared", AddressPhoneFields.CannotBeShared, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            _phoneFieldBuilder.AddField("Do Not Contact", AddressPhoneFields.DoNotContact, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            _phoneFieldBuilder.AddField("Do Not Share", AddressPhoneFields.DoNotShare, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            // Number is plain text; no phone format is checked here.
            _phoneFieldBuilder.AddField("Number", AddressPhoneFields.Number, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            _phoneFieldBuilder.AddField("Phone Type", AddressPhoneFields.PhoneType, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            _phoneFieldBuilder.AddField("Share Status", AddressPhoneFields.ShareStatus, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            _phoneFieldBuilder.AddField("Text Message", AddressPhoneFields.TextMessage, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.NotRequired, false);
            //
            _preferredAddressFieldBuilder = new ObjectFieldsBuilder<AddressFields>(PREFERRED_ADDRESS_FIELD);
            // From Address Block onwards it repeats the address builder's settings, including the
            // 150, 50, 8, 62, 5, 12 and 3 limits.
            _preferredAddressFieldBuilder.AddField("Clear All Fields", AddressFields.ClearAllFields, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Address Block", AddressFields.AddressBlock, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 150, 150, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("City", AddressFields.City, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 50, 50, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Country", AddressFields.Country, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("County", AddressFields.County, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Date From", AddressFields.DateFrom, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Date To", AddressFields.DateTo, "", false, DATE_ONLY_FIELD_TYPES, DATE_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("DPC", AddressFields.Dpc, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 8, 8, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("DP Barcode", AddressFields.DpBarcode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 62, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Info Source", AddressFields.InfoSource, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Lot", AddressFields.Lot, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 5, 5, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("NZ City", AddressFields.NzCity, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Postcode", AddressFields.PostCode, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 12, 12, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Region", AddressFields.Region, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Send Mail", AddressFields.SendMail, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("State", AddressFields.State, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 3, 3, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Suburb", AddressFields.Suburb, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Type", AddressFields.Type, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _preferredAddressFieldBuilder.AddField("Preferred", AddressFields.Preferred, "", false, BOOLEAN_ONLY_FIELD_TYPES, BOOLEAN_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            //
            _remindeeFieldBuilder = new ObjectFieldsBuilder<ActionRemindeeFields>(REMINDEE_TEMPLATE);
            // User Id is an Integer field, Name and Outlook Name are text, and all three are
            // optional.
            _remindeeFieldBuilder.AddField("User Id", ActionRemindeeFields.UserId, "", false, INTEGER_ONLY_FIELD_TYPES, INTEGER_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _remindeeFieldBuilder.AddField("Name", ActionRemindeeFields.Name, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
            _remindeeFieldBuilder.AddField("Outlook Name", ActionRemindeeFields.OutlookName, "", false, STRING_ONLY_FIELD_TYPES, STRING_FIELD_TYPE, 0, 255, ValueRequiredTypes.NotRequired, false);
        }

        //
        // IUploadDocument implementation
        //

        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            // The output directory may be left blank, which turns the document copy off in
            // UploadDocument.
            upload_settings.AddBrowseSetting(OUTPUT_DIRECTORY_PARAM_ID, "Output Directory", OUTPUT_DIRECTORY_DESCRIPTION, ConnectorBrowseButtons.Folder, ConnectorEditModes.None, "", "", "");
            // The default subfolder uses constituent placeholders that are resolved only after the
            // record has been saved.
            upload_settings.AddTextSetting(OUTPUT_SUBFOLDER_PARAM_ID, "Output Subfolder", OUTPUT_SUBFOLDER_DESCRIPTION, ConnectorTextBoxValidations.None, OUTPUT_SUBFOLDER_DEFAULT, "", "");
            // Always reports success; nothing here inspects the settings object afterwards.
            return true;
        }

        /// <summary>
        /// Builds the full definition tree. After the root's own constituent fields come the list
        /// sets, in this fixed order: Action, Addresses, Appeals, Attributes, Aliases, Constituent
        /// Codes, Notes and Preferred Address.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            // Only the five common types can be chosen, and arbitrary field names are turned off,
            // so every captured field matches a builder entry.
            upload_field_set.AvailableFieldTypes = COMMON_FIELD_TYPES;
            upload_field_set.AllowArbitraryFieldNameEntry = false;

            var builder = new UploadFieldsBuilder(this);
            // The root gets Object Action and the constituent fields, but no Search Fields.
            builder.AppendConstituentFields(upload_field_set);

            // Each repeatable list is a field set holding a single template. Captured children are
            // copies of that template, read back by template name.
            var actions_fields = upload_field_set.AddFieldSet(ACTIONS_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
            // Here the action fields go onto the template that Templates.AddFieldSet returns.
            var action_fields = actions_fields.Templates.AddFieldSet(ACTION_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
            builder.AppendActionFields(action_fields);

            // Addresses, with their nested Attributes and Phones lists defined inside the
            // template.
            var addresses_fields = upload_field_set.AddFieldSet(ADDRESSES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
            var address_fields = addresses_fields.Templates.AddFieldSet(ADDRESS_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
            builder.AppendAddressFields(address_fields);

            var appeals_fields = upload_field_set.AddFieldSet(APPEALS_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
            // Appeals are a top-level list only.
            var appeals_template = appeals_fields.Templates.AddFieldSet(APPEAL_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
            builder.AppendAppealFields(appeals_template);

            // The top-level Attributes list holds the constituent's own attributes; nested lists
            // with the same name belong to addresses and actions.
            var attributes_fields = upload_field_set.AddFieldSet(ATTRIBUTES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
            var attributes_template = attributes_fields.Templates.AddFieldSet(ATTRIBUTE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
            builder.AppendAttributeFields(attributes_template);

            var aliases_fields = upload_field_set.AddFieldSet(ALIASES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
            // Aliases are a top-level list only.
            var aliases_template = aliases_fields.Templates.AddFieldSet(ALIAS_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
            builder.AppendAliasFields(aliases_template);

            var constituent_codes_fields = upload_field_set.AddFieldSet(CONST_CODES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
            // Constituent codes are a top-level list only.
            var constituent_codes_template = constituent_codes_fields.Templates.AddFieldSet(CONST_CODE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
            builder.AppendConstituentCodeFields(constituent_codes_template);

            var notes_fields = upload_field_set.AddFieldSet(NOTES_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
            // These notes belong to the constituent; notes inside an action are defined by
            // AppendActionFields.
            var notes_fields_template = notes_fields.Templates.AddFieldSet(NOTE_TEMPLATE, COMMON_FIELD_TYPES, false, ValueRequiredTypes.NotRequired);
            builder.AppendNoteFields(notes_fields_template);

            // The preferred address is added last and with no template, so it is a single fixed
            // set rather than a list.
            var preferred_address_fields = upload_field_set.AddFieldSet(PREFERRED_ADDRESS_FIELD, COMMON_FIELD_TYPES, true, ValueRequiredTypes.NotRequired);
            // Its fields and nested lists are appended to the set directly, since there is no
            // template to copy.
            builder.AppendPreferredAddressFields(preferred_address_fields);

            return ActionResult.Success;
        }

        /// <summary>
        /// Provides a lookup only for Constituent ID on the root set; every other field gets NA.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                RESession session;
                // Both browse and upload need an open session; when one cannot be obtained, the
                // call ends as a failure before any field is read.
                if (!_connector.GetOrCreateSession(context, connection_settings, out session))
                {
                    // No exception is involved here, so nothing is logged by this method before it
                    // returns Failure.
                    return ActionResult.Failure;
                }
                //
                if (current_field_set == current_field_set.Root)
                {
                    // The comparison uses
                    // EnumUtil.GetDescription(ConstituentFields.ConstituentId), not the builder's
                    // display name, so the two must produce the same text for the lookup to
                    // appear.
                    if (field_name == EnumUtil.GetDescription(ConstituentFields.ConstituentId))
                    {
                        // A new SearchForm is built for each browse and disposed when the using
                        // block ends, after the constituent has been disposed in the inner
                        // finally.
                        using (var search_form = new SearchForm(context, session))
                        {
                            Constituent constituent = null;
                            try
                            {
                                // If the user cancels, the method falls through to NA, and
                                // field_value is left unchanged.
                                if (search_form.SelectConstituent(true, out constituent))
                                {
                                    context.LogDebugMessage(LogLevel.Info, "Selected Constituent ID = {0}", constituent.ConstituentId);
                                    // Only the Constituent ID string is written back; the
                                    // constituent object itself is not kept.
                                    field_value = constituent.ConstituentId;
                                    // Returning from inside the try still runs the inner finally
                                    // and then the using disposal before the host sees Success.
                                    return ActionResult.Success;
                                }
                            }
                            finally
                            {
                                // The selected constituent is needed only for its ID. It is
                                // disposed whether or not a value was chosen.
                                if (constituent != null)
                                {
                                    constituent.Dispose();
                                    constituent = null;
                                }
                            }
                        }
                    }
                }
                //
                return ActionResult.NA;
            }
            catch (Exception ex)
            {
                // The exception goes to the log, and only its message is shown to the user.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("Browse error: {0}", ex.Message);
                // Returns Failure instead of NA, so a browse error is reported as an error.
                return ActionResult.Failure;
            }
        }

        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            // No custom fields implemented
            return ActionResult.NA;
        }

        /// <summary>
        /// Handles one document, in this order: session, field parsing, fetching or creating the
        /// constituent, ConstituentManager.Update, document references, then the optional file
        /// copy. A failure at any step returns Failure and skips the later steps. Steps already
        /// done, such as the constituent update, are not undone here.
        /// </summary>
        public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            // Declared outside the try so the finally block can reach it on every path.
            Constituent constituent = null;
            try
            {
                RESession session;
                if (!_connector.GetOrCreateSession(context, connection_settings, out session))
                {
                    // As in the browse path, failing to get a session returns Failure before any
                    // field is read or any constituent is created.
                    return ActionResult.Failure;
                }
                //
                context.LogDebugMessage(LogLevel.Info, "Parsing upload fields");
                // One reader per upload, bound to this call's context for logging.
                var fields_reader = new UploadFieldsReader(context, this);
                //
                var constituent_data = fields_reader.ReadConstituentFields(upload_field_set);
                // The indexer expects this set to exist. GetBuiltinUploadFields always defines it,
                // so its absence would mean the field set came from a different definition.
                var preferred_address_set = upload_field_set.FieldSets[PREFERRED_ADDRESS_FIELD];
                // An ignored preferred address leaves PreferredAddress at whatever
                // ConstituentOperationData starts with.
                if (!preferred_address_set.IsIgnored)
                {
                    // The preferred address is read before the other lists, so its parsing errors
                    // are raised first.
                    constituent_data.PreferredAddress = fields_reader.ReadPreferredAddressFields(preferred_address_set);
                }
                //
                foreach (var set in upload_field_set.FieldSets)
                {
                    // The preferred address was read above, and it has no template of its own.
                    // Letting it through would send it to the default case and throw.
                    if (set.IsIgnored || set.Name == PREFERRED_ADDRESS_FIELD) continue;

                    // Within each list, children are added in natural name order, and the
                    // operation data lists are filled in that order.
                    foreach (var child_set in set.FieldSets.OrderBy(i => i.Name, new NaturalComparer()))
                    {
                        if (child_set.IsIgnored) continue;

                        switch (child_set.Definition.TemplateName)
                        {
                            // Each case appends the child to the matching list on the constituent
                            // data. Only the child's template name is checked, not the list set it
                            // came from.
                            case ALIAS_TEMPLATE:
                                {
                                    var alias_data = fields_reader.ReadAliasFields(child_set);
                                    constituent_data.Aliases.Add(alias_data);
                                    break;
                                }
                            case ATTRIBUTE_TEMPLATE:
                                {
                                    // These are the constituent's own attributes; attributes
                                    // nested in addresses or actions were already read by those
                                    // readers.
                                    var attribute_data = fields_reader.ReadAttributeFields(child_set);
                                    constituent_data.Attributes.Add(attribute_data);
                                    break;
                                }
                            case CONST_CODE_TEMPLATE:
                                {
                                    var constituent_code_data = fields_reader.ReadConstituentCodeFields(child_set);
                                    constituent_data.ConstituentCodes.Add(constituent_code_data);
                                    break;
                                }
                            // Addresses bring their nested attributes and phones through
                            // ReadAddressFields.
                            case ADDRESS_TEMPLATE:
                                {
                                    var address_data = fields_reader.ReadAddressFields(child_set);
                                    constituent_data.Addresses.Add(address_data);
                                    break;
                                }
                            // Actions bring their nested attributes, notes and remindees through
                            // ReadActionFields.
                            case ACTION_TEMPLATE:
                                {
                                    var action_data = fields_reader.ReadActionFields(child_set);
                                    constituent_data.Actions.Add(action_data);
                                    break;
                                }
                            case APPEAL_TEMPLATE:
                                {
                                    var appeal_data = fields_reader.ReadAppealFields(child_set);
                                    constituent_data.Appeals.Add(appeal_data);
                                    break;
                                }
                            case NOTE_TEMPLATE:
                                {
                                    // Only notes directly under the root's Notes list land here.
                                    var note_data = fields_reader.ReadNoteFields(child_set);
                                    constituent_data.Notes.Add(note_data);
                                    break;
                                }
                            default:
                                // Each top-level list accepts only the templates handled here; for
                                // example, a Remindee at the top level ends the upload with this
                                // error.
                                throw new Exception("Invalid object type: " + child_set.Name);
                        }
                    }
                }
                //
                switch (constituent_data.Action)
                {
                    case ManagerActions.Create:
                        context.LogDebugMessage(LogLevel.Info, "Creating new constituent");
                        // The new constituent is built in memory here; ConstituentManager.Update
                        // below is where the captured data is applied to it.
                        constituent = new Constituent(context, session);
                        // New records always start as individuals. No captured field sets the
                        // constituent type.
                        constituent.Type = ConstituentTypes.Individual; // Default to person
                        break;
                    case ManagerActions.Update:
                        // This indexer throws KeyNotFoundException when Constituent ID was empty,
                        // because empty values never reach FieldValues. The raw exception message
                        // then becomes the user error.
                        var constituent_id = System.Convert.ToString(constituent_data.FieldValues[ConstituentFields.ConstituentId]);
                        context.LogDebugMessage(LogLevel.Info, "Getting constituent by id: " + constituent_id);
                        // The lookup behaviour for an unknown ID belongs to the session; nothing
                        // here checks the result before it is used.
                        constituent = session.GetConstituentById(context, constituent_id);
                        break;
                    default:
                        // The message shows the action value taken from the root's Object Action
                        // field.
                        throw new Exception(string.Format("Object Action {0} is not supported on Constituent object", constituent_data.Action));
                }
                //
                // Update the constituent
                //
                context.LogDebugMessage(LogLevel.Info, "Executing constituent operation");
                // A new manager is created for each upload, over the same session.
                var manager = new ConstituentManager(context, session);
                // References are added only after Update, so a newly created constituent has its
                // Id and Constituent ID available by then.
                manager.Update(constituent, constituent_data);
                //
                // Add document references
                //
                document_references.Add("RecordId", "Record ID", constituent.Id.ToString(), constituent.Id.ToString(), constituent.Id.ToString(), DocumentReferenceTypes.Custom);
                // ConstituentId is already a string and is passed as it is, while the numeric Id
                // is converted with ToString.
                document_references.Add("ConstituentId", "Constituent ID", constituent.ConstituentId, constituent.ConstituentId, constituent.ConstituentId, DocumentReferenceTypes.Custom);
                //
                // Copy document to output directory
                //  
                var output_directory = upload_settings[OUTPUT_DIRECTORY_PARAM_ID].Value;
                // The subfolder is read even when the directory is blank, but it is used only when
                // a directory is set.
                var output_subfolder = upload_settings[OUTPUT_SUBFOLDER_PARAM_ID].Value;
                //
                if (!String.IsNullOrEmpty(output_directory))
                {
                    context.LogDebugMessage(LogLevel.Info, "Resolving placeholders in output subfolder: {0}", output_subfolder);
                    // Constituent placeholders such as {Constituent:SortName} are replaced first,
                    // and the context placeholders after that. With the default setting, a
                    // constituent sorted as "Smith, Jo" with ID 42 and record 7 gives "Smith, Jo -
                    // 42 [7]".
                    output_subfolder = Common.ConstituentPlaceholderReplacer.Replace(output_subfolder, constituent);
                    output_subfolder = context.ReplacePlaceholders(output_subfolder);
                    //
                    context.LogDebugMessage(LogLevel.Info, "Subfolder path = '{0}'", output_subfolder);
                    // Path.Combine discards the output directory if the resolved subfolder is
                    // rooted. An empty subfolder puts the file directly in the output directory.
                    var subfolder_path = System.IO.Path.Combine(output_directory, output_subfolder);
                    if (!System.IO.Directory.Exists(subfolder_path))
                    {
                        context.LogDebugMessage(LogLevel.Info, "Creating output directory: {0}", subfolder_path);
                        // CreateDirectory also builds any missing parent folders and does nothing
                        // if the folder already exists.
                        System.IO.Directory.CreateDirectory(subfolder_path);
                    }
                    //
                    var doc_path = FileSystemUtil.GenerateVersionedFilePath(System.IO.Path.Combine(subfolder_path, System.IO.Path.GetFileName(document_path)));
                    context.LogDebugMessage(LogLevel.Info, "Copying document to path = {0}", doc_path);
                    // The copy never overwrites. A file with the same name already in the folder
                    // is kept, and the copy is given a numbered name instead.
                    System.IO.File.Copy(document_path, doc_path, false);
                }
                // Success is returned only after the optional copy has finished.
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                // Every failure, including a conversion or lookup error, is logged and turned into
                // Failure rather than being allowed to propagate to the host.
                context.LogException(LogLevel.Error, ex, false);
                // The message mentions the constituent update even when the failure came from
                // parsing or copying.
                context.LogUserErrorMessage("Update constituent failed - {0}", ex.Message);
                return ActionResult.Failure;
            }
            finally
            {
                // The constituent is disposed on every path, including early failure, where it may
                // still be null.
                if (constituent != null)
                {
                    constituent.Dispose();
                    constituent = null;
                }
            }
        }
    }
}
