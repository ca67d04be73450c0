using System.Windows;
using System.Windows.Media;

namespace GongSolutions.Wpf.DragDrop.Utilities
{
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// Walks up the visual tree from the element's parent and returns the first ancestor that is
        /// a T, or null when there is none.
        /// </summary>
        public static T GetVisualAncestor<T>(this DependencyObject d) where T : class
        {
            var item = VisualTreeHelper.GetParent(d);

            while (item != null)
            {
                if (item is T ancestor)
                {
                    return ancestor;
                }
                item = VisualTreeHelper.GetParent(item);
            }

            return null;
        }
    }
}
