using System.Runtime.InteropServices;

namespace GalmeVik.Testing
{
    /// <summary>
    /// COM contract of TestProcessor, through which TestUtil registers the .NET step handlers.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface TestProcessorInterface
    {
        void AddHandler(ITestStepHandler step_handler);
    }
}
