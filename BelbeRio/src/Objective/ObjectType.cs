/*
 * Holds the names and IDs of an object type, and a list that finds types by linear search on
 * display name, internal name or object ID; the Contains checks reuse these lookups, which return
 * the first match or null.
 */
using System.Collections.Generic;
using System.Linq;

namespace BelbeRio.Objective
{
	internal class ObjectType
	{
		internal string InternalName { get; set; }

		internal string DisplayName { get; set; }

		internal string ObjectId { get; set; }

		internal string SuperTypeId { get; set; }
	}

	internal class ObjectTypes : List<ObjectType>
	{
		internal bool ContainsByDisplayName(string display_name)
		{
			return ItemByDisplayName(display_name) != null;
		}

		internal bool ContainsByInternalName(string internal_name)
		{
			return ItemByInternalName(internal_name) != null;
		}

		internal bool ContainsByObjectId(string object_type_id)
		{
			return ItemByObjectId(object_type_id) != null;
		}

		internal ObjectType ItemByDisplayName(string display_name)
		{
			// string.Compare is case-sensitive and culture-aware, and two nulls compare equal, so
			// a null argument matches a type whose name is null.
			return this.FirstOrDefault(i => string.Compare(i.DisplayName, display_name) == 0);
		}

		internal ObjectType ItemByInternalName(string internal_name)
		{
			return this.FirstOrDefault(i => string.Compare(i.InternalName, internal_name) == 0);
		}

		internal ObjectType ItemByObjectId(string object_type_id)
		{
			return this.FirstOrDefault(i => string.Compare(i.ObjectId, object_type_id) == 0);
		}

		internal ObjectType ItemByIndex(int item_index)
		{
			// Unlike the name lookups, an out-of-range index throws instead of returning null.
			return this.ElementAt(item_index);
		}
	}
}
