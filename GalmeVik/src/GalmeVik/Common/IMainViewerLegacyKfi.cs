using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// Sub-interface for legacy KFI (Keyforms Identifier) methods.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4B483BC7-587B-4273-ADDA-41BAE9BEF01B"),
     ComVisible(true)]
    public interface IMainViewerLegacyKfi
    {
        /// <summary>
        /// Applies the kfi UI permissions.
        /// </summary>
        void ApplyKfiUIPermissions();

        /// <summary>
        /// Resizes the KFI frame.
        /// </summary>
        void ResizeKfiFrame();

        /// <summary>
        /// Gets the height of the KFI frame in pixels, i.e. the height of the KFI panel. 
        /// </summary>
        /// <value>The height in pixels.</value>
        int HeightInPixels { get; }
    }
}
