using System.Runtime.InteropServices;

namespace GalmeVik.Testing
{
    /// <summary>
    /// COM contract of TestStep (no member is called through it).
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface TestStepInterface
    {
    }
}
