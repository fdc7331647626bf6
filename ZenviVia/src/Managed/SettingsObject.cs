/*
 * Maps settings objects onto a sectioned key/value store by reflection. Plain public read/write
 * properties become one key each, formatted with invariant culture. Private IndexedSetting fields
 * become counted lists of "index:value" keys. Public collection properties are handed to their
 * SettingsCollection, which stores items in sub-sections. Load, Save, Delete and CopyTo walk these
 * three groups, and assigning SettingsStore cascades down so nested items share the parent's
 * store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ZenviVia
{
    /// <summary>
    /// What every settings object shares: the store it belongs to, its section there, and Load,
    /// Save, Delete and CopyTo. The values are the object's own public read/write properties of
    /// plain types (text, numbers, flags, enums, dates, lists of text or numbers), one key each; its collections
    /// of child objects are stored in sections of their own named after the parent's section.
    /// References to other objects (Parent, CurrentKFI, …) are not stored.
    /// </summary>
    public abstract class SettingsObject
    {
        private SettingsStore_Class _settingsStore;

        /// <summary>
        /// Derived property initializers have already run when this body executes, so the
        /// collections exist; enumerating them assigns Owner and CollectionName.
        /// </summary>
        protected SettingsObject()
        {
            // Ties each child collection to this object, so its items find their parent at once.
            foreach (var collection in ChildCollections())
                collection.SettingsStore = null;
        }

        public SettingsStore_Class SettingsStore
        {
            get => _settingsStore;
            // Items take their sections from SettingsSection as it is at this moment; a section
            // set afterwards reaches them only at the next AttachItems, LoadItems or SaveItems.
            set
            {
                _settingsStore = value;
                foreach (var collection in ChildCollections())
                {
                    collection.SettingsStore = value;
                    collection.AttachItems();
                }
            }
        }

        /// <summary>The section of the store that holds this object's values.</summary>
        public string SettingsSection { get; set; }

        /// <summary>
        /// Set by Load from the child collections' results and cleared by Delete.
        /// </summary>
        public bool isLoaded { get; protected set; }

        public virtual bool Load()
        {
            if (SettingsStore == null || string.IsNullOrEmpty(SettingsSection))
                return false;
            foreach (var property in StoredProperties(GetType()))
            {
                // A key that is missing or fails to parse leaves the property at its current
                // value; for example, an int key holding "abc" keeps the old number.
                if (SettingsStore.TryGetValue(SettingsSection, property.Name, out string text) &&
                    TryParse(text, property.PropertyType, out object value))
                    property.SetValue(this, value, null);
            }
            foreach (var indexed in IndexedSettings())
                indexed.Value.Load(SettingsStore, SettingsSection, indexed.Key);
            bool loaded = true;
            foreach (var collection in ChildCollections())
                loaded &= collection.LoadItems();
            // Reflects only the collections; property and indexed values have no failure path
            // here.
            isLoaded = loaded;
            return loaded;
        }

        /// <summary>
        /// Reads the store only until one Load has succeeded; later calls return true at once.
        /// </summary>
        public bool CompleteLoad() => isLoaded || Load();

        public virtual bool Save()
        {
            if (SettingsStore == null || string.IsNullOrEmpty(SettingsSection))
                return false;
            foreach (var property in StoredProperties(GetType()))
                SettingsStore.SetValue(SettingsSection, property.Name, Format(property.GetValue(this, null)));
            foreach (var indexed in IndexedSettings())
                indexed.Value.Save(SettingsStore, SettingsSection, indexed.Key);
            bool saved = true;
            foreach (var collection in ChildCollections())
                saved &= collection.SaveItems();
            // Only the in-memory store changes; the file is written by SettingsStore_Class.Save.
            return saved;
        }

        /// <summary>Takes this object's section, and those of its children, out of the store.</summary>
        public virtual bool Delete()
        {
            if (SettingsStore == null || string.IsNullOrEmpty(SettingsSection))
                return false;
            // Children go first, so their sections and counts are gone before this section itself.
            // In-memory values stay as they are.
            foreach (var collection in ChildCollections())
                collection.DeleteItems();
            SettingsStore.DeleteSection(SettingsSection);
            isLoaded = false;
            return true;
        }

        /// <summary>
        /// Copies the stored values and the child objects to target (of the same type); target
        /// keeps its own store and section, and is saved there when it has a store.
        /// </summary>
        public virtual bool CopyTo(SettingsObject target)
        {
            if (target == null || target.GetType() != GetType())
                return false;
            foreach (var property in StoredProperties(GetType()))
                property.SetValue(target, Clone(property.GetValue(this, null)), null);
            var target_indexed = target.IndexedSettings().ToDictionary(i => i.Key, i => i.Value);
            foreach (var indexed in IndexedSettings())
                indexed.Value.CopyTo(target_indexed[indexed.Key]);
            var target_collections = target.ChildCollections().ToList();
            var source_collections = ChildCollections().ToList();
            // Collections are paired by their position in ChildCollections.
            for (int i = 0; i < source_collections.Count; i++)
                source_collections[i].CopyItemsTo(target_collections[i]);
            // With no target store, the copy stays in memory and counts as success.
            return target.SettingsStore == null || target.Save();
        }

        internal IEnumerable<SettingsCollectionBase> ChildCollections()
        {
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers, properties named Parent and null collections are skipped. Owner and
                // CollectionName are reassigned on every enumeration. The property name becomes
                // the collection's key prefix and section segment, so Jobs gives "Jobs.Count".
                if (typeof(SettingsCollectionBase).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0 && property.Name != "Parent" &&
                    property.GetValue(this, null) is SettingsCollectionBase collection)
                {
                    collection.Owner = this;
                    collection.CollectionName = property.Name;
                    yield return collection;
                }
            }
        }

        private IEnumerable<KeyValuePair<string, IIndexedSetting>> IndexedSettings()
        {
            foreach (var field in GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                // Scans non-public instance fields of the runtime type; the key drops leading
                // underscores, so _POP3Port becomes POP3Port.
                if (typeof(IIndexedSetting).IsAssignableFrom(field.FieldType) && field.GetValue(this) is IIndexedSetting setting)
                    yield return new KeyValuePair<string, IIndexedSetting>(field.Name.TrimStart('_'), setting);
            }
        }

        private static readonly Dictionary<Type, PropertyInfo[]> _storedProperties = new Dictionary<Type, PropertyInfo[]>();

        private static PropertyInfo[] StoredProperties(Type type)
        {
            // The per-type cache is shared by all instances and threads, hence the lock around
            // lookup and fill.
            lock (_storedProperties)
            {
                if (!_storedProperties.TryGetValue(type, out var properties))
                {
                    // A property needs a public setter and a stored type, and SettingsObject's own
                    // members such as SettingsSection are excluded. Computed get-only members like
                    // ColumnCount and object references are left out.
                    properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
                                    p.GetSetMethod() != null && IsStoredType(p.PropertyType) &&
                                    p.DeclaringType != typeof(SettingsObject))
                        .ToArray();
                    _storedProperties[type] = properties;
                }
                return properties;
            }
        }

        /// <summary>
        /// System.Array counts as stored for properties declared as Array.
        /// </summary>
        private static bool IsStoredType(Type type) =>
            type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) ||
            type == typeof(DateTime) || type == typeof(string[]) || type == typeof(int[]) || type == typeof(Array);

        /// <summary>
        /// Produces invariant text for every supported type: enums as their integer value, dates in
        /// round-trip "o" form, bools via ToString as True/False, and lists joined with '|' after
        /// escaping. The case order matters, because string, string[] and int[] must come before
        /// the general Array case. Example: {"a|b", "c\d"} formats as a\pb|c\\d.
        /// </summary>
        internal static string Format(object value)
        {
            switch (value)
            {
                case null: return null;
                case string text: return text;
                case DateTime date: return date.ToString("o", CultureInfo.InvariantCulture);
                case Enum item: return Convert.ToInt64(item, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                case string[] list: return string.Join("|", list.Select(Escape));
                case int[] numbers: return string.Join("|", numbers.Select(n => n.ToString(CultureInfo.InvariantCulture)));
                case Array items: return string.Join("|", items.Cast<object>().Select(item => Escape(Format(item))));
                case IFormattable formattable: return formattable.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        /// <summary>
        /// Only format and overflow errors become false; any other exception from the parsers
        /// reaches the caller. Empty text gives an empty array for list types.
        /// </summary>
        internal static bool TryParse(string text, Type type, out object value)
        {
            value = null;
            try
            {
                if (type == typeof(string)) value = text;
                else if (type == typeof(bool)) value = bool.Parse(text);
                else if (type.IsEnum) value = Enum.ToObject(type, long.Parse(text, CultureInfo.InvariantCulture));
                else if (type == typeof(DateTime)) value = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                else if (type == typeof(string[]) || type == typeof(Array)) value = text.Length == 0 ? new string[0] : SplitList(text).ToArray();
                else if (type == typeof(int[])) value = text.Length == 0 ? new int[0] : text.Split('|').Select(n => int.Parse(n, CultureInfo.InvariantCulture)).ToArray();
                else value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (FormatException) { return false; }
            catch (OverflowException) { return false; }
        }

        /// <summary>
        /// Backslashes are doubled before '|' becomes \p, so the inserted backslash is not doubled
        /// again; null becomes empty.
        /// </summary>
        private static string Escape(string item) => (item ?? "").Replace("\\", "\\\\").Replace("|", "\\p");

        private static IEnumerable<string> SplitList(string text)
        {
            foreach (var item in text.Split('|'))
                yield return item.Replace("\\p", "|").Replace("\\\\", "\\");
        }

        /// <summary>
        /// Only the array is copied; its elements are shared.
        /// </summary>
        private static object Clone(object value) => value is Array array ? array.Clone() : value;
    }

    internal interface IIndexedSetting
    {
        void Load(SettingsStore_Class store, string section, string name);
        void Save(SettingsStore_Class store, string section, string name);
        void CopyTo(IIndexedSetting target);
    }

    /// <summary>
    /// A property that holds one value per index (get_X(ref index) / set_X(ref index, value)),
    /// stored as keys "X.index".
    /// </summary>
    internal sealed class IndexedSetting<T> : IIndexedSetting
    {
        /// <summary>
        /// Sorted by index, so Save writes entries in ascending index order.
        /// </summary>
        private readonly SortedDictionary<int, T> _values = new SortedDictionary<int, T>();
        private readonly T _default;

        public IndexedSetting(T default_value = default(T))
        {
            _default = default_value;
        }

        public T this[int index]
        {
            // An unset index returns the constructor's default without adding it, so reads never
            // create stored entries.
            get => _values.TryGetValue(index, out T value) ? value : _default;
            set => _values[index] = value;
        }

        public void Load(SettingsStore_Class store, string section, string name)
        {
            _values.Clear();
            int count = int.TryParse(store.GetValue(section, name + ".Count", "0"), out int stored_count) ? stored_count : 0;
            for (int i = 0; i < count; i++)
            {
                // Each entry reads "index:value" and splits at the first colon, so values may
                // contain colons: "0:C:\data" gives index 0 and "C:\data". Entries that are
                // missing, lack an index or fail to parse are skipped.
                if (store.TryGetValue(section, name + "." + i, out string entry))
                {
                    int separator = entry.IndexOf(':');
                    if (separator > 0 && int.TryParse(entry.Substring(0, separator), out int index) &&
                        SettingsObject.TryParse(entry.Substring(separator + 1), typeof(T), out object value))
                        _values[index] = (T)value;
                }
            }
        }

        public void Save(SettingsStore_Class store, string section, string name)
        {
            int old_count = int.TryParse(store.GetValue(section, name + ".Count", "0"), out int stored_count) ? stored_count : 0;
            // Old keys are removed before writing, so a shorter map leaves none behind. Positions
            // run 0..n-1 regardless of index: {0:"a", 3:"b"} writes name.0=0:a, name.1=3:b and
            // name.Count=2. A null string is written as "3:" and reads back as empty text.
            for (int i = 0; i < old_count; i++)
                store.RemoveValue(section, name + "." + i);
            int position = 0;
            foreach (var entry in _values)
                store.SetValue(section, name + "." + position++, entry.Key + ":" + SettingsObject.Format(entry.Value));
            store.SetValue(section, name + ".Count", position.ToString(CultureInfo.InvariantCulture));
        }

        public void CopyTo(IIndexedSetting target)
        {
            // Values are copied as they are. The cast fails unless the target has the same T,
            // which holds because SettingsObject.CopyTo pairs fields by name on objects of one
            // type.
            var other = (IndexedSetting<T>)target;
            other._values.Clear();
            foreach (var entry in _values)
                other._values[entry.Key] = entry.Value;
        }
    }
}
