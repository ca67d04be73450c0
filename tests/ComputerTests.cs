/*
 * Checks that the keyboard reader reports neither Ctrl nor Shift held while the tests run.
 */
using Xunit;

namespace GongSolutions.Wpf.DragDrop.Tests
{
    public class ComputerTests
    {
        [Fact]
        public void KeyboardReadsNoModifierHeld()
        {
            Assert.False(My.Computer.Keyboard.CtrlKeyDown);
            Assert.False(My.Computer.Keyboard.ShiftKeyDown);
        }
    }
}
