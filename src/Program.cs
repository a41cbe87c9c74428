/*
 * Entry point: turns on visual styles, makes GDI text rendering the default for new controls, then
 * runs Pr_03_00 as the main form.
 */
using System;
using System.Windows.Forms;

namespace Mestre
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new welnozo.Pr_03_00());
        }
    }
}
