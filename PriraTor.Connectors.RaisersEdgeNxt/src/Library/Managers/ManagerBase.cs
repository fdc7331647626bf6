/*
 * Provides the shared machinery for the connector's record managers. An OperationData carries the
 * requested action, the fields used to locate an existing record, and the values to write. Execute
 * turns the action into a sequence of the subclass's Find, Add, Update and Delete calls, and
 * ExecuteAll runs a batch in order. Model fields are read and written through reflection. Each
 * field key is translated to a property name through FieldMappings, which the subclass fills once
 * during construction.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal abstract class OperationData<TField>
    {
        /// <summary>
        /// Chooses the branch Execute takes; a value with no case there makes Execute return the
        /// default model.
        /// </summary>
        public ManagerActions Action { get; set; }
        /// <summary>
        /// Used only to locate an existing record. SearchFields and FieldValues start empty and are
        /// get-only, so callers fill them rather than replace them.
        /// </summary>
        public Dictionary<TField, object> SearchFields { get; } = new Dictionary<TField, object>();
        public Dictionary<TField, object> FieldValues { get; } = new Dictionary<TField, object>();
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    internal abstract class ManagerBase<TModel, TData, TField> where TData : OperationData<TField> 
    {
        public IContext Context { get; }

        public ConstituentClient client { get; }

        public IReadOnlyDictionary<TField, string> FieldMappings { get; }

        /// <summary>
        /// RegisterFieldMappings is a virtual call made from the base constructor, so it runs
        /// before any derived constructor body and must not depend on fields that body sets. The
        /// filled dictionary is then exposed through a read-only interface.
        /// </summary>
        public ManagerBase(
            IContext context,
            ConstituentClient client)
        {
            Context = context;
            this.client = client;

            var mappings = new Dictionary<TField, string>();
            RegisterFieldMappings(mappings);
            FieldMappings = mappings;
        }

        /// <summary>
        /// Add an item of the model type using the field values in the specified operation
        /// </summary>
        public abstract TModel Add(TData operation);

        /// <summary>
        /// Search for a single entity using the field values in the specified search fields
        /// </summary>
        public abstract TModel Find(Dictionary<TField, object> search_fields);

        /// <summary>
        /// Update an existing entity using the field values in the specified operation
        /// </summary>
        public abstract void Update(TModel item, TData operation);

        /// <summary>
        /// Delete an existing entity
        /// </summary>
        public abstract void Delete(TModel item);

        /// <summary>
        /// Execute a single operation
        /// </summary>
        public TModel Execute(TData operation)
        {
            // Every branch except Create first looks the record up with SearchFields.
            switch (operation.Action)
            {
                case ManagerActions.Create:
                    {
                        // directly create new item
                        return Add(operation);
                    }

                // An existing match is returned unchanged; its FieldValues are not applied.
                case ManagerActions.CreateIfNotExists:
                    {
                        var matched_item = Find(operation.SearchFields);
                        if (null == matched_item)
                        {
                            // item does not exist so create new item
                            return Add(operation);
                        }

                        // return matched item
                        return matched_item;
                    }

                case ManagerActions.CreateOrUpdate:
                    {
                        var matched_item = Find(operation.SearchFields);
                        if (null == matched_item)
                        {
                            // item does not exist so create new item
                            return Add(operation);
                        }

                        // update existing item
                        Update(matched_item, operation);
                        return matched_item;
                    }

                case ManagerActions.Delete:
                    {
                        // Delete is called only when a match is found, so Delete implementations
                        // never receive null.
                        var matched_item = Find(operation.SearchFields);
                        if (null != matched_item)
                        {
                            Delete(matched_item);
                        }
                        // Returns the deleted item, or null or the default when nothing matched.
                        return matched_item;
                    }

                // Unlike CreateOrUpdate, a missing record here is an error rather than a reason to
                // create one.
                case ManagerActions.Update:
                    {
                        var matched_item = Find(operation.SearchFields);

                        if (null != matched_item)
                        {
                            // update existing item
                            Update(matched_item, operation);
                            return matched_item;
                        }

                        throw new Exception("Could not find item for update");
                    }
            }

            // Reached only for action values with no case above.
            return default(TModel);
        }

        /// <summary>
        /// Batch executes operations
        /// </summary>
        public void ExecuteAll(IEnumerable<TData> operations)
        {
            // Operations run in sequence and their results are discarded; an exception from one
            // leaves earlier ones applied and skips the rest.
            foreach (var operation in operations)
            {
                Execute(operation);
            }
        }

        /// <summary>
        /// Returns the first item, in enumeration order, whose fields all match; items is
        /// enumerated once for the count and again for the search. With no items it returns the
        /// default without checking search_fields; with items, an empty search_fields makes IsMatch
        /// throw.
        /// </summary>
        protected virtual TModel FindMatchIn(IEnumerable<TModel> items, Dictionary<TField, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Searching fields = {string.Join(", ", search_fields.Keys)}");
            Context.LogDebugMessage(LogLevel.Debug, $"Item count = {items.Count()}");

            foreach (var item in items)
            {
                if (IsMatch(item, search_fields))
                {
                    Context.LogDebugMessage(LogLevel.Debug, "Found match");
                    return item;
                }
            }

            return default(TModel);
        }

        protected abstract void RegisterFieldMappings(Dictionary<TField, string> field_mappings);

        /// <summary>
        /// A match needs every search field to agree. Both sides are converted to strings, with
        /// null read as empty, and compared ignoring case under the current culture. For example a
        /// search value of 5 matches a property holding "5", and a null search value matches a null
        /// or empty property. A search key with no mapping throws FieldMappingKeyNotFoundException.
        /// </summary>
        protected bool IsMatch(TModel item, Dictionary<TField, object> search_fields)
        {
            if (!search_fields.Any())
            {
                throw new Exception("One or more search fields are required");
            }

            foreach (var search_field in search_fields)
            {
                var source_value = Convert.ToString(search_field.Value ?? "");
                var target_value = Convert.ToString(GetFieldValue(item, search_field.Key) ?? "");

                Context.LogDebugMessage(LogLevel.Debug, $"Comparing field value: Source='{source_value}' Target='{target_value}'");

                if (!string.Equals(source_value, target_value, StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets fields one at a time, so an unmapped key or an incompatible value throws after
        /// earlier fields are already written.
        /// </summary>
        protected virtual void UpdateFields(object item, Dictionary<TField, object> fields)
        {
            foreach (var field in fields)
            {
                SetFieldValue(item, field.Key, field.Value);
            }
        }

        /// <summary>
        /// Copies each public property of source to the target property with the same name,
        /// skipping names the target lacks. Reference-type values end up shared rather than cloned,
        /// and a target property with no setter or an incompatible type throws.
        /// </summary>
        protected static void CopyObjectProperties(object source, object target)
        {
            var source_props = source.GetType().GetProperties();
            var target_type = target.GetType();

            foreach (var item in source_props)
            {
                var target_property = target_type.GetProperty(item.Name);
                if (target_property != null)
                {
                    var value = item.GetValue(source);
                    target_property.SetValue(target, value);
                }
            }
        }

        /// <summary>
        /// Resolution can fail in two places: the key may be missing from FieldMappings, or the
        /// mapped name may not be a public property of the runtime type. Each has its own
        /// exception, so the message shows which step failed.
        /// </summary>
        private PropertyInfo GetPropertyFromFieldMapping(Type object_type, TField field_key)
        {
            if (object_type == null) throw new ArgumentNullException(nameof(object_type));

            if (!FieldMappings.TryGetValue(field_key, out var property_name))
            {
                throw new FieldMappingKeyNotFoundException(object_type, field_key.ToString());
            }

            // GetProperty matches names case-sensitively, so a mapping of "first" would not find
            // First.
            var property = object_type.GetProperty(property_name);
            if (property == null)
            {
                throw new ObjectPropertyNotFoundException(object_type, property_name);
            }

            return property;
        }

        /// <summary>
        /// Uses the runtime type of item, not TModel, and assigns value without conversion, so the
        /// value must already be assignable to the property type.
        /// </summary>
        protected void SetFieldValue(object item, TField field, object value)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));

            var object_type = item.GetType();
            var property = GetPropertyFromFieldMapping(object_type, field);

            Context.LogDebugMessage(LogLevel.Debug, $"Setting {object_type.Name} field '{field}' = '{value}', mapped property = '{property.Name}'");

            property.SetValue(item, value);
        }

        /// <summary>
        /// Returns the raw property value, possibly null; IsMatch does its own string conversion.
        /// </summary>
        protected object GetFieldValue(object item, TField field)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));

            var object_type = item.GetType();
            var property = GetPropertyFromFieldMapping(object_type, field);

            Context.LogDebugMessage(LogLevel.Debug, $"Getting {object_type.Name} field '{field}', mapped property = '{property.Name}'");

            var value = property.GetValue(item);

            Context.LogDebugMessage(LogLevel.Debug, $"Value = '{value}'");

            return value;
        }
    }
}
