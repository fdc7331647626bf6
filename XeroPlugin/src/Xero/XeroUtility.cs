/*
 * Looks up members of a type by name for dynamic where clauses, matching the requested name
 * ignoring case against either a member's DataMember name or its own name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Xero.Api.Core.Model;

namespace XeroPlugin.Xero
{
    internal static class XeroUtility
    {
        /// <summary>
        /// A property declared as Name with a DataMember name of "Title" is found by both "title"
        /// and "NAME", and appears only once in the result in either case.
        /// </summary>
        internal static MemberInfo[] FindMembers(Type type, MemberTypes member_type, BindingFlags binding_attr, MemberFilter filter, object filter_criteria)
        {
            List<MemberInfo> results = new List<MemberInfo>();

            var query_members = new List<MemberInfo>();

            if (member_type.HasFlag(MemberTypes.Field))
            {
                query_members.AddRange(type.GetFields(binding_attr));
            }
            if (member_type.HasFlag(MemberTypes.Method))
            {
                query_members.AddRange(type.GetMethods(binding_attr));
            }
            if (member_type.HasFlag(MemberTypes.Property))
            {
                query_members.AddRange(type.GetProperties(binding_attr));
            }

            foreach (var member in query_members)
            {
                // Members without the attribute give no entries here, so only the plain name test
                // below can match them.
                var data_members = member.GetCustomAttributes(typeof(DataMemberAttribute), false) as DataMemberAttribute[];
                var is_data_member = false;
                foreach (DataMemberAttribute dmi in data_members)
                {
                    // Search for property within data member tags
                    if (string.Equals(dmi.Name, (string)filter_criteria, StringComparison.OrdinalIgnoreCase))
                    {
                        results.Add(member);
                        is_data_member = true;
                        // The flag keeps the plain name test from adding the same member a second
                        // time.
                        break;
                    }
                }
                // Search property that is NOT tagged with data member
                if (!is_data_member && string.Equals(member.Name, (string)filter_criteria, StringComparison.OrdinalIgnoreCase))
                {
                    results.Add(member);
                }
            }
            // No match gives an empty array.
            return results.ToArray();
        }
    }
}
