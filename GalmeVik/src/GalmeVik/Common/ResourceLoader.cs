/*
 * Loads embedded images, icons, files and language strings, preferring the satellite assembly for
 * the thread's UI culture and falling back to the executing assembly. The constructor resolves
 * both assemblies once, and each load method branches on whether a satellite was found.
 * ExtractBinaryFile hands the chosen assembly to WriteStreamToFile, which copies the resource to
 * disk and leaves failures as exceptions for the caller.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    /// <summary>
    /// A wrapper class to simplify loading resources
    /// </summary>
    internal class ResourceLoader
    {
        private Assembly currentAssembly;
        /// <summary>
        /// Stays null when no satellite assembly exists for the culture, which sends every load
        /// straight to currentAssembly.
        /// </summary>
        private Assembly satelliteAssembly;

        /// <summary>
        /// Looks for a satellite assembly for the current UI culture; if none is found, every load
        /// uses the main assembly.
        /// </summary>
        public ResourceLoader()
        {
            // The culture is read once, so a culture change after construction does not affect
            // this instance.
            System.Globalization.CultureInfo ci = Thread.CurrentThread.CurrentUICulture;  

            currentAssembly = Assembly.GetExecutingAssembly();

            try
            {
                // Only FileNotFoundException is caught; any other exception escapes the
                // constructor.
                satelliteAssembly = currentAssembly.GetSatelliteAssembly(ci);
            }
            catch (FileNotFoundException) { }
        }

        public Image LoadLocalizedImageResource(string name)
        {
            // GetManifestResourceStream returns null for an unknown name, which makes
            // Image.FromStream throw; that exception is not caught here.
            if (satelliteAssembly == null)
                return Image.FromStream(currentAssembly.GetManifestResourceStream(name));
            // A resource missing from the satellite gives a null stream, and the ?? then reads it
            // from the main assembly.
            try
            { return Image.FromStream(satelliteAssembly.GetManifestResourceStream(name) ?? currentAssembly.GetManifestResourceStream(name)); }
            catch (MissingManifestResourceException)
            { return Image.FromStream(currentAssembly.GetManifestResourceStream(name)); }
        }

        public Icon LoadLocalizedIconResource(string name)
        {
            if (satelliteAssembly == null)
                return new Icon(currentAssembly.GetManifestResourceStream(name));
            try
            { return new Icon(satelliteAssembly.GetManifestResourceStream(name) ?? currentAssembly.GetManifestResourceStream(name)); }
            catch (MissingManifestResourceException)
            { return new Icon(currentAssembly.GetManifestResourceStream(name)); }
        }

        /// <summary>
        /// Names are added in array order; an exception on one name stops the loop, leaving the
        /// earlier images in the list.
        /// </summary>
        public void LoadLocalizedImageStream(ImageList image_list, string[] names, bool load_as_icons)
        {
            foreach (var name in names)
            {
                if (load_as_icons)
                    image_list.Images.Add(LoadLocalizedIconResource(name));
                else
                    image_list.Images.Add(LoadLocalizedImageResource(name));
            }
        }

        public bool ExtractBinaryFile(string resource_name, string target_path)
        {
            // The same satellite-then-main-assembly order is used as for images and icons.
            if (satelliteAssembly == null)
            {
                return WriteStreamToFile(currentAssembly, resource_name, target_path);
            }

            try
            {
                // GetManifestResourceInfo checks that the resource exists without opening a
                // stream, so the satellite is used only when it actually holds the file.
                return WriteStreamToFile(satelliteAssembly.GetManifestResourceInfo(resource_name) != null ? satelliteAssembly : currentAssembly, resource_name, target_path);
            }
            catch (MissingManifestResourceException)
            {
                return WriteStreamToFile(currentAssembly, resource_name, target_path);
            }
        }

        private static bool WriteStreamToFile(Assembly assembly, string resource_name, string target_path)
        {
            using (Stream source = assembly.GetManifestResourceStream(resource_name))
            {
                // File.Create overwrites any existing file at target_path.
                using (Stream destination = File.Create(target_path))
                {
                    // Always returns true once the copy finishes; failures come out as exceptions,
                    // which the caller has to catch.
                    source.CopyTo(destination, 8192);
                    return true;
                }
            }
        }


        /// <summary>
        /// GetString returns null for a key that is not found rather than throwing.
        /// </summary>
        public string LoadLocalizedLanguageResource(string name)
        {
            if (satelliteAssembly == null)
                return new ResourceManager("GalmeVik.Language.Language_Resource", currentAssembly).GetString(name);
            // If the satellite has no resources for this base name, GetString throws
            // MissingManifestResourceException, and the lookup is repeated on the main assembly.
            try
            { return new ResourceManager("GalmeVik.Language.Language_Resource", satelliteAssembly).GetString(name); }
            catch (MissingManifestResourceException)
            { return new ResourceManager("GalmeVik.Language.Language_Resource", currentAssembly).GetString(name); }
        }
    }
}
