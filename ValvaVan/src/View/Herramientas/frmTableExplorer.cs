/*
 * Lets a user browse database tables in a grid and edit cells directly. Showing the form runs SHOW
 * TABLES to fill the table list. Choosing a table loads all its rows and reads its primary-key
 * columns from DESCRIBE; those key columns later build the WHERE clause of the UPDATE that each
 * finished cell edit sends. Editing is off until the user confirms a warning. The toolbar can also
 * reload the table with a typed SQL condition or open a modal for running SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velvavan;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.Model.DAO;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Clientes;
using ValvaVan.View.Tpv.img;
using ValvaVan.Controller.Generics;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.View.Herramientas
{
    public partial class frmTableExplorer : FormBase
    {
        /// <summary>
        /// Primary-key column names of the selected table. Set by lstTablas_SelectedIndexChanged
        /// and null until a table has been chosen; because it comes from splitting a
        /// comma-terminated string, its last element is always empty.
        /// </summary>
        string[] camposClave;
        DataTable dtbClientes;
        /// <summary>
        /// Starts false, so cell edits reach the database only after btnActivarEdiccion_Click has
        /// turned this on.
        /// </summary>
        bool editActive;
        /// <summary>
        /// Receives every grid row whose cell value changes, each row at most once.
        /// </summary>
        List<DataGridViewRow> lstActualizables;
        /// <summary>
        /// Key columns as a comma-terminated list such as "id,lang,". It is split into camposClave
        /// and also shown to the user when editing is switched on.
        /// </summary>
        String lstCampos;
        CMensajesClientes obMensajesClientes;
        CXml obXml;
        /// <summary>
        /// Key values of the row being edited, in camposClave order, each followed by a comma;
        /// rebuilt on every cell edit.
        /// </summary>
        String valueKey;

        /// <summary>
        /// InitializeComponent has to run first because every later step uses its controls, and
        /// obXml must exist before cargarPlantilla reads the template from it.
        /// </summary>
        public frmTableExplorer()
        {
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            obMensajesClientes = new CMensajesClientes();
            lstActualizables = new List<DataGridViewRow>();
            obXml = new CXml();
            cargarPlantilla();

            // Runs after styling. The designer texts are keys such as COM_APLICAR, the same kind
            // of key that PerformTranslate receives elsewhere in this form.
            TranslateForm(this, TranslationType.BILINGUAL);
        }

        /// <summary>
        /// Toggles direct editing. Turning it on needs a Yes on the warning and then lists the key
        /// columns that may not be changed; a No leaves editing off. Turning it off needs no
        /// confirmation.
        /// </summary>
        private void btnActivarEdiccion_Click(object sender, EventArgs e)
        {
            if (!editActive)
            {
                if (MessageBox.Show(PerformTranslate("COM_EDICION_DIRECTA_PELIGROSA", TranslationType.BILINGUAL).ToString(), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                else
                    MessageBox.Show(PerformTranslate("COM_NO_CAMBIOS_CAMPOS_CLAVE", TranslationType.BILINGUAL).ToString() + " \n\r " + lstCampos, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                editActive = true;
            }
            else
            {
                editActive = false;
                MessageBox.Show(PerformTranslate("COM_EDICION_DIRECTA_TABLAS_DESACTIVADO", TranslationType.BILINGUAL).ToString(), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Hover effect shared by the toolbar labels. The original image goes into Tag so
        /// MouseLeave can restore it, and the label shows the image returned by
        /// CParser.cambiarColorImagen in its place.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel sender2 = (ToolStripLabel)sender;

            if (sender2.Image != null)
            {
                sender2.Tag = sender2.Image;
                sender2.ForeColor = Color.FromArgb(255, 128, 0);
                sender2.Image = CParser.cambiarColorImagen(sender2.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel sender2 = (ToolStripLabel)sender;

            // Tag is only set by a MouseEnter on a label that had an image, so labels without one
            // are never changed here.
            if (sender2.Tag != null)
            {
                sender2.ForeColor = Color.White;
                sender2.Image = (Image)sender2.Tag;
            }
        }

        /// <summary>
        /// Loads the grid from a query. An empty argument means every row of the selected table,
        /// and tsbRecargar_Click passes a filtered query instead.
        /// </summary>
        private void cargar(string cargaSQLPersonalizada = "")
        {
            DataTable dt = new DataTable();
            if (cargaSQLPersonalizada == "")
                cargaSQLPersonalizada = "SELECT * FROM " + lstTablas.Items[lstTablas.SelectedIndex].ToString();
            try
            {
                // While btnConmuteBd is checked no query runs and the grid is bound to an empty
                // table.
                if (btnConmuteBd.Checked == false)
                {
                    ps_productDAO obps_productDAO = new ps_productDAO();
                    dt = obps_productDAO.ejecutarMainSQL(cargaSQLPersonalizada);
                }

                dgvTableView.DataSource = dt;

            }

            catch (Exception ex)
            {
                // Any failure while querying or binding is shown as an invalid-filter message
                // followed by the exception text, and the grid keeps its old data.
                MessageBox.Show(PerformTranslate("COM_FILTRO_NO_VALIDO_SINTAXIS", TranslationType.BILINGUAL).ToString() + ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Applies colours, fonts and images from the XML template. Each block of reads follows the
        /// getElemento call before it, so moving a line changes which settings a control gets.
        /// btnActivarEdiccion uses the btnBuscar settings. One exception ends the method early, so
        /// any controls not yet styled keep their designer look.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is inset 3 pixels inside the borderless form;
                // frmGeneralClientes_Resize repeats this on every resize.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                lblFilter.BackColor = obXml.getColor("BackColor");
                lblFilter.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFilter.ForeColor = obXml.getColor("ForeColor");
                dgvTableView.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                obXml.getElemento("textbox");
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("btnBuscar");
                tsbVerFicha.BackColor = obXml.getColor("BackColor");
                tsbVerFicha.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbVerFicha.ForeColor = obXml.getColor("ForeColor");
                tsbVerFicha.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnActivarEdiccion.BackColor = obXml.getColor("BackColor");
                btnActivarEdiccion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnActivarEdiccion.ForeColor = obXml.getColor("ForeColor");
                btnActivarEdiccion.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvClientes_CellValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// The check on the row count keeps Rows[e.RowIndex] from being read when the grid has no
        /// rows.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTableView.Rows != null && dgvTableView.Rows.Count > 0 && !lstActualizables.Contains(dgvTableView.Rows[e.RowIndex]))
            {
                lstActualizables.Add(dgvTableView.Rows[e.RowIndex]);
            }
        }

        /// <summary>
        /// Writes one edited cell back to the table with an UPDATE on that column alone. The row is
        /// found by its primary-key values.
        /// </summary>
        private void dgvTableView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bool camposClavemodificados = false;

            if (editActive)
            {
                valueKey = "";

                for (int c = 0; c < camposClave.Count(); c++)
                {
                    for (int i = 0; i < dgvTableView.Columns.Count; i++)
                    {
                        // If the edited column is itself a key column, the edit is refused below,
                        // because the WHERE clause is built from the values now shown in the grid.
                        if (dgvTableView.Columns[e.ColumnIndex].Name == camposClave[c])
                            camposClavemodificados = true;

                        if (dgvTableView.Columns[i].Name == camposClave[c])
                        {
                            valueKey = valueKey + dgvTableView.Rows[e.RowIndex].Cells[i].Value.ToString() + ",";
                        }

                    }

                }
                if (camposClavemodificados)
                {
                    MessageBox.Show(PerformTranslate("COM_CAMPO_CLAVE_NO_HABRA_CAMBIO", TranslationType.BILINGUAL).ToString(), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // With two keys, camposClave is ["id","lang",""] (count 3) and valueKey is
                // "5,es,".
                string[] camposClavesEn = valueKey.Split(',');
                String condicionWhere = " WHERE ";
                // The trailing empty key is why only c < count-1 adds a condition and only c <
                // count-2 adds AND. In the example, c=0 adds id = '5' AND, c=1 adds lang = 'es',
                // and c=2 adds nothing, giving " WHERE id = '5' AND lang = 'es'".
                for (int c = 0; c < camposClave.Count(); c++)
                {
                    if (c < camposClave.Count() - 1)
                        condicionWhere = condicionWhere + camposClave[c].ToString() + " = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(camposClavesEn[c].ToString()) + "'";
                    if (c < camposClave.Count() - 2)
                        condicionWhere = condicionWhere + " AND ";
                }

                // The new cell value and the key values are escaped with MySqlHelper.EscapeString
                // and placed in single quotes. The table and column names come from the list and
                // the grid.
                string sqlinsercion = "UPDATE " + lstTablas.Items[lstTablas.SelectedIndex].ToString() + " SET " + dgvTableView.Columns[e.ColumnIndex].Name + " = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(dgvTableView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) + "'" + condicionWhere;
                ps_productDAO obps_productDAO = new ps_productDAO();
                obps_productDAO.ejecutarMainSQL(sqlinsercion);
            }

        }

        private void frmGeneralClientes_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Wired to Shown rather than Load. It adds the first column of each SHOW TABLES row as one
        /// list entry.
        /// </summary>
        private void frmTableExplorer_load(object sender, EventArgs e)
        {
            ps_productDAO dto = new ps_productDAO();
            DataTable dbDescribtablas = dto.ejecutarMainSQL("SHOW TABLES");
 
            for (int i = 0; i < dbDescribtablas.Rows.Count; i++)
                lstTablas.Items.Add(dbDescribtablas.Rows[i][0].ToString());


        }

        /// <summary>
        /// Clears the filter because it belonged to the previous table, then loads the new table
        /// the same way cargar does.
        /// </summary>
        private void lstTablas_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable(); 
            txtFiltro.Text = "";
            if (btnConmuteBd.Checked == false)
            {
                ps_productDAO obps_productDAO = new ps_productDAO();
                dt = obps_productDAO.ejecutarMainSQL("SELECT * FROM " + lstTablas.Items[lstTablas.SelectedIndex].ToString());
            }

            dgvTableView.DataSource = dt;

            ps_productDAO dto = new ps_productDAO();
            // DESCRIBE returns one row per column; those whose Key is "PRI" become the key list. A
            // table with keys id and lang gives lstCampos "id,lang,".
            DataTable dbDescribtabla = dto.ejecutarMainSQL("DESCRIBE " + lstTablas.Items[lstTablas.SelectedIndex].ToString());
            lstCampos = "";
            for (int i = 0; i < dbDescribtabla.Rows.Count; i++)
            {
                if (dbDescribtabla.Rows[i]["Key"].ToString() == "PRI")
                    lstCampos = lstCampos + dbDescribtabla.Rows[i]["Field"].ToString() + ",";
            }
            camposClave = lstCampos.Split(',');
        }

        /// <summary>
        /// Acts only when btnConmuteBd is checked: it unchecks it, restores its label and reloads
        /// the table list. Clicking while it is unchecked does nothing.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if(btnConmuteBd.Checked)
            {
                btnConmuteBd.Checked = false;
                btnConmuteBd.Text = PerformTranslate("COM_BBDD_PRINCIPAL", TranslationType.BILINGUAL).ToString();
                lstTablas.Items.Clear();
                ps_productDAO dto = new ps_productDAO();
                DataTable dbDescribtablas = dto.ejecutarMainSQL("SHOW TABLES");

                for (int i = 0; i < dbDescribtablas.Rows.Count; i++)
                    lstTablas.Items.Add(dbDescribtablas.Rows[i][0].ToString());
            }
        }

        /// <summary>
        /// Opens a client modal for each selected row, using its dgcId cell, and reloads the grid
        /// once if any modal returned OK. An empty selection raises ErrorSeleccionVaciaException,
        /// which the catch shows as a message.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTableView.SelectedRows.Count != 0)
                {
                    bool recargar = false;
                    foreach (DataGridViewRow row in dgvTableView.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearCliente(row.Cells["dgcId"].Value.ToString())) == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
                    {
                        cargar("");
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Calls actualizarCierre with the dgcId of each selected row and then reloads the grid.
        /// Any exception, including an empty selection, stops the loop and is shown as a message.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTableView.SelectedRows.Count != 0)
                {
                    foreach (DataGridViewRow row in dgvTableView.SelectedRows)
                    {
                        obMensajesClientes.actualizarCierre(row.Cells["dgcId"].Value.ToString());
                    }
                    cargar("");
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the grid only when the new-client modal returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearCliente()) == System.Windows.Forms.DialogResult.OK)
            {
                cargar("");
            }
        }

        /// <summary>
        /// Does nothing when no table is selected, since the query needs the table name.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            if (lstTablas.SelectedIndex < 0)
                return;
            // The filter text is added after WHERE exactly as typed, so it must be a complete SQL
            // condition such as price > 10. Syntax errors are reported by cargar's catch.
            String sqlCarga = "SELECT * FROM " + lstTablas.Items[lstTablas.SelectedIndex].ToString() +" WHERE " + txtFiltro.Text;
            cargar(sqlCarga);
        }

        /// <summary>
        /// Opens the modal SQL window. The grid is not reloaded afterwards.
        /// </summary>
        private void tsbVerFicha_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new frmModalEjecutarSQL());
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter (character 13) is marked handled so the text box ignores it, and it applies the
        /// filter as if tsbRecargar had been clicked.
        /// </summary>
        private void txtFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                tsbRecargar.PerformClick();
            }
        }
    }
}
