/*
 * Entry point: it runs the main form's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ElraRix.Noah.Addon
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
