/*
 * Models a keyword as an id, name and parent id plus a list of nested keywords, and can deep-copy
 * that tree.
 */
using System.Collections.Generic;

namespace BelbeRio.Objective
{
    class Keyword
    {
        List<Keyword> _keywords;
        
        internal Keyword()
        {
            _keywords = new List<Keyword>();
        }

        internal Keyword(string keyword_id, string keyword_name, string parent_id)
        {
            Id = keyword_id;
            Name = keyword_name;
            ParentID = parent_id;

            _keywords = new List<Keyword>();
        }

        internal string Name { get; set; }
        internal string Id { get; set; }
        internal string ParentID { get; set; }

        internal List<Keyword> Items
        {
            get { return _keywords; }
            set { _keywords = value; }
        }

        internal Keyword Copy()
        {
            var copy = (Keyword)MemberwiseClone();
            // MemberwiseClone leaves the copy sharing the original's list, so a fresh list is
            // filled with recursive copies; edits to the copy never reach the original.
            copy.Items = new List<Keyword>();

            foreach (Keyword item in Items)
            {
                copy.Items.Add(item.Copy());
            }

            return copy;
        }
    }
}
