using System;
using System.Windows.Forms;

namespace Solver
{
    static class Program
    {
        /// <summary>
        /// The start: the main window with its menu of tasks.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
