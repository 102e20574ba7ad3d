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
            // An exception no handler caught opens the program's error window: continue working or leave.
            Application.ThreadException += (o, e) => new ValvaVan.View.Facturacion.frmModalExcepcionNoControlada(e.Exception).ShowDialog();
            Application.Run(new ValvaVan.View.frmInicio());
        }
    }
}
