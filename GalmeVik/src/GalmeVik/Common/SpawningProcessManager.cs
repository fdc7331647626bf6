using System;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    /// <summary>
    /// Spawning Process Manager
    /// Management of external processes correctly. Uses COM interface ISpawningProcess
    /// to execute/get status/Dispose code in external process.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    Guid("0D6F9B3C-2B10-4FA5-81C5-7315CCB00E90")]
    [ComVisible(true)]
    public class SpawningProcessManager : SpawningProcessManager_ClassInterface
    {
        /// <summary>
        /// Runs and waits for a spawned process
        /// </summary>
        /// <param name="spawning_process">COM object reference that implements the ISpawningProcess interface</param>
        /// <returns>Success</returns>
        public bool RunAndWaitForSpawnedProcess(ref ISpawningProcess spawning_process)
        {
            ProcessThreadCollection parent_threads = null;

            try
            {
                parent_threads = Process.GetCurrentProcess().Threads;
                
                    // The IDs of existing threads are recorded before Execute, so any thread that
                    // appears afterwards counts as spawned.
                    int[] thread_indexes = new int[parent_threads.Count]; int count = 0;
                    foreach (ProcessThread thread in parent_threads)
                        thread_indexes[count++] = thread.Id;

                    if (spawning_process.Execute())
                    {
                        System.Diagnostics.ThreadState spawning_thread_state = System.Diagnostics.ThreadState.Running;
                        // The loop ends once no new thread is found in a state other than
                        // Terminated. If no new thread exists at all, it ends at once and returns
                        // true. With several new threads, the state of the last one listed decides
                        // the outcome.
                        while (spawning_thread_state != System.Diagnostics.ThreadState.Terminated)
                        {
                            parent_threads = Process.GetCurrentProcess().Threads;
                            spawning_thread_state = System.Diagnostics.ThreadState.Terminated;
                            foreach (ProcessThread thread in parent_threads)
                            {
                                if (Array.IndexOf<int>(thread_indexes, thread.Id) < 0)
                                {
                                    spawning_thread_state = thread.ThreadState;
                                    // Calling ThreadState causes the rift command thread to increment properties
                                    // This prevents that occurring
                                    Thread.Sleep(100);
                                }
                            }
                        }

                        return true;
                    }
                    else
                    {
                        MireTo.DebugMessage("Failed to execute spawning process", CydaRix.MessageSeverity.ErrorSevere);
                        return false;
                    }

                
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
