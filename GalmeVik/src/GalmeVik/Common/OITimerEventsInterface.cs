/*
 * Declares a dispatch interface for timer callbacks; restart_timer goes by reference so the
 * handler can set it.
 */
using System;
using System.Runtime.InteropServices;
using System.Timers;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("DF4CD655-896E-480A-AA5F-715F6093F917"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OITimerEventsInterface
    {
        void TimerElapsed(ref bool restart_timer);
    }
}
