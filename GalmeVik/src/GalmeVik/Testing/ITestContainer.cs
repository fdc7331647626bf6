using GalmeVik.Common;

namespace GalmeVik.Testing
{
    /// <summary>
    /// What the test steps run against: the application context, its progress manager and whether
    /// it runs as a service.
    /// </summary>
    public interface ITestContainer
    {
        ProgressManager ProgressManager { get; }

        Common.AppContext Context { get; }

        bool IsService { get; }
    }
}
