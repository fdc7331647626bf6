using System.Linq;
using System.Text;

namespace PriraTor
{
    /// <summary>
    /// The start code the core (GalmeVik.dll) expects from the program that starts it, made from the product name and the
    /// core's version revision in the way StartupUtil.InitialiseSettingsFile checks it. The launcher and the ClientScreens
    /// example (which links this file) both make it here.
    /// </summary>
    internal static class StartCode
    {
        internal static string Make(string app, int build)
        {
            const int length = 16;
            var bytes = Enumerable.Range(0, length)
                .Select(index => (byte)((build + app[index % app.Length] - (length - index) + app[(length - 1 - index) % app.Length]) % 255))
                .Select(value => value == 0 ? (byte)1 : value)
                .ToArray();
            return Encoding.GetEncoding(1252).GetString(bytes);
        }
    }
}
