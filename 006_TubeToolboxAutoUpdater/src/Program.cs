using System;
using System.Windows.Forms;

namespace TubeToolboxAutoUpdater
{
    static class Program
    {
        /// <summary>
        /// Takes the product id and the client's version: TubeToolboxAutoUpdater.exe 1 2.0.0.0
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmProgress(Convert.ToInt32(args[0]), args[1]));
        }
    }
}
