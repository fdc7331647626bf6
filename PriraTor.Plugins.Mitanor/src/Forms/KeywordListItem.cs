/*
 * A list view row whose visible text is the keyword name. It keeps that name and the unsigned
 * keyword ID read-only from construction, so a selected row can be mapped back to its ID.
 */
using System.Windows.Forms;

namespace PriraTor.Plugins.Mitanor.Forms
{
    public class KeywordListItem : ListViewItem
    {
        private string _keywordName;
        private uint _keywordId;

        public KeywordListItem( string name, uint id ) : base(name)
        {
            _keywordName = name;
            _keywordId = id;
        }

        public string KeywordName
        {
            get { return _keywordName; }
        }

        public uint KeywordID
        {
            get { return _keywordId; }
        }

    }
}
