/*
 * Toolbar, menu and tree handlers for a bulk-offers form that uses two grids: SuperGridControl6
 * lists catalog products for the selected category, and sgpProductList holds the products chosen
 * for processing. Rows are copied from the catalog grid into the processing list and removed from
 * it again, and each of these actions shows a balloon in the bottom-right corner with the number
 * of rows affected. Barcode edits and product deletion go straight to the database through
 * mainController.ejecutarMainSQL, with every table name built from mysql_prefix. After a deletion
 * the catalog is reloaded through carga_productos_en_dataview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Velvavan;
using ValvaVan.Model.DAO;

using Microsoft.VisualBasic;


using HtmlAgilityPack;

using Stimulsoft.Report;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValvaVan.View.Clientes;


namespace ValvaVan.View.Almacenes
{
    public partial class frmModalOfertasMasivas : FormBase
    {
        /// <summary>
        /// Edits the barcode (ean13) of the active catalog row: the current value is read from the
        /// database and offered as the default in an input box, and a non-empty answer is written
        /// back.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            // modificar código de barras
            if (this.SuperGridControl6.PrimaryGrid.ActiveRow != null)
            {
                // Guards against a negative index, which would fail when used to index Rows below.
                if (this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex > -1)
                {
                    GridElement sgRow = this.SuperGridControl6.PrimaryGrid.Rows[this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
                    Int32 row = this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;

                    // Column 1 decides the table: "0" means a plain product keyed by the
                    // id_product in column 0; any other value is an id_product_attribute, so the
                    // barcode of that combination is edited instead.
                    if (this.SuperGridControl6.PrimaryGrid.GetCell(this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex, 1).Value.ToString() == "0")
                    {
                        //Artículo

                        string ean13 = this.mainController.ejecutarMainSQL("SELECT ean13 FROM "+this.mysql_prefix+"product WHERE id_product = " + sgRow.GridPanel.GetCell(row, 0).Value.ToString()).Rows[0]["ean13"].ToString();

                        // InputBox returns an empty string when the user cancels, so an empty
                        // answer leaves the barcode as it was.
                        string nuevoCodigo = Microsoft.VisualBasic.Interaction.InputBox("Introduce un nuevo código de barras", "Cambiar código de barras", ean13);

                        // The typed code is passed through MySqlHelper.EscapeString before being
                        // placed inside the quoted SQL literal.
                        if (nuevoCodigo != "")
                            this.mainController.ejecutarMainSQL("UPDATE "+this.mysql_prefix+"product SET ean13 = '" + MySqlHelper.EscapeString(nuevoCodigo) + "' where id_product = " + sgRow.GridPanel.GetCell(row, 0).Value.ToString());
                    }
                    else
                    {

                        // Rows[0] throws if no product_attribute row matches the id in column 1.
                        string ean13 = this.mainController.ejecutarMainSQL("SELECT ean13 FROM "+this.mysql_prefix+"product_attribute WHERE id_product_attribute = " + sgRow.GridPanel.GetCell(row, 1).Value.ToString()).Rows[0]["ean13"].ToString();

                        // As in the product branch, an empty answer (including Cancel) skips the
                        // update.
                        string nuevoCodigo = Microsoft.VisualBasic.Interaction.InputBox("Introduce un nuevo código de barras", "Cambiar código de barras", ean13);

                        if (nuevoCodigo != "")
                            this.mainController.ejecutarMainSQL("UPDATE "+this.mysql_prefix+"product_attribute SET ean13 = '" + MySqlHelper.EscapeString(nuevoCodigo) + "' where id_product_attribute = " + sgRow.GridPanel.GetCell(row, 1).Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Empties the whole processing list and reports how many rows were removed; e.g. 5 rows
        /// give "Se quitaron 5 producto(s)...", and an empty list still shows the balloon with 0.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            int contador = 0;

            GridRow nuevoRegistro = new GridRow();
            foreach (GridRow gr in this.sgpProductList.PrimaryGrid.Rows)
            {
                // Rows are only marked inside the loop, so the Rows collection is not changed
                // while it is being enumerated.
                this.sgpProductList.PrimaryGrid.SetDeleted(gr, true);
                contador++;
            }
            // Removes all rows marked above in one step.
            this.sgpProductList.PrimaryGrid.PurgeDeletedRows(true);

            Balloon objBalloon = new Balloon();

            objBalloon.Text = "Se quitaron " + contador + " producto(s) de la lista de procesado";
            objBalloon.Font = new Font("Arial", 9F, FontStyle.Regular);
            objBalloon.CaptionFont = new Font("Arial", 14F, FontStyle.Bold);
            objBalloon.CaptionText = "Correcto";

            // Puts the balloon in the bottom-right corner of the working area of the screen that
            // shows this form; e.g. a 1920x1040 area and a 300x120 balloon give Location (1620,
            // 920).
            Rectangle screen = Screen.GetWorkingArea(this);
            objBalloon.Location = new Point(screen.Right - objBalloon.Width, screen.Bottom - objBalloon.Height);

            objBalloon.AutoClose = true;
            objBalloon.AutoCloseTimeOut = 15;
            objBalloon.AlertAnimation = eAlertAnimation.BottomToTop;
            objBalloon.Style = eBallonStyle.Office2007Alert;
            objBalloon.AlertAnimationDuration = 300;

            objBalloon.Show(false);
        }

        /// <summary>
        /// Opens the product dialog for the id_product in column 0 of the active catalog row and
        /// waits for it to close; the catalog grid is not reloaded afterwards.
        /// </summary>
        private void ToolStripButton10_Click(object sender, EventArgs e)
        {
            if (this.SuperGridControl6.PrimaryGrid.ActiveRow != null)
            {
                int row = 0;

                GridElement sgRow = this.SuperGridControl6.PrimaryGrid.Rows[this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
                row = this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;

                Catalogo.frmModalCrearProductoNew crear_modal = new Catalogo.frmModalCrearProductoNew(sgRow.GridPanel.GetCell(row, 0).Value.ToString(), false, "");
                crear_modal.StartPosition = FormStartPosition.CenterScreen;
                crear_modal.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the product in the active catalog row after a confirmation, then reloads the
        /// catalog.
        /// </summary>
        private void ToolStripButton11_Click(object sender, EventArgs e)
        {
            //este es el borrar producto
            if (this.SuperGridControl6.PrimaryGrid.ActiveRow == null)
                return;

            if (this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex == -1)
                return;

            GridElement sgRow = this.SuperGridControl6.PrimaryGrid.Rows[this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex];
            Int32 row = this.SuperGridControl6.PrimaryGrid.ActiveRow.RowIndex;


            // The prompt text comes from the Common translation set; answering No returns before
            // any DELETE runs.
            if (MessageBox.Show(this.PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", ValvaVan.SharedServices.Core.Classes.TranslationType.Common, 0), "Valvavan", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Column 0 holds the id_product used by every DELETE below.
            string id_product = sgRow.GridPanel.GetCell(row, 0).Value.ToString();

            // Rows tied to the product are removed from six tables, one statement at a time, each
            // one run separately.
            this.mainController.ejecutarMainSQL("DELETE FROM "+this.mysql_prefix+"product WHERE id_product = " + id_product);
            this.mainController.ejecutarMainSQL("DELETE FROM "+this.mysql_prefix+"product_lang WHERE id_product = " + id_product); 
            this.mainController.ejecutarMainSQL("DELETE FROM "+this.mysql_prefix+"category_product WHERE id_product = " + id_product);
            this.mainController.ejecutarMainSQL("DELETE FROM "+this.mysql_prefix+"image WHERE id_product = " + id_product);
            this.mainController.ejecutarMainSQL("DELETE FROM "+this.mysql_prefix+"product_tag WHERE id_product = " + id_product);
            // Only the product_shop row for the current id_shop is removed, unlike the other
            // tables, where all rows for the product go.
            this.mainController.ejecutarMainSQL("DELETE FROM "+this.mysql_prefix+"product_shop WHERE id_product = " + id_product + " AND id_shop = " + id_shop);

            // An empty filter reloads the catalog without limiting it to a category.
            this.carga_productos_en_dataview("", false);
        }

        private void ToolStripButton12_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// Appends copies of the selected catalog rows to the processing list; nothing checks for
        /// rows already in the list, so adding the same product twice gives two rows.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            int i = 0;

            GridRow nuevoRegistro = new GridRow();
            foreach (GridRow gr in this.SuperGridControl6.PrimaryGrid.SelectedRows)
            {
                // Each copy starts from an 8-cell template, blank except the last cell, which is
                // "0". Source cells are then copied by index, so a source row with 6 cells leaves
                // cell 6 as "" and cell 7 as "0". A source row with more than 8 cells would index
                // past the template.
                nuevoRegistro = new GridRow(new object[] { "", "", "", "", "", "", "", "0" });

                for (int j = 0; j < gr.Cells.Count; j++)
                {
                    nuevoRegistro.Cells[j].Value = gr.Cells[j].Value;
                }

                this.sgpProductList.PrimaryGrid.Rows.Add(nuevoRegistro);
                i++;
            }

            Balloon objBalloon = new Balloon();

            objBalloon.Text = "Se añadieron " + i + " producto(s) a la lista de procesado";
            objBalloon.Font = new Font("Arial", 9F, FontStyle.Regular);
            objBalloon.CaptionFont = new Font("Arial", 14F, FontStyle.Bold);
            objBalloon.CaptionText = "Correcto";

            Rectangle screen = Screen.GetWorkingArea(this);
            objBalloon.Location = new Point(screen.Right - objBalloon.Width, screen.Bottom - objBalloon.Height);

            objBalloon.AutoClose = true;
            objBalloon.AutoCloseTimeOut = 15;
            objBalloon.AlertAnimation = eAlertAnimation.BottomToTop;
            objBalloon.Style = eBallonStyle.Office2007Alert;
            objBalloon.AlertAnimationDuration = 300;

            objBalloon.Show(false);
        }

        /// <summary>
        /// Removes only the selected rows of the processing list and reports how many were removed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            int contador = 0;

            GridRow nuevoRegistro = new GridRow();
            int selected = this.sgpProductList.PrimaryGrid.SelectedRowCount;

            // Rows marked as deleted are hidden until the purge below removes them.
            this.sgpProductList.PrimaryGrid.AutoHideDeletedRows = true;

            foreach (GridRow gr in this.sgpProductList.PrimaryGrid.Rows)
            {
                // Only selected rows are marked; unselected ones stay in the list.
                if (gr.IsSelected)
                {
                    this.sgpProductList.PrimaryGrid.SetDeleted(gr, true);
                    contador++;
                }
            }
            this.sgpProductList.PrimaryGrid.PurgeDeletedRows(true);

            Balloon objBalloon = new Balloon();

            objBalloon.Text = "Se quitaron " + contador + " producto(s) de la lista de procesado";
            objBalloon.Font = new Font("Arial", 9F, FontStyle.Regular);
            objBalloon.CaptionFont = new Font("Arial", 14F, FontStyle.Bold);
            objBalloon.CaptionText = "Correcto";

            Rectangle screen = Screen.GetWorkingArea(this);
            objBalloon.Location = new Point(screen.Right - objBalloon.Width, screen.Bottom - objBalloon.Height);

            objBalloon.AutoClose = true;
            objBalloon.AutoCloseTimeOut = 15;
            objBalloon.AlertAnimation = eAlertAnimation.BottomToTop;
            objBalloon.Style = eBallonStyle.Office2007Alert;
            objBalloon.AlertAnimationDuration = 300;

            objBalloon.Show(false);
        }

        /// <summary>
        /// Same copy as the selected-rows handler, but for every row in the catalog grid, with the
        /// count shown under the caption "ValvaVan".
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            int i = 0;

            GridRow nuevoRegistro = new GridRow();
            foreach (GridRow gr in this.SuperGridControl6.PrimaryGrid.Rows)
            {
                // Same 8-cell template as in toolStripButton2_Click, so the same limit on the
                // source cell count applies.
                nuevoRegistro = new GridRow(new object[] { "", "", "", "", "", "", "", "0" });

                for (int j = 0; j < gr.Cells.Count; j++)
                {
                    nuevoRegistro.Cells[j].Value = gr.Cells[j].Value;
                }

                this.sgpProductList.PrimaryGrid.Rows.Add(nuevoRegistro);
                i++;
            }

            Balloon objBalloon = new Balloon();

            objBalloon.Text = "Se añadieron " + i + " productos a la lista de procesado";
            objBalloon.Font = new Font("Arial", 9F, FontStyle.Regular);
            objBalloon.CaptionFont = new Font("Arial", 14F, FontStyle.Bold);
            objBalloon.CaptionText = "ValvaVan";

            Rectangle screen = Screen.GetWorkingArea(this);
            objBalloon.Location = new Point(screen.Right - objBalloon.Width, screen.Bottom - objBalloon.Height);

            objBalloon.AutoClose = true;
            objBalloon.AutoCloseTimeOut = 15;
            objBalloon.AlertAnimation = eAlertAnimation.BottomToTop;
            objBalloon.Style = eBallonStyle.Office2007Alert;
            objBalloon.AlertAnimationDuration = 300;

            objBalloon.Show(false);
        }

        /// <summary>
        /// Opens the product dialog without a product id and waits for it to close.
        /// </summary>
        private void ToolStripButton9_Click(object sender, EventArgs e)
        {
            Catalogo.frmModalCrearProductoNew nuevo_modal = new Catalogo.frmModalCrearProductoNew(false, "");
            nuevo_modal.ShowDialog();
        }

        /// <summary>
        /// Runs only while the first tab is selected, so picking a category on other tabs leaves
        /// the catalog grid untouched.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)//ESTE ES EL EVENTO QUE CORRE UNA VEZ HEMOS SELECCIONADO UNA CATEGORÍA
        {
            //VAMOS A COMPROBAR QUE ESTAMOS EN LA PRIMERA PESTAÑA
            if (this.SuperTabControl1.SelectedTabIndex == 0)
            {

                // The grid is cleared before the reload. When the filtered table below is empty,
                // no DataSource is assigned afterwards.
                this.SuperGridControl6.PrimaryGrid.Rows.Clear();

                // actualizar dataview de productos
                this.carga_productos_en_dataview(" AND cp.id_category = " + TreeView1.SelectedNode.Tag.ToString(), false);
                // The node's Tag is the category id written into the filter expression; a Tag of
                // 12 gives "id_category = 12". ToTable copies only the rows that pass this filter.
                this.dv11_1.RowFilter = "id_category = " + TreeView1.SelectedNode.Tag.ToString();
                tb11_1 = this.dv11_1.ToTable();

                if (this.tb11_1.Rows.Count > 0)
                {
                    // Column generation is turned off, so binding tb11_1 fills the columns already
                    // defined on the grid instead of adding new ones.
                    this.SuperGridControl6.PrimaryGrid.AutoGenerateColumns = false;
                    this.SuperGridControl6.PrimaryGrid.DataSource = tb11_1;
                }
            }
        }

        private void tsCmbAlmacenes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void verDesgloseDeAlmacenesDeLaTiendaPorDefectoToolStripMenuItem_Click(object sender, EventArgs e)
        {
           

        }

        private void verSóloStockDeTodosLosAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void verStockDeAlmacenesYTotalizadoPorSusTiendasToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose (disposing true), while
            // base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
