/*
 * Gives COM callers read-only access to the plugin collection, plus a get and set pair for the
 * recent plugin document reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using GalmeVik.Plugins;
using GalmeVik.Integrations.Plugins;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("106A5127-F90D-4f0b-800C-2C611DA6D2EC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPluginsCode
    {
        PluginCollection Plugins { get; }

        PluginDocumentReference GetPluginRecentDocument();
        /// <summary>
        /// The struct goes by reference, so COM passes it in and out rather than as a one-way copy.
        /// </summary>
        void SetPluginRecentDocument(ref PluginDocumentReference new_value);
    }
}
