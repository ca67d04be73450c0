/*
 * Declares a parameterless callback type that returns no value to callers.
 */
namespace GongSolutions.Wpf.DragDrop
{
    public delegate void DropEvent();
}
