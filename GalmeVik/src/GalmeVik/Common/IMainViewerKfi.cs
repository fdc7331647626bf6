using System;
using System.Runtime.InteropServices;
using GalmeVik.Legacy;

namespace GalmeVik.Common
{
    /// <summary>
    /// Sub-interface containing KFI (Keyforms Identifier) related methods.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C4D331B8-51C1-4D75-A624-01C93F9514B4"),
     ComVisible(true)]
    public interface IMainViewerKfi
    {
        /// <summary>
        /// Applies the zone coordinates to field.
        /// </summary>
        /// <param name="field_index">Index to set</param>
        /// <returns>True if success, otherwise false</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ApplyZoneCoordinatesToField(int field_index);

        /// <summary>
        /// Calculates the field zone coordinates along the current image's DPI, update
        /// the regoPoint status and return the outputted coordinates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CalculateFieldZonePositionAndUpdateRegoStatus(KfiField_Class field_settings, string image_file_path, int page_number, ref int zone_left, ref int zone_top, ref int zone_right, ref int zone_bottom);

        /// <summary>
        /// Draws the zone and position the view accordingly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool DrawZoneAndPositionViewer(KfiField_Class current_field, int omr_group_number, int zone_left, int zone_top, int zone_right, int zone_bottom, [MarshalAs(UnmanagedType.VariantBool)] bool force_draw);

        /// <summary>
        /// Outputs a new zoomed in image of the specified zone from the given source image
        /// and displays the result in the second image viewer and updates the field zone
        /// element if it exists.
        /// </summary>
        void EditZoneImageInSecondViewer(KfiField_Class field_settings, string source_file_path);

        /// <summary>
        /// Pass back the zone rectangle coordinates.
        /// </summary>
        /// <param name="zone_left">Inner zone left coordinate</param>
        /// <param name="zone_top">Inner zone top coordinate</param>
        /// <param name="zone_right">Inner zone right coordinate</param>
        /// <param name="zone_bottom">Inner zone bottom coordinate</param>
        /// <returns>True if the specified zone element exists, else false</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetZoneRectangle(ref int zone_left, ref int zone_top, ref int zone_right, ref int zone_bottom);

        /// <summary>
        /// Hide the Keyform Indentifier frame.
        /// </summary>
        void HideKfiFrame();

        /// <summary>
        /// Resets the zone pen tool.
        /// </summary>
        /// <param name="activate_tool">True to activate the pen tool</param>
        void ResetZonePenTool([MarshalAs(UnmanagedType.VariantBool)] bool activate_tool);


        /// <summary>
        /// Initialises the KFI (Keyform Identifier) and if set visible switch to the
        /// KFI Tab of the side panel.
        /// </summary>
        void SetKfiPanelVisible([MarshalAs(UnmanagedType.VariantBool)] bool panel_visible);

        /// <summary>
        /// Calling this method while setting it to true sets the tool as active.
        /// Call it Setting the property to false will disable it. (i.e. switching other tools)
        /// </summary>
        void SetZonePenToolActive(bool set_active);
    }
}
