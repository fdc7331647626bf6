/*
 * A serializable two-value enum; Copy is 0 and Cut is 1 by implicit numbering.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;

namespace GalmeVik.Common
{
    [Serializable]
    public enum ClipboardMethod
    {
          Copy
        , Cut
    }
}
