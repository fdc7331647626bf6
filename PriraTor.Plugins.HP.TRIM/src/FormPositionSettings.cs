namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// Holds the saved position, size and state of a form
    /// </summary>
    public struct FormPositionSettings
    {
        /// <summary>
        /// WindowState is a plain int rather than a FormWindowState, so any value persisted here
        /// must be cast back before it is applied to a form.
        /// </summary>
        public int WindowState;
        public int FormLeft;
        public int FormTop;
        public int FormWidth;
        public int FormHeight;
    }
}
