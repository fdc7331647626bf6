/*
 * Declares a COM-visible contract for layer handling. It lists layers as an array of LayerDetails,
 * collapses them, deletes them all, and sets the active and visible state of every layer.
 */
namespace GalmeVik.Common
{
    using System;
    using System.Runtime.InteropServices;

    using Drarivan.ImagXpressSdk;
    using Drarivan.NotateXpressSdk;

    using GalmeVik.Settings;
    using GalmeVik.Legacy;
    using GalmeVik.Rendering;

    /// <summary>The ILayersCode.</summary>
    [System.Runtime.InteropServices.Guid("5B77B9CD-47CF-4AE9-905B-0BB88A91EF75")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayersCode
    {
        LayerDetails[] RefreshLayerList();

        void CollapseLayers();

        void DeleteAllLayers();

        /// <summary>
        /// One flag gives the target active-and-visible state; except_current marks the current
        /// layer as an exception. Both flags and the return cross COM as VARIANT_BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SetAllLayersActiveAndVisible([MarshalAs(UnmanagedType.VariantBool)]bool layer_active_and_visible, [MarshalAs(UnmanagedType.VariantBool)]bool except_current);
    }
}
