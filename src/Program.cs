/*
 * Starts the Windows Forms program and runs its message loop on a new Main until it closes.
 */
using System;
using System.Windows.Forms;
using System.Configuration.Install;


namespace DorleMex
{
    static class Program
    {
        [STAThread]
        static void Main() 
        {
            Application.EnableVisualStyles();
            // This call must come before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
