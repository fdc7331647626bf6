/*
 * A TabControl that, outside the designer, answers one window message itself with a result of 1
 * instead of passing it to default handling.
 */
using System;
using System.Windows.Forms;


namespace PriraTor.Controls
{
    class StackPanel : TabControl
    {
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x1328 && !DesignMode)
            {
                m.Result = new IntPtr(1);
            }

            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
