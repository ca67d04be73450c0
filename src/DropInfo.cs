using System.Windows;
using GongSolutions.Wpf.DragDrop.Utilities;

namespace GongSolutions.Wpf.DragDrop
{
    /// <summary>
    /// Where a drag event points: the drop target and the item container under the cursor.
    /// </summary>
    public class DropInfo
    {
        public DropInfo(object sender, DragEventArgs e)
        {
            VisualTarget = sender as UIElement;

            var itemsControl = ItemsControlHelper.GetItemsControl(sender);
            if (itemsControl != null)
            {
                // Null when nothing, or no item, is under the cursor.
                var hit = itemsControl.InputHitTest(e.GetPosition(itemsControl)) as DependencyObject;
                if (hit != null)
                {
                    VisualTargetItem = itemsControl.ContainerFromElement(hit) as UIElement;
                }
            }
        }

        public UIElement VisualTarget { get; private set; }

        public UIElement VisualTargetItem { get; private set; }
    }
}
