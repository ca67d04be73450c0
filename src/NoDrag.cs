/*
 * Defines a ContentControl subclass whose empty constructor adds nothing beyond its base.
 */
using System.Windows.Controls;

namespace GongSolutions.Wpf.DragDrop
{
    public class NoDrag : ContentControl
    {
        public NoDrag()
        {
        }
    }
}
