using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace PriraTor.UI.Wpf.Framework.Extensions
{
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// Every element of the type below the given one in the visual tree, depth first (the element itself excluded).
        /// </summary>
        public static IEnumerable<T> FindChildrenOfType<T>(this DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
            {
                yield break;
            }
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T match)
                {
                    yield return match;
                }
                foreach (var descendant in FindChildrenOfType<T>(child))
                {
                    yield return descendant;
                }
            }
        }
    }
}
