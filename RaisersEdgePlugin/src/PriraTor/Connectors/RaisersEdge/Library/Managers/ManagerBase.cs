using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers {
    /// <summary>
    /// A base class exposing the core set of operations for all manager implementations.
    /// </summary>
    /// <typeparam name="TObject">The external object type.</typeparam>
    /// <typeparam name="TData">The operation data type.</typeparam>
    /// <typeparam name="TField">The enum type containing the supported field names.</typeparam>
    [Obfuscation(Exclude = true)]
    abstract class ManagerBase<TObject, TData, TField> where TData : OperationData<TField> {
        /// <summary>
        /// Gets the context instance.
        /// </summary>
        public IContext Context {
            get;
        }

        /// <summary>
        /// Gets the <see cref="RESession"/> instance.
        /// </summary>
        public RESession Session {
            get;
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="ManagerBase{TObject, TData, TField}"/> class.
        /// </summary>
        /// <param name="context">The context instance.</param>
        /// <param name="session">The data access instance.</param>
        public ManagerBase(IContext context, RESession session) {
            Context = context;
            Session = session;
        }

        /// <summary>
        /// Executes the specified operation.
        /// </summary>
        /// <param name="operation">The operation.</param>
        public void Execute(TData operation) {
            // Starts at the default so the finally block can tell whether an item was obtained.
            // Only an item stored here is passed to CloseItem.
            var item = default(TObject);

            try {
                // An Action not listed below matches no case, so nothing is done and nothing is
                // thrown.
                switch(operation.Action) {
                    case ManagerActions.Create:
                        item = Add(operation);
                        break;
                    case ManagerActions.CreateIfNotExists:
                        // If a match exists it is left unchanged. No field values are applied to
                        // it.
                        item = Find(operation.SearchFields);
                        if(item == null) {
                            item = Add(operation);
                        }
                        break;
                    case ManagerActions.CreateOrUpdate:
                        // A match is updated in place. Otherwise a new item is added from
                        // FieldValues.
                        item = Find(operation.SearchFields);
                        if(item == null) {
                            item = Add(operation);
                        } else {
                            Update(item, operation);
                        }
                        break;
                    case ManagerActions.Delete:
                        item = Find(operation.SearchFields);
                        Delete(item);
                        break;
                    case ManagerActions.Update:
                        // Unlike CreateOrUpdate, a missing match is an error here rather than a
                        // reason to add.
                        item = Find(operation.SearchFields);
                        if(item != null) {
                            Update(item, operation);
                        } else {
                            throw new Exception("Could not find item for update");
                        }
                        break;
                }
            } finally {
                // This runs even when Add, Update or Delete throws, so a found item is still
                // cleaned up.
                if(item != null) {
                    CloseItem(item);
                }
            }
        }

        /// <summary>
        /// Adds a new item based on the <see cref="OperationData{TField}.FieldValues"/> collection.
        /// </summary>
        /// <param name="operation">The operation.</param>
        public abstract TObject Add(TData operation);

        /// <summary>
        /// Finds an item using the optional <see cref="OperationData{TField}.SearchFields"/> collection.
        /// </summary>
        /// <param name="search_fields">The fields used for searching.</param>
        public abstract TObject Find(Dictionary<TField, object> search_fields);

        /// <summary>
        /// Performs cleanup on the specified item.
        /// </summary>
        /// <remarks>
        /// This exists to give a subclass the opportunity to clean up or dispose any held instances for the item context
        /// after execution of an <see cref="OperationData{TField}.Action"/>.
        /// </remarks>
        /// <param name="item">The item.</param>
        protected virtual void CloseItem(TObject item) { }

        /// <summary>
        /// Executes the specified operations.
        /// </summary>
        /// <param name="operations">The operations.</param>
        public void ExecuteAll(IEnumerable<TData> operations) {
            // Operations run in sequence order. The first exception stops the loop, and earlier
            // operations stay applied.
            foreach(var operation in operations) {
                Execute(operation);
            }
        }

        /// <summary>
        /// Finds the first item that matches the specified fields.
        /// </summary>
        /// <param name="items">The sequence of items to search.</param>
        /// <param name="search_fields">The fields to compare in each item.</param>
        protected virtual TObject FindMatchIn(IEnumerable<TObject> items, Dictionary<TField, object> search_fields) {
            // Count() enumerates the sequence once before the loop enumerates it again. A sequence
            // that is costly or changes between passes is read twice.
            Context.LogDebugMessage(LogLevel.Info, $"Searching fields = {string.Join(", ", search_fields.Keys)}");
            Context.LogDebugMessage(LogLevel.Info, $"Item count = {items.Count()}");
            // Items are tested in sequence order, and the first one whose fields all match wins.
            foreach(var item in items) {
                if(IsMatch(item, search_fields)) {
                    Context.LogDebugMessage(LogLevel.Info, "Found match");
                    return item;
                }
            }
            // With no match this returns the type's default, which is null for reference types
            // such as the note interface.
            return default(TObject);
        }

        /// <summary>
        /// Determines whether all of the specified search fields match their respective values in the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="search_fields">The search fields.</param>
        protected bool IsMatch(TObject item, Dictionary<TField, object> search_fields) {
            // An empty search is rejected. Otherwise the loop below would accept the first item
            // checked.
            if(!search_fields.Any()) {
                throw new Exception("One or more search fields are required");
            }
            foreach(var pair in search_fields) {
                // A null value and an empty string compare equal. Non-string values are turned
                // into text using the current culture. For example, a search value of 5 matches a
                // field holding "5".
                var left_value = Convert.ToString(pair.Value ?? "");
                var right_value = Convert.ToString(GetFieldValue(item, pair.Key) ?? "");
                Context.LogDebugMessage(LogLevel.Info, $"Comparing field value: Source='{left_value}' Target='{right_value}'");
                // Matching is case-insensitive under the current culture, so "Smith" matches
                // "SMITH". All fields must match, and the first mismatch ends the check.
                if(!string.Equals(left_value, right_value, StringComparison.CurrentCultureIgnoreCase)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Updates the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="operation">The operation.</param>
        public abstract void Update(TObject item, TData operation);

        /// <summary>
        /// Updates the item fields using the specified field values collection.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="fields">The field values.</param>
        protected virtual void UpdateFields(TObject item, Dictionary<TField, object> fields) {
            // Fields are written in the dictionary's enumeration order, one setter call each.
            foreach(var pair in fields) {
                SetFieldValue(item, pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Deletes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public abstract void Delete(TObject item);

        /// <summary>
        /// Sets the value for the specified item field.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="field">The field.</param>
        /// <param name="value">The field value.</param>
        protected abstract void SetFieldValue(TObject item, TField field, object value);

        /// <summary>
        /// Gets the value from the specified item field.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="field">The field.</param>
        protected abstract object GetFieldValue(TObject item, TField field);
    }
}
