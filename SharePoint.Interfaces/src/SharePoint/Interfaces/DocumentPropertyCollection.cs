/*
 * Keeps document properties in a hashtable keyed by property name, with typed add, remove and
 * lookup, and enumerates the stored property objects rather than key/value entries.
 */
using System.Collections;

namespace SharePoint.Interfaces
{
	public class DocumentPropertyCollection : DictionaryBase
	{
		public DocumentPropertyCollection()
		{
		}

		public void Add(DocumentProperty prop)
		{
			// Hashtable.Add throws if a property with that name is already stored; the indexer
			// setter overwrites instead.
			InnerHashtable.Add(prop.PropertyName, prop);
		}

		public void Add(DocumentPropertyCollection properties)
		{
			if (properties != null)
			{
				foreach (DocumentProperty p in properties)
				{
					// Stores a clone of each incoming property, not the instance itself.
					Add((DocumentProperty)p.Clone());
				}
			}
		}

		public void Remove(DocumentProperty prop)
		{
			InnerHashtable.Remove(prop.PropertyName);
		}

		public void Remove(string propertyName)
		{
			InnerHashtable.Remove(propertyName);
		}

		public DocumentProperty this[string propertyName]
		{
			get { return (DocumentProperty)InnerHashtable[propertyName]; }
			set { InnerHashtable[propertyName] = value; }
		}

		public IEnumerator GetEnumerator()
		{
			// Enumerates only the values, so foreach yields DocumentProperty items.
			return InnerHashtable.Values.GetEnumerator();
		}
	}
}
