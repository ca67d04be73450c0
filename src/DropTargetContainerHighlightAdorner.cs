/*
 * Outlines the hovered item container with a gray, 2-pixel, slightly rounded box during a drag.
 * The box starts at the item's top-left corner and takes its size from the adorned element, or
 * from the visual target's descendant bounds.
 */
using System.Windows;
using System.Windows.Media;

namespace GongSolutions.Wpf.DragDrop
{
    public class DropTargetContainerHighlightAdorner : DropTargetAdorner
    {
        public DropTargetContainerHighlightAdorner(UIElement adornedElement) : base(adornedElement)
        {
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (DropInfo.VisualTarget != null
                && DropInfo.VisualTargetItem != null)
            {
                // The item's origin is mapped into the adorned element's coordinates. For example,
                // an item 40 pixels down gives the point (0,40).
                var point = DropInfo.VisualTargetItem.TranslatePoint(new Point(), AdornedElement);
                Rect rect;

                // Only a FrameworkElement exposes ActualWidth and ActualHeight.
                if (AdornedElement is FrameworkElement element)
                {
                    rect = new Rect(point, new Size(element.ActualWidth, element.ActualHeight));
                }
                else
                {
                    rect = new Rect(point, VisualTreeHelper.GetDescendantBounds(DropInfo.VisualTarget).Size);
                }

                drawingContext.DrawRoundedRectangle(null, new Pen(Brushes.Gray, 2), rect, 2, 2);
            }
        }
    }
}
