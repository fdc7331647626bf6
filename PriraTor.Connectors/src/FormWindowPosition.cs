using System;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Start placement used by CalculateBestFormPosition and by PositionForm as its fallback.
    /// </summary>
    public enum FormStartPositions        // probably only used for dialogs, not used for sizable child windows
    {
        NotDefined = 0,         // assume this is a call to validate/fix a window position
        /// <summary>
        /// Offset is 20 pixels right and 20 down: a parent at 100,100 places the window at 120,120.
        /// </summary>
        StaggeredParent = 1,    // window positioned +20x,+20y of the parent's top left on its desktop
        CenterParent = 2,       // window positioned 50% either side the parent window on its desktop
        CenterScreen = 3,       // window positioned 50% either side of the primary monitor
        /// <summary>
        /// Manual uses only the supplied FormWindowPosition values.
        /// </summary>
        Manual = 4,             // the instruction is to use the provided window position information only
    }

    /// <summary>
    /// Values 0, 1 and 2 follow the order normal, minimized, maximized.
    /// </summary>
    public enum FormWindowState
    {
        NormalWindow = 0,       // SW_RESTORE
        MinimizedWindow = 1,    // SW_MINIMIZE
        MaximizedWindow = 2,    // SW_MAXIMIZE
    }

    /// <summary>
    /// Mutable struct, passed by ref to the positioning methods so they can adjust it in place.
    /// </summary>
    public struct FormWindowPosition
    {
        public Int32 Top;
        public Int32 Left;
        public Int32 Height;
        public Int32 Width;
        public FormWindowState WindowState;
        /// <summary>
        /// Whether the window can be resized, which affects whether its size is adjusted.
        /// </summary>
        public bool Sizable;
    }
}
