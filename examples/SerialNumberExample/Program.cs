using System;
using System.Windows.Forms;
using pelnovel;

namespace SerialNumberExample
{
    /// <summary>
    /// Shows the serial number dialog and prints the serial number that it returns.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            using (SerialNumberDialog dialog = new SerialNumberDialog())
            {
                dialog.ShowDialog();
                Console.WriteLine(dialog.SerialNumber);
            }
        }
    }
}
