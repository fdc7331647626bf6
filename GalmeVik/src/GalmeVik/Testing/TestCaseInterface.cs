using System.Runtime.InteropServices;

namespace GalmeVik.Testing
{
    /// <summary>
    /// COM contract of TestCase (no member is called through it).
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface TestCaseInterface
    {
    }
}
