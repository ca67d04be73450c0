/*
 * Defines a ContentControl subclass that adds no members or behavior of its own.
 */
using System.Windows.Controls;

namespace GongSolutions.Wpf.DragDrop
{
    public class DragHandle : ContentControl
    {
        public DragHandle()
        {
        }
    }
}
