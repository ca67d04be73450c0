/*
 * Declares a parameterless, void callback type, the same shape as DropEvent.
 */
namespace GongSolutions.Wpf.DragDrop
{
    public delegate void DropLeaveEvent();
}
