/*
 * Holds a member name and its role names, and splits the member name at its first backslash into a
 * group part and a user part.
 */
using System;
using System.Text.RegularExpressions;

namespace SharePoint.Interfaces
{
	/// <summary>
	/// Represents permission settings for a specific group or user.
	/// </summary>
	public class DocumentPermission
	{
		public DocumentPermission(string member_name, string[] role_names)
		{
			MemberName = member_name;
			RoleNames = role_names;
		}

		public string MemberName { get; set; }

		public string[] RoleNames { get; set; }

		public string GroupName
		{
			get
			{
				Match m = Regex.Match(MemberName, @"^[^\\]+");
				return m.Value;
			}
		}

		public string UserName
		{
			// Removes the leading part and one backslash: "A\b" gives "b", while a name with no
			// backslash gives an empty string.
			get { return Regex.Replace(MemberName, @"^[^\\]+\\?", ""); }
		}
	}
}
