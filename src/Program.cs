/*
 * Entry point that runs the Dranonex_Launcher_Developer_Mode form as the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace RenleNor
{
    internal static class Program
    {
        [STAThread()]
        private static void Main()
        {
            Application.Run(new Dranonex_Launcher_Developer_Mode());
        }
    }
}
