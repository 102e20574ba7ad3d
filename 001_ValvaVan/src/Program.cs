using System;
using System.Windows.Forms;

namespace ValvaVan
{
    static class Program
    {
        /// <summary>
        /// Timer that Accesobd starts again after it checks and reopens the connection.
        /// </summary>
        public static System.Timers.Timer SQLTimer = new System.Timers.Timer();

        /// <summary>
        /// The program starts at frmInicio.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ValvaVan.View.frmInicio());
        }
    }
}
