using System.Runtime.InteropServices;
using PriraTor.Models;

namespace GalmeVik.KFI
{
    /// <summary>
    /// Where a KFI's output goes when it is not written for an indexed image: the route or job it
    /// is output for and the root folder of that output.
    /// </summary>
    [ComVisible(false)]
    internal class KfiOutputSettings : KfiOutputSettingsInterface
    {
        public Route Route { get; set; }

        public Job Job { get; set; }

        public Kfi Kfi { get; set; }

        public string RootFolderPath { get; set; }
    }
}
