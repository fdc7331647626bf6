/*
 * Wraps the fixed string tokens that name the sections of an object's data, such as "headers",
 * "catalogues" or "links", so callers pick from a set of named values instead of passing raw
 * strings.
 */
namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
	internal class ObjectSection
	{
        internal ObjectSection(string value)
        {
            Value = value;
        }

		public string Value { get; }
	}

	internal static class ObjectSections
	{
		/// <summary>
		/// Each getter builds a new instance on every read, so two reads are never the same
		/// reference; compare Value to test equality.
		/// </summary>
		public static ObjectSection None => new ObjectSection("none");

		public static ObjectSection Headers => new ObjectSection("headers");

		public static ObjectSection Catalogues => new ObjectSection("catalogues");

		public static ObjectSection Keywords => new ObjectSection("keywords");

		public static ObjectSection Links => new ObjectSection("links");

		public static ObjectSection Disposals => new ObjectSection("disposals");
	}
}
