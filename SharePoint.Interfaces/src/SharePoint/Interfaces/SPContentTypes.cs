/*
 * Holds a fixed set of content types and answers lookups by group and by name. The constructor
 * copies the given array and builds a sorted list of distinct, non-empty group names from the
 * visible types. ContentTypes leaves hidden types out, while group lookups and Find search every
 * stored type, hidden ones included.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SharePoint.Interfaces
{
    public class SPContentTypes
    {
        private List<SPContentTypeBase> _contentTypes;
        private List<string> _groups;

        public SPContentTypes(SPContentTypeBase[] content_types)
        {
            // Copying means later changes to the caller's array do not reach this object.
            _contentTypes = new List<SPContentTypeBase>(content_types);
            _groups = new List<string>();

            foreach (var ct in _contentTypes)
            {
                // Group names are compared case-sensitively, so "Docs" and "docs" become two
                // groups.
                if (!ct.IsHidden && !_groups.Contains(ct.Group) && !string.IsNullOrEmpty(ct.Group))
                    _groups.Add(ct.Group);
            }
            _groups.Sort();
        }

        /// <summary>
        /// Builds a new filtered list on each call, so changing it does not change the stored set.
        /// </summary>
        public List<SPContentTypeBase> ContentTypes { get { return _contentTypes.Where((x) => !x.IsHidden).ToList(); } }

        public string[] Groups { get { return _groups.ToArray(); } }

        public SPContentTypeBase[] ContentTypesInGroup(string group_name)
        {
            List<SPContentTypeBase> content_types_in_group = new List<SPContentTypeBase>();

            foreach (var ct in _contentTypes)
            {
                if (ct.Group == group_name)
                    content_types_in_group.Add(ct);
            }

            return content_types_in_group.ToArray();
        }

        /// <summary>
        /// The group match is exact and case-sensitive. Names come back sorted, while
        /// ContentTypesInGroup keeps the stored order.
        /// </summary>
        public string[] ContentTypeNamesInGroup(string group_name)
        {
            List<string> content_type_name_in_group = new List<string>();

            foreach (var ct in _contentTypes)
            {
                if (ct.Group == group_name)
                    content_type_name_in_group.Add(ct.Name);
            }

            content_type_name_in_group.Sort();
            return content_type_name_in_group.ToArray();
        }

        /// <summary>
        /// Returns the first exact, case-sensitive name match, or null when nothing matches.
        /// </summary>
        public SPContentTypeBase Find(string content_type_name)
        {
            SPContentTypeBase found_content_type = null;
            foreach (var ct in _contentTypes)
            {
                if (ct.Name == content_type_name)
                {
                    found_content_type = ct;
                    break;
                }
            }
            return found_content_type;
        }

        public void Dump(string filename)
        {
            using (StreamWriter w = new StreamWriter(filename))
            {
            }
        }
    }
}
