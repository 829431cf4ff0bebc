/*
 * Runs the Windows Forms message loop with the launcher's main window.
 */
using System;
using System.Windows.Forms;

namespace LauncherV2English
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new LauncherV22Eng());
        }
    }
}
