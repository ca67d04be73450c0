/*
 * Adds no behavior of its own; its constructor only passes the adorned element to the base
 * adorner.
 */
using System.Windows;

namespace GongSolutions.Wpf.DragDrop
{
    public class DropTargetDropFileAdorner : DropTargetAdorner
    {
        public DropTargetDropFileAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
        }
    }
}
