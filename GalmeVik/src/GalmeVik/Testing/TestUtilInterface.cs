using System.Diagnostics;
using System.Runtime.InteropServices;
using System;
using GalmeVik.Common;
using GalmeVik.Routing;
using GalmeVik.Server;
using PriraTor.Models;

namespace GalmeVik.Testing
{
    /// <summary>
    /// COM interface of TestUtil; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("CC5D1599-8057-5778-AF2B-FD40CE4415E6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface TestUtilInterface
    {
        void RegisterDotNetTestHandlers(TestProcessorInterface test_processor);
    }
}
