/*
 * Wraps a behaviour name string; ObjectBehaviours exposes each known name as a static property.
 */
namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
	/// <summary>
	/// A behaviour name sent in an inspect or search request (joined by commas), as ObjectSection.
	/// </summary>
	internal class ObjectBehaviour
	{
        internal ObjectBehaviour(string value)
        {
            Value = value;
        }

		public string Value { get; }
	}

	internal static class ObjectBehaviours
	{
		/// <summary>
		/// Each getter builds a new instance on every read, so two reads never return the same
		/// reference; compare Value instead.
		/// </summary>
		public static ObjectBehaviour None => new ObjectBehaviour("none");

		public static ObjectBehaviour ClassName => new ObjectBehaviour("className");

		public static ObjectBehaviour IdObject => new ObjectBehaviour("idObject");

		public static ObjectBehaviour Container => new ObjectBehaviour("container");

		public static ObjectBehaviour ReferencesByFolders => new ObjectBehaviour("referencesByFolders");

		public static ObjectBehaviour Versions => new ObjectBehaviour("versions");

		public static ObjectBehaviour Document => new ObjectBehaviour("document");
	}
}
