using System.Windows;
using System.Windows.Documents;

namespace GongSolutions.Wpf.DragDrop
{
    /// <summary>
    /// Base of the drop-target adorners: lets the drag events through to the element under it and
    /// holds the DropInfo that the caller sets as the cursor moves; it draws nothing of its own.
    /// </summary>
    public abstract class DropTargetAdorner : Adorner
    {
        public DropTargetAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            IsHitTestVisible = false;
        }

        public DropInfo DropInfo { get; set; }
    }
}
