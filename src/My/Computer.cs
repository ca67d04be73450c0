/*
 * Gives the program one shared VisualBasic Keyboard object, created by the static constructor
 * before Computer is first used.
 */
#pragma warning disable 1591

namespace My
{
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    public static class Computer {
        
        public static readonly global::Microsoft.VisualBasic.Devices.Keyboard Keyboard;
        
        /// <summary>
        /// Runs once, so every reader of the readonly Keyboard field gets the same instance.
        /// </summary>
        static Computer() {
            Keyboard = new global::Microsoft.VisualBasic.Devices.Keyboard();
        }
    }
}

#pragma warning restore 1591
