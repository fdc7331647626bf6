using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows;
using System;
using GalmeVik.Common;
using GalmeVik;
using PriraTor.Models;

namespace GalmeVik.Logging
{
    /// <summary>
    /// COM interface of EventLogManager; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("77F5285F-9C57-5FC7-829C-5E1F76B5DBEC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface DebugLogInterface
    {
        bool LogMessage(string debug_message, int debug_level);
    }
}
