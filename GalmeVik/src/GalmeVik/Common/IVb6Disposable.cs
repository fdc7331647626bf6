using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// A simple com-visible interface to allow calling objects not in .NET, disposal
    /// of a .NET object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1839F28A-236F-4FFD-8953-0499D6F4255E"),
     ComVisible(true)]
    public interface IVb6Disposable
    {
        /// <summary>
        /// Lets COM clients such as VB6, which have no IDisposable, release the .NET object
        /// explicitly instead of waiting for garbage collection.
        /// </summary>
        void Dispose();
    }
}
