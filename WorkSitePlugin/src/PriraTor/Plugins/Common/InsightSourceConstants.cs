/*
 * Enumerations shared by the plugin: bit values for the shell's SHGetFileInfo call, window show
 * commands, and the names of the setting stores. The attribute and flag values are masks that are
 * combined with |, as GetSystemIcon does.
 */
using System.Windows.Forms;

namespace PriraTor.Plugins.Common
{
   #region Enumerations

   internal enum SHFileAttributes : uint
   {
      ARCHIVE = 32,
      DIRECTORY = 16,
      HIDDEN = 2,
      NORMAL = 128,
      READONLY = 1,
      SYSTEM = 4,
      TEMPORARY = 256
   }

   internal enum SHGetFileInfoFlags
   {
      ICON = 256,
      DISPLAYNAME = 512,
      TYPENAME = 1024,
      ATTRIBUTES = 2048,
      ICONLOCATION = 4096,
      EXETYPE = 8192,
      SYSICONINDEX = 16384,
      LINKOVERLAY = 32768,
      SELECTED = 65536,
      ATTR_SPECIFIED = 131072,
      /// <summary>
      /// Zero, so OR-ing it adds no bit; the large icon is what SHGetFileInfo gives when SMALLICON
      /// is absent.
      /// </summary>
      LARGEICON = 0,
      SMALLICON = 1,
      OPENICON = 2,
      SHELLICONSIZE = 4,
      PIDL = 8,
      USEFILEATTRIBUTES = 16,
      ADDOVERLAYS = 32,
      OVERLAYINDEX = 64
   }

   internal enum SettingStores
   {
      PluginGlobal,
      PluginJob,
      PluginKfi,
      PluginKfiField,
      PluginUpload,
      SystemGlobal,
      SystemJob,
      SystemKfi,
      SystemKfiField,
      SystemUpload,
      Tools
   }

   internal enum ShowCommands : uint
   {
      HIDE = 0,
      MAXIMIZE = 3,
      MINIMIZE = 6,
      RESTORE = 9,
      SHOW = 5,
      SHOWDEFAULT = 10,
      /// <summary>
      /// Same value as MAXIMIZE, so the two names are interchangeable.
      /// </summary>
      SHOWMAXIMIZED = 3,
      SHOWMINIMIZED = 2,
      SHOWMINNOACTIVE = 7,
      SHOWNA = 8,
      SHOWNOACTIVATE = 4,
      SHOWNORMAL = 1
   }

   #endregion
}
