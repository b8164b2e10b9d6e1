/*
 * Starts the program on a single-threaded apartment UI thread and runs FormMain until it closes.
 */
using System;
using System.Windows.Forms;
using TraceabilityProduct.Froms;

namespace TraceabilityProduct
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
