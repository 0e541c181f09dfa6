using System;
using System.Windows.Forms;

namespace TestPCL
{
    static class Program
    {
        /// <summary>
        /// Runs DemoCaja, or the older test window Form1 when started with the argument "Form1".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "Form1")
                Application.Run(new Form1());
            else
                Application.Run(new DemoCaja());
        }
    }
}
