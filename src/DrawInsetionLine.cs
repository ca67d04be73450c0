/*
 * Declares a callback type taking one integer index and returning nothing.
 */
namespace GongSolutions.Wpf.DragDrop
{
    public delegate void DrawInsetionLine(int index);
}
