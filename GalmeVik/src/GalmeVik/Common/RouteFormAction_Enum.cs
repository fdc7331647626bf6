using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// The processing action a route form hands back through IRouteForm.ShowDialogModal; no caller
    /// in this assembly names a value.
    /// </summary>
    [ComVisible(true)]
    [Guid("C1A94E63-8D27-4F5B-B3E8-2E6F0D9A7C14")]
    public enum RouteFormAction_Enum
    {
    }
}
