/*
 * Runs MargicWorldRpg as the main window of a single-threaded-apartment Windows Forms application.
 */
using System;
using System.Windows.Forms;

namespace BelneDor
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new MargicWorldRpg());
        }
    }
}
