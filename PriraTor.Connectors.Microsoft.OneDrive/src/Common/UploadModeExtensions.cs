using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Microsoft.OneDrive.Utils.Extensions;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.Microsoft.OneDrive.Common
{
  /// <summary>
  /// The Upload Mode.
  /// </summary>
  internal static class UploadModeExtensions
  {
    /// <summary>
    /// Prompts the user to pick an Upload Mode, if configured.
    /// </summary>
    /// <returns>the User's response, else null if user doesn't respond or it is not configured.</returns>
    public static UploadMode? PickUploadMode(IContext context)
    {
      // The enum's declaration order sets the order of the list shown.
      var upload_modes = ((UploadMode[]) Enum.GetValues(typeof(UploadMode))).ToList();
      // Descriptions stay in the same order as upload_modes, so a selected index maps straight
      // back to its enum value.
      var upload_mode_descriptions = upload_modes.Select(x => x.GetDisplayDescription()).ToList();

      if (context.FormTools.ShowChooseFromListForm("Choose Upload mode", "", upload_mode_descriptions, null, false, out IEnumerable<int> selected_indices, null, context.OwnerWindow) == ActionResult.Success)
      {
        // Only the first selected index is used.
        return upload_modes[selected_indices.First()];
      }

      // No option selected.
      return null;
    }

    /// <summary>
    /// Prompts the user to pick an Upload Mode, if configured.
    /// </summary>
    /// <returns>the User's response, else null if user doesn't respond or it is not configured.</returns>
    public static string PickUploadModeName(IContext context)
    {
      var upload_mode = PickUploadMode(context);
      if (upload_mode == null)
        return null;

      // Returns the display name, not the description the user chose from.
      return upload_mode.Value.GetDisplayName();
    }
  }
}
