/*
 * Starts the Windows Forms app on a single-threaded apartment with visual styles, showing Form1
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace ITGS_Internal_Assessment
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
