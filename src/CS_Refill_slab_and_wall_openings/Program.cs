/*
 * Runs the main dialog as the application's main window, returning when it closes.
 */
using System;
using System.Windows.Forms;

namespace CS_Refill_slab_and_wall_openings
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainDialog());
        }
    }
}
