using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View
{
    /// <summary>
    /// Debug window, one instance for the whole program: shows the error log and the last query
    /// result CAppLogAndDebug hands over.
    /// </summary>
    public partial class frmDebugConsole : FormBase
    {
        private static frmDebugConsole obInstancia;

        public static frmDebugConsole Instance()
        {
            // A closed console is disposed, so the next call opens a new one.
            if (obInstancia == null || obInstancia.IsDisposed)
            {
                obInstancia = new frmDebugConsole();
            }
            return obInstancia;
        }

        private frmDebugConsole()
        {
            InitializeComponent();
            Icon = Resources.logo_form;
            TranslateForm(this, TranslationType.Common);
            chkVolcarDataTable.Checked = Settings.Default.blVolcarDataTable;
            update();
        }

        /// <summary>
        /// Reloads the log and scrolls to its last line.
        /// </summary>
        public void update()
        {
            txtLog.Text = CAppLogAndDebug.readAll();
            txtLog.SelectionStart = txtLog.TextLength;
            txtLog.ScrollToCaret();
        }

        public void cargarDataGrid(DataTable dtbDatos)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<DataTable>(cargarDataGrid), dtbDatos);
                return;
            }
            dgvDatos.DataSource = dtbDatos;
        }

        private void chkVolcarDataTable_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.blVolcarDataTable = chkVolcarDataTable.Checked;
        }

        private void btnVaciar_Click(object sender, EventArgs e)
        {
            CAppLogAndDebug.Vaciar();
            update();
        }
    }
}
