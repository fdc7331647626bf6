/*
 * Defines the handler signature and arguments for a picked colour: the colour string and an ID.
 * The ID stays -1 when the one-argument constructor is used.
 */
using System;
using System.Windows.Forms;

namespace PriraTor.Controls
{
    public delegate void ColourPickedHandler(object sender, ColourPickerEventArgs args);

    public class ColourPickerEventArgs : EventArgs
    {
        public string RGB
        {
            get { return _rgb; }
            set { _rgb = value; }
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _rgb = "";
        private int _id = -1;

        public ColourPickerEventArgs(string rgb)
        {
            _rgb = rgb;
        }

        public ColourPickerEventArgs(string rgb, int id)
        {
            _rgb = rgb;
            _id = id;
        }
    }
}
