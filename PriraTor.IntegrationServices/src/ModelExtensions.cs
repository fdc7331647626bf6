using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Core;

namespace PriraTor.IntegrationServices
{
    /// <summary>
    /// Copy, null-safety and password helpers for the V1 API models.
    /// </summary>
    internal static class ModelExtensions
    {
        /// <summary>
        /// A null sequence reads as empty.
        /// </summary>
        public static IEnumerable<T> NonNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// A new list of clones of each item; null stays null.
        /// </summary>
        public static IEnumerable<T> DeepCopy<T>(this IEnumerable<T> source) where T : ICloneable
        {
            return source?.Select(item => item == null ? item : (T)item.Clone()).ToList();
        }

        /// <summary>
        /// A new list holding the same items; null stays null.
        /// </summary>
        public static IEnumerable<T> Copy<T>(this IEnumerable<T> source)
        {
            return source?.ToList();
        }

        public static void EncryptPasswordValues(this IEnumerable<Setting> settings, Encoding encoding)
        {
            SettingsUtil.EncryptPasswordValues(settings, encoding);
        }

        public static void DecryptPasswordValues(this IEnumerable<Setting> settings, Encoding encoding)
        {
            SettingsUtil.DecryptPasswordValues(settings, encoding);
        }
    }
}
