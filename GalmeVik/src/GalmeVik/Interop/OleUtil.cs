/*
 * Adds and removes the registry entries that let a Windows Forms control type be hosted as an
 * ActiveX control under HKEY_CLASSES_ROOT\CLSID\{guid}. Both methods first require a non-null type
 * that derives from Control. RegisterControl then adds entries to an existing CLSID key, and
 * UnregisterControl deletes that key with everything beneath it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace GalmeVik.Interop
{
    internal static class OleUtil
    {
        internal static void RegisterControl(Type type)
        {
            ValidateControlType(type);
            // The CLSID key is opened, not created, so it must already exist; OpenSubKey returns
            // null otherwise and the next call on clsidKey throws. The "B" format writes the GUID
            // in braces.
            using (RegistryKey clsidKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true))
            {
                using (RegistryKey inproc32Key = clsidKey.OpenSubKey("InprocServer32", true))
                {
                    // put mscoree.dll as the InProcServer32
                    if (inproc32Key != null)
                    {
                        // InprocServer32 is rewritten only if it already exists, and then its
                        // default value points at mscoree.dll in the system directory.
                        inproc32Key.SetValue(null, System.Environment.SystemDirectory + @"\mscoree.dll");
                    }
                }

                // Mark the control as CONTROL
                using (RegistryKey controlKey = clsidKey.CreateSubKey("Control"))
                {
                    // nothing to do here, just need the key name
                }

                // Set the OLE misc status flags for the control
                using (RegistryKey miscKey = clsidKey.CreateSubKey("MiscStatus"))
                {
                    // The flags are combined into one enum value and stored as the decimal string
                    // of its integer, as the default value of MiscStatus.
                    OleMisc flags = OleMisc.RecomposeOnResize | OleMisc.CantLinkInside | OleMisc.InsideOut |
                            OleMisc.ActivateWhenVisible | OleMisc.SetClientSiteFirst;
                    miscKey.SetValue("", ((int)flags).ToString(), RegistryValueKind.String);
                }

                // Set the typelib key for this control
                using (RegistryKey typelibKey = clsidKey.CreateSubKey("TypeLib"))
                {
                    Guid typelibGuid = Marshal.GetTypeLibGuidForAssembly(type.Assembly);
                    typelibKey.SetValue("", typelibGuid.ToString("B"), RegistryValueKind.String);
                }

                // Set the version key for this control
                using (RegistryKey versionKey = clsidKey.CreateSubKey("Version"))
                {
                    int major, minor;
                    // The Version value is the assembly's type library major.minor, e.g. 1 and 0
                    // give "1.0".
                    Marshal.GetTypeLibVersionForAssembly(type.Assembly, out major, out minor);

                    versionKey.SetValue("", string.Format("{0}.{1}", major, minor));
                }
            }
        }

        public static void UnregisterControl(Type type)
        {
            ValidateControlType(type);

            // Removes the whole CLSID subtree, including any keys RegisterControl did not create;
            // DeleteSubKeyTree throws if the key is absent.
            Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
        }

        private static void ValidateControlType(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("Control type is null");
            }

            if (!typeof(System.Windows.Forms.Control).IsAssignableFrom(type))
            {
                throw new ArgumentException("Type does not derrive from System.Windows.Forms.Control");
            }
        }
    }
}
