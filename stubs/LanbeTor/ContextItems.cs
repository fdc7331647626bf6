// Stand-in for the ContextItems coclass of the desktop DMS client's extension-command library (LanbeTor
// type library): named values a caller gives a command and the command's results, read back by name.
using System;
using System.Collections.Generic;

namespace LanbeTor
{
    public interface ContextItems
    {
        int Count { get; }
        void Add(object Key, object Value);
        object Item(object Key);
        void Remove(object Key);
    }

    public class ContextItemsClass : ContextItems
    {
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public int Count => _items.Count;

        /// <summary>Adding a name again replaces its value.</summary>
        public void Add(object Key, object Value) => _items[Convert.ToString(Key)] = Value;

        public object Item(object Key)
        {
            if (!_items.TryGetValue(Convert.ToString(Key), out object value))
                throw new KeyNotFoundException("Context item not found: " + Key);
            return value;
        }

        public void Remove(object Key) => _items.Remove(Convert.ToString(Key));
    }
}
