/*
 * Helpers over enhancement profiles: one copies a profile's resize and rescale settings into a
 * ResizeSettings object, the others look profiles up by name in any sequence, ignoring case under
 * the current culture, and one tests for the special profile that stands for no enhancement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

namespace PriraTor.Settings.Models.Extensions
{
    public static class EnhanceProfileExtensions
    {
        /// <summary>
        /// Builds a new ResizeSettings on each call from the profile's eight resize and DPI fields.
        /// </summary>
        public static ResizeSettings CurrentResizeSettings(this EnhanceProfile enhance_profile)
        {
            return new ResizeSettings
            {
                ResizeMode = enhance_profile.ResizeImageMode,
                ResizeLockRatio = enhance_profile.ResizeImageLockRatio,
                PaperSize = enhance_profile.ResizeImagePaperSize,
                ResizeHeight = enhance_profile.ResizeImageHeight,
                ResizeWidth = enhance_profile.ResizeImageWidth,
                RescaleDpi = enhance_profile.RescaleDPI,
                RescaleDpiHorizontal = enhance_profile.RescaleDPIHorizontal,
                RescaleDpiVertical = enhance_profile.RescaleDPIVertical
            };
        }

        public static EnhanceProfile ItemByName(this IEnumerable<EnhanceProfile> profiles, string name)
        {
            // When names repeat, the first match wins; when none matches, First throws
            // InvalidOperationException.
            return profiles.First(profile => String.Equals(profile.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }

        public static EnhanceProfile ItemOrNullByName(this IEnumerable<EnhanceProfile> profiles, string name)
        {
            // Uses the same match rule as ItemByName, but returns null instead of throwing when
            // nothing matches.
            return profiles.FirstOrDefault(profile => String.Equals(profile.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }

        public static IEnumerable<string> Names(this IEnumerable<EnhanceProfile> profiles)
        {
            return profiles.Select(profile => profile.Name);
        }

        public static bool ContainsName(this IEnumerable<EnhanceProfile> profiles, string name)
        {
            return profiles.Any(profile => String.Equals(profile.Name, name, StringComparison.CurrentCultureIgnoreCase));
        }

        public static bool IsNoEnhancementProfile(this EnhanceProfile enhance_profile)
        {
            // Index -1 marks the profile built by JobExtensions.NoEnhancementsProfile.
            return enhance_profile.Index == -1;
        }
    }
}
