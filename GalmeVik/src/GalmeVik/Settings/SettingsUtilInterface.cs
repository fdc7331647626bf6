/*
 * Declares the COM-visible, IUnknown-based interface, under a fixed GUID, through which COM
 * callers reach the SettingsUtil member that checks a Kfi_Class against an AppContext and answers
 * with a bool.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;
using GalmeVik.Common;
using GalmeVik.Legacy;
using GalmeVik.StartupAndExit;
using PriraTor.Collections.Extensions;
using PriraTor.Environment.Windows;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.NodaTime;
using PriraTor.Settings.Serialisers.IniSerialisers;
using PriraTor.Settings;
using AppContext = GalmeVik.Common.AppContext;
using Environment = System.Environment;
using Upload = PriraTor.Models.Upload;

namespace GalmeVik.Settings
{
    /// <summary>
    /// COM interface of SettingsUtil; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("184AA959-8244-52C5-84A5-2F0DC9396A6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface SettingsUtilInterface
    {
        /// <summary>
        /// In an IUnknown interface, COM clients bind by vtable slot, which follows declaration
        /// order, so any member added later must go after this one.
        /// </summary>
        bool ValidateNameReferencesOnKfi(AppContext app_context, Kfi_Class kfi_settings);
    }
}
