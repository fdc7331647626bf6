using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;

namespace GalmeVik
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("FD098E84-60D0-4B5E-83CF-5106E838B4F4")]
  [ComVisible(true)]
  public class PriraTorMutex : PriraTorMutexInterface, IDisposable, IVb6Disposable
  {
    private bool _isDisposed = false;
    private bool _isOwned = false;
    
    internal Mutex Mutex { get; set; }

    /// <summary> Create a system mutex semaphore and acquire the lock on it </summary>
    /// <param name="additional_name"> An additional name to make the mutex unique\local to the application. </param>
    /// <param name="milliseconds_timeout"> The time to wait for the mutex lock. </param>
    /// <returns> True if the mutex is acquired. </returns>
    public bool Acquire(string additional_name = "", int milliseconds_timeout = 2500)
    {
      Close();
      // Everyone gets full control so that processes under other accounts can open the same global
      // mutex.
      MutexAccessRule rule = new MutexAccessRule(
        new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
      MutexSecurity security = new MutexSecurity();
      security.AddAccessRule(rule);

      bool create;
      var mutex_name = $@"Global\PriraTor_Highlander_{additional_name.NonNull()}{ApplicationInstance.InstanceNumber}";
      Mutex = new Mutex(false, mutex_name, out create, security);

      bool has_handle = false;
      try
      {
        has_handle = Mutex.WaitOne(milliseconds_timeout, false);
      }
      catch (AbandonedMutexException)
      {
        // An abandoned mutex is still acquired by this thread, so this counts as owning it.
        has_handle = true;
      }

      _isOwned = has_handle;
      return has_handle;
    }

    bool PriraTorMutexInterface.Exists(string additional_name)
    {
      return Exists(additional_name);
    }

    /// <summary>
    /// Only checks whether the named mutex exists and never takes ownership; the handle opened for
    /// the check is disposed.
    /// </summary>
    internal static bool Exists(string additional_name = "")
    {
      Mutex m = null;
      try
      {
        var mutex_name = $@"Global\PriraTor_Highlander_{additional_name.NonNull()}{ApplicationInstance.InstanceNumber}";
        return Mutex.TryOpenExisting(mutex_name, out m);
      }
      catch (UnauthorizedAccessException)
      {
        // Assume true on unauthorized access, because on UNC there are issues with viewing otherwise.
        return true;
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
        return false;
      }
      finally
      {
        m?.Dispose();
      }
    }

    internal void Close()
    {
      if (_isOwned) Mutex?.ReleaseMutex();
      _isOwned = false;
      Mutex?.Dispose();
      Mutex = null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (_isDisposed) return;
      if (disposing)
      {
        Close();
      }
      _isDisposed = true;
    }

    public void Dispose()
    {
      Dispose(true);
    }
  }
}
