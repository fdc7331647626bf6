/*
 * Declares the IUnknown-based COM contract for running a spawning process, passed by reference,
 * and waiting on it, with a bool returned to COM as a VARIANT_BOOL.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// COM contract of SpawningProcessManager.
    /// </summary>
    [Guid("B83E1F27-5C49-4D6A-9F02-7A1D6E4C8B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface SpawningProcessManager_ClassInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RunAndWaitForSpawnedProcess(ref ISpawningProcess spawning_process);
    }
}
