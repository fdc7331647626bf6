/*
 * Pairs any value with display text. A control that shows items through ToString displays the text
 * while the value travels with the item.
 */
using System;

namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    public class ListItem
    {
        
        private Object _value;
        private string _text;

        public ListItem(Object value, string text)
        {
            _value = value;
            _text = text;
        }

        public Object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Returning the text is what such controls show; if the text is null, null is returned.
        /// </summary>
        public override string  ToString()
        {
            return _text;
        }
    }
}
