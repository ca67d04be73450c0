/*
 * Resolves the ItemsControl that an event sender belongs to. It returns the sender itself if it is
 * one, otherwise the ancestor found by GetVisualAncestor, and null for senders that are not UI
 * elements.
 */
using System.Windows;
using System.Windows.Controls;

namespace GongSolutions.Wpf.DragDrop.Utilities
{
    public static class ItemsControlHelper
    {
        public static ItemsControl GetItemsControl(object sender)
        {
            var itemsControl = sender as ItemsControl;

            if (itemsControl == null)
            {
                if (sender is UIElement uiElement)
                {
                    return uiElement.GetVisualAncestor<ItemsControl>();
                }
            }
            else
            {
                return itemsControl;
            }

            return null;
        }
    }
}
