/*
 * Lists the rows returned by cargarParaCorregir in a filterable SuperGrid and lets the user
 * correct stock for the selected rows. The constructor builds the controls, styles them from an
 * XML template and translates the texts. The Shown event then fills the grid through cargar. The
 * toolbar can reload the grid, open frmModalTrackingEcologico, or correct stock. A stock
 * correction works out a difference for each selected row, checks it against pending order lines
 * in the shop database, calls the update hook and then reloads the grid once.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Tpv.img;
using ValvaVan.ViewModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using static ValvaVan.AppResources.Validations.CParser;


namespace ValvaVan.View.Pedidos
{
    public partial class frmGeneralTrackingEcologico : FormBase
    {
        /// <summary>
        /// Supplies the grid rows through cargarParaCorregir on every reload.
        /// </summary>
        private CTrackingEcologico obTrackingEcologico = new CTrackingEcologico();
        /// <summary>
        /// Holds the opened template and the element last chosen with getElemento, which the later
        /// getColor and getPropiedad calls read from.
        /// </summary>
        private CXml obXml = new CXml();
        private CProveedores obProveedor;
        /// <summary>
        /// Table-name prefix for the SQL queries built in tsbEdiciónAvanzada_Click.
        /// </summary>
        private String ps_ = Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// <para>Constructor de la ventana frmGeneralTrackingEcologico.</para>
        /// </summary>
        public frmGeneralTrackingEcologico()
        {
            InitializeComponent();
            // InitializeComponent must run first so that tspMenu and the other controls exist
            // before they are styled and translated.
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            this.cargarPlantilla();
            this.TranslateForm(this, TranslationType.PopUpMessage);
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // Saves the current image in Tag so that MouseLeave can put it back after the
            // highlighted copy is shown. Labels without an image are left unchanged.
            ToolStripLabel obSender = (ToolStripLabel)sender;
            if (obSender.Image != null)
            {
                obSender.Tag = obSender.Image;
                obSender.ForeColor = Color.FromArgb(255, 128, 0);
                obSender.Image = cambiarColorImagen(obSender.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel obSender = (ToolStripLabel)sender;
            // Tag is only set once MouseEnter has seen an image, so this check skips labels that
            // were never highlighted.
            if (obSender.Tag != null)
            {
                obSender.ForeColor = Color.White;
                obSender.Image = (Image)obSender.Tag;
            }
        }





        /// <summary>
        /// <para>Función que carga todos los valores de la ventana.</para>
        /// </summary>
        private void cargar()
        {
            // Shows the waiting window while the query runs. Refresh paints the new rows before
            // that window is hidden.
            frmWaiting.mostrar();
            dgvPedidos.PrimaryGrid.DataSource = obTrackingEcologico.cargarParaCorregir();
            this.Refresh();
            frmWaiting.ocultar();

        }

        /// <summary>
        /// <para>Función que carga la plantilla establecida en el fichero XML.</para>
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call switches the element that the next getColor and
                // getPropiedad calls read from, so the order of these blocks decides which
                // settings each control gets. Any exception, such as a missing image file for
                // Image.FromFile, is shown in a message box, and the rest of the styling is
                // skipped.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;


                /*Menú*/
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Leaves a 3-pixel border around the panel. The Resize handler repeats the same
                // sizing.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;


                /*Metro Shell*/
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                /*Metro Label*/
                obXml.getElemento("label");

                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");



                /*Text Field*/
                obXml.getElemento("textbox");


                /*Toolbar*/
                obXml.getElemento("btnEditar");

                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");

                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");

                this.tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");

                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");

                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // The btnGuardar and btnPdf elements are selected, but no values are read from
                // them.
                obXml.getElemento("btnGuardar");

                obXml.getElemento("btnPdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// <para>Función que carga la ventana de modal un registro en concreto.</para>
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                // Any exception in this block, not only an empty selection, ends in the same "no
                // record selected" message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        row.Index.ToString();
                        e.GridCell.RowIndex.ToString();
                        Cursor.Current = Cursors.WaitCursor;
                        // Cell 0 is bound to id_tracking. The grid is reloaded once at the end if
                        // any modal closed with OK.
                        if (Tools.abrirModal(new frmModalTrackingEcologico(row.Cells[0].Value.ToString())) == DialogResult.OK)
                            recargar = true;
                    }
                    if (recargar)
                        cargar();

                }
                else throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.PopUpMessage), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell gridCell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                // Selects the whole row of each selected cell, so the toolbar actions work on
                // whole rows.
                dgvPedidos.PrimaryGrid.SetSelectedRows(gridCell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Wired to Shown, so the grid loads only after the window is already on screen.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            this.Refresh();
            cargar();
        }


        private void frmGeneralPedidos_Resize(object sender, EventArgs e)
        {
            // Keeps the 3-pixel border from cargarPlantilla when the window is resized.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // A parse failure or query failure on any row jumps to the catch and shows the "no
                // record selected" message. Rows handled before it stay updated, and the grid is
                // not reloaded.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Cells follow the designer column order: 15 is id_product and 16 is
                        // id_attribute. Parsing and printing again turns a value like "0042" into
                        // "42".
                        string sProductId = Int32.Parse(row.Cells[15].Value.ToString()).ToString();
                        string sAttrId = Int32.Parse(row.Cells[16].Value.ToString()).ToString();
                        // iQuantity comes from cell 14, which is bound to "Tracking", and
                        // iTracking comes from cell 13, which is bound to "quantity". For example,
                        // 10 and 12 give iRestaCorrecta = -2.
                        Int32 iQuantity = Int32.Parse(row.Cells[14].Value.ToString());
                        Int32 iTracking = Int32.Parse(row.Cells[13].Value.ToString());
                        Int32 iRestaCorrecta = iQuantity - iTracking;

                        string ignore = "";
                        if (Properties.Settings.Default.strUrlShop.Contains("tienda-uno.example"))
                        {
                            ignore = "  AND os.id_order_state != 47 AND os.id_order_state != 53 ";
                        }
                        // Reads a state id from the shop configuration. If the value is empty or
                        // not a number, no extra state filter is added.
                        string cancelledOrder = Tools.ejecutaConsultaGenericoCampo<string>("SELECT value from " + Properties.Settings.Default.strBDPrefix + "configuration where name ='PS_OS_AWAITINGCARDPAY'");
                        Int32 iCancelledState;
                        if (!String.IsNullOrEmpty(cancelledOrder) && Int32.TryParse(cancelledOrder, out iCancelledState))
                        {
                            ignore += " AND os.id_order_state !=" + iCancelledState;
                        }

                        // One row per order (grouped by order) for this product and attribute,
                        // whose current state is not shipped and is either valid or outside the
                        // excluded states. The query adds up the ordered units minus the refunded
                        // ones.
                        Int32 sumOrderQuantity = Tools.ejecutaConsultaGenericoCampo<Int32>("select SUM(product_quantity-product_quantity_refunded) as difQuantity from ( SELECT distinct od.id_order,od.product_quantity,od.product_quantity_refunded FROM " + ps_ + "order_detail od " +
                                "LEFT JOIN " + ps_ + "orders o ON o.id_order = od.id_order " +
                                "LEFT JOIN " + ps_ + "order_history oh ON oh.id_order = o.id_order AND oh.id_order_state = o.current_state " +
                                "LEFT JOIN " + ps_ + "order_state os ON os.id_order_state = oh.id_order_state " +
                                "WHERE (od.product_id = '" + sProductId + "') AND (od.product_attribute_id = '" + sAttrId + "') " +
                                "AND (os.shipped != 1) AND (o.valid = 1 OR (os.id_order_state != 8 AND os.id_order_state != 6 " + ignore + ")) GROUP BY od.product_id, od.product_attribute_id,od.id_order) as aux");


                        // The row is skipped only when the pending units are more than iQuantity
                        // and the difference is zero or below. With iQuantity 10 and
                        // iRestaCorrecta -2, a sum of 15 shows the message with cell 3
                        // (product_sold). A sum of 8 sends -2 to the hook.
                        if (sumOrderQuantity > iQuantity && iRestaCorrecta <= 0)
                        {
                            iRestaCorrecta = sumOrderQuantity - iTracking;
                            MessageBox.Show(PerformTranslate("La cantidad que resultaría al corregir es menor a la cantidad mínima de éste artículo en pedidos pendientes, debe agregar mas líneas del producto para poder corregir este producto: \n\n" + row.Cells[3].Value.ToString(), TranslationType.PopUpMessage), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            continue;
                        }

                        // Sends the raw cell texts for product and attribute, not the parsed ones,
                        // together with the difference and the shop id from settings.
                        Tools.ejecutarHookAccion_updateTrackingQuantity(row.Cells[15].Value.ToString(), row.Cells[16].Value.ToString(), iRestaCorrecta.ToString(), Properties.Settings.Default.intIdShop, "frmGeneralTrackingEcologico.tsbEdicionAvanzada", "0");
                    }
                    // Reloads once after every selected row has been processed, including rows
                    // that were skipped.
                    cargar();
                }
                else throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.PopUpMessage), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Passing null opens the modal with no record. The designer hides this button
                // (Visible = false).
                if (Tools.abrirModal(new ValvaVan.View.Herramientas.frmModalTrackingEcologico(null)) == DialogResult.OK)
                    this.cargar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // Queries the data again and rebinds the grid. Any current selection is dropped.
            this.cargar();
        }
    }
}
