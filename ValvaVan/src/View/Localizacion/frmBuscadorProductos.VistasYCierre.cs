/*
 * Manages the product search form's stock-view menu options, its close behaviour, attribute detail
 * display and permission-based button locking. The two stock menu items show or hide every grid
 * column from index 6 onward in SuperGridControl6 and superGridControl2 together. The "show"
 * option first triggers the "hide" item, which unchecks all three view options, so it ends up as
 * the only one checked. That option's state is saved in application settings. Closing the form
 * only hides it and resets blPermanecer, so the same instance can be shown again.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;

namespace ValvaVan.View.Localizacion
{
    public partial class frmBuscadorProductos : FormBase
    {
        /// <summary>
        /// Toggles the option from its current Checked state and saves the choice in both branches.
        /// </summary>
        private void verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            if ((verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.Checked == true)) {
                verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.Checked = false;
                ValvaVan.Properties.Settings.Default.blBuscadorOpcion3 = false;
                // Both grids are indexed by SuperGridControl6's column count, so superGridControl2
                // needs at least as many columns.
                for (int i = 6; i <= (SuperGridControl6.PrimaryGrid.Columns.Count - 1); i++) {
                    SuperGridControl6.PrimaryGrid.Columns[i].Visible = false;
                    superGridControl2.PrimaryGrid.Columns[i].Visible = false;
                };
            } else {
                // Must run before Checked is set to true, because the hide handler unchecks this
                // item as well.
                ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem.PerformClick();
                verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.Checked = true;
                ValvaVan.Properties.Settings.Default.blBuscadorOpcion3 = true;
                for (int i = 6; i <= (SuperGridControl6.PrimaryGrid.Columns.Count - 1); i++) {
                    SuperGridControl6.PrimaryGrid.Columns[i].Visible = true;
                    superGridControl2.PrimaryGrid.Columns[i].Visible = true;
                };
            };
            ValvaVan.Properties.Settings.Default.Save();
        }
        
        private void ocultarStockDeOtrasTiendasYAlmacenesToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            for (int i = 6; i <= (SuperGridControl6.PrimaryGrid.Columns.Count - 1); i++) {
                SuperGridControl6.PrimaryGrid.Columns[i].Visible = false;
                superGridControl2.PrimaryGrid.Columns[i].Visible = false;
            };
            verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem.Checked = false;
            verSóloStockDeTodosLosAlmacenesToolStripMenuItem.Checked = false;
            verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Cancelling the close and hiding the form keeps the instance and its grid state alive for
        /// reuse.
        /// </summary>
        private void frmBuscadorProductos_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            blPermanecer = false;
            Hide();
            e.Cancel = true;
        }

        private void superGridControl2_RowActivated(System.Object sender, DevComponents.DotNetBar.SuperGrid.GridRowActivatedEventArgs e)
        {
                // Any failure is swallowed, including no active row, a null cell or an empty query
                // result.
                try
                {
                GridElement row = superGridControl2.PrimaryGrid.Rows[superGridControl2.PrimaryGrid.ActiveRow.RowIndex];
                int index = superGridControl2.PrimaryGrid.ActiveRow.RowIndex;
                // Clears the fields first, so a failed lookup leaves no data from the previously
                // selected row.
                clear_fields(true);
                ps_product_attributeDAO Attr = new ps_product_attributeDAO();
                DataTable dt_select = new DataTable();
                // Column 1 of the active row is the lookup key, and column 3 holds the full
                // description.
                dt_select = Attr.selectEan13yDatos(row.GridPanel.GetCell(index, 1).Value.ToString());
                string fullDescription = row.GridPanel.GetCell(index, 3).Value.ToString();
                txtCompleteDescription.Text = fullDescription;//muestro la descripcion completa
                // If the query returns no rows, this throws and the description stays filled while
                // the other fields stay cleared.
                txtEANatributo.Text = dt_select.Rows[0]["ean13"].ToString();
                txtPriceAtributo.Text = dt_select.Rows[0]["price"].ToString();// necesario para presentar en txt
                txtWholeSaleAtributo.Text = dt_select.Rows[0]["wholesale_price"].ToString();//necesario para presentar en txt
                txtReferenciaAtributo.Text = dt_select.Rows[0]["reference"].ToString();// nerecesario presetnar en txt
            }
                catch { }
            }
        
        private void buttonX10_Click(System.Object sender, System.EventArgs e)
        {
            // Sets the flag before delegating to ButtonX1_Click, which receives null sender and
            // event arguments.
            blPermanecer = true;
            ButtonX1_Click(null, null);
        }
        private void ModificarInterfaz(bool TPV)
        {
            // Only applies when TPV is true; the buttons are disabled if the permission check
            // fails and are never re-enabled here.
            if (TPV && !Tools.TienePermiso("--Gestión de productos", true, true, false))
            {
                ToolStripButton1.Enabled = false;
                ToolStripButton11.Enabled = false;
                ToolStripButton10.Enabled = false;
                ToolStripButton9.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
