using System;
using System.Linq;
using System.Linq.Dynamic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace XeroPlugin.Xero
{
	/// <summary>
	/// Finds the members of a type that a where clause's name stands for (XeroUtility.FindMembers
	/// matches a member's own name or its API name).
	/// </summary>
	internal delegate MemberInfo[] MemberFinder(Type type, MemberTypes member_type, BindingFlags binding_attr, MemberFilter filter, object filter_criteria);

	internal static class DynamicQueryableExtensions
	{
		private static readonly Regex IDENTIFIER = new Regex(@"""(?:[^""\\]|\\.)*""|(?<![\w.])[A-Za-z_]\w*");

		/// <summary>
		/// Filters by a Dynamic LINQ where clause whose names may be the items' API names (e.g.
		/// "ContactID" for Id): each name outside string literals that the finder resolves to a
		/// property or field of T is written as that member's name.
		/// </summary>
		internal static IQueryable<T> Where<T>(this IQueryable<T> source, MemberFinder member_finder, string predicate)
		{
			string resolved = IDENTIFIER.Replace(predicate, match =>
			{
				if (match.Value.StartsWith("\""))
					return match.Value;
				MemberInfo[] members = member_finder(typeof(T), MemberTypes.Property | MemberTypes.Field, BindingFlags.Public | BindingFlags.Instance, null, match.Value);
				return members.Length > 0 ? members[0].Name : match.Value;
			});
			return DynamicQueryable.Where(source, resolved);
		}
	}
}
