/*
 * COM contract, exposed as IUnknown, with one string property for the spell checker's dictionary
 * folder path.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("E3045F86-3837-4CBD-8966-8F55B108650F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    // ReSharper disable once InconsistentNaming
    public interface SpellCheckerInterface
    {
        string DictionaryFolderPath { get; set; }
    }
}
