/*
 * Shows a list grid whose selected rows can be opened in a tracking dialog or used to correct
 * stock quantities. The constructor styles controls from an XML template and translates the form,
 * and showing the form triggers the same wait-and-repaint step that follows each dialog or
 * correction. Stock correction reads quantities from fixed cell positions in the selected row,
 * checks them against a database total of units in unshipped orders, and then either warns or
 * calls a quantity-update hook. Column positions in the grid are therefore part of the contract
 * with that handler.
 */
using System;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.AppResources.Validations;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.Controller.Proveedores;
using ValvaVan.SharedServices.Core;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.View.Pedidos;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace ValvaVan.View.Pedidos
{
    public partial class frmGeneralList : FormBase
    {
        #region "Variables y objetos"
        /// <summary>
        /// Table prefix prepended to every table name in the stock query, so the same query works
        /// with any configured prefix.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;
        private Controller.Proveedores.CProveedores obProveedor;
        private Model.DAO.ps_tax_rules_group_shopDAO obTaxRulesGroupShopDAO = new Model.DAO.ps_tax_rules_group_shopDAO();
        /// <summary>
        /// Template reader shared by cargarPlantilla; it is filled once, in the constructor.
        /// </summary>
        CXml obXml = new CXml();
        #endregion

        public frmGeneralList()
        {
            // Must run before cargarPlantilla and TranslateForm, because both set properties on
            // controls created here.
            InitializeComponent();

            DoubleBuffered = true; ;
            /*Activar efectos*/
            tspMenu.Renderer = new View.Tpv.img.stripRendered();

            cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.FormMenu);
        }

        #region "Funciones Básicas"
        #region "Manoseo de imagen"
        /// <summary>
        /// Saves the original image in Tag before swapping in a recoloured copy, so MouseLeave can
        /// put it back; labels with no image are left alone.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var button = (ToolStripLabel)sender;
            if (button.Image != null)
            {
                button.Tag = button.Image;
                button.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                button.Image = CParser.cambiarColorImagen(button.Image);
            }
        }

        /// <summary>
        /// Only acts once Tag holds a saved image, and Tag is never cleared, so after the first
        /// hover every leave resets the text to white.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var button = (ToolStripLabel)sender;
            if (button.Tag != null)
            {
                button.ForeColor = System.Drawing.Color.White;
                button.Image = (Image)button.Tag;
            }
        }
        #endregion
        /// <summary>
        /// Shows the waiting window around a repaint; called after each dialog that returns OK,
        /// after each stock correction and when the form is shown.
        /// </summary>
        private void cargar()
        {
            View.Generics.frmWaiting.mostrar();       // muestra la ventana de espera
            this.Refresh();
            View.Generics.frmWaiting.ocultar();
        }
        /// <summary>
        /// Each getElemento call is followed by the reads for the control it styles. Any failure,
        /// such as a missing template or image file, shows the message and skips all later styling.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                /********************************
                 * Cargar el archivo de plantilla 
                 * XML y leer sus valores
                 * para ponerlos en el formulario
                ***********************************/
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Offsetting by 3 and shrinking by 3 keeps a 3-pixel border at top and left; with
                // a 949-pixel form the panel spans 3 to 949.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");

                obXml.getElemento("btnRecargar");

                obXml.getElemento("btnGuardar");

                obXml.getElemento("btnPdf");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion
        #region Métodos Adicionales de la ventana
        /// <summary>
        /// For every selected row, opens the tracking dialog with the value of cell 0, which the
        /// designer binds to id_tracking, and reloads when it returns OK.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        string iIndiceSelecc = fila.Index.ToString();
                        string iCelda = e.GridCell.RowIndex.ToString();
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new Herramientas.frmModalTrackingEcologico(fila.Cells[0].Value.ToString())) == DialogResult.OK)
                        {
                            cargar();
                        }
                    }
                }
                else
                {
                    // Thrown only to reach the catch below. Any exception in the try, including a
                    // null cell value, ends in the same translated message.
                    throw new AppResources.Exceptions.ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.FormMenu, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Turns each selected cell into a full-row selection, so the handlers that walk
        /// SelectedRows see the clicked row.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell cell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }
        /// <summary>
        /// Wired to Shown rather than Load, so the form is already visible when the waiting window
        /// appears.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            Refresh();
            cargar();
        }
        /// <summary>
        /// Repeats the panel placement from cargarPlantilla so the 3-pixel border holds at any
        /// size.
        /// </summary>
        private void frmGeneralPedidos_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }   
        /// <summary>
        /// For each selected row, computes the change as cell 14 minus cell 13 and validates it
        /// against units still pending in unshipped orders before calling the update hook.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Cells 15 and 16 carry the product and attribute ids that the query
                        // matches against order_detail.
                        string  p = fila.Cells[15].Value.ToString();
                        string  p_a = fila.Cells[16].Value.ToString();
                        int d = int.Parse(fila.Cells[14].Value.ToString());
                        int e1 = int.Parse(fila.Cells[13].Value.ToString());
                        int dife = d - e1;
                        
                        string condigcart = "";
                        // The state filter grows with extra excluded states for one shop URL and
                        // with the configured awaiting-card-payment state, if that setting has a
                        // value.
                        if (Properties.Settings.Default.strUrlShop.Contains("tienda-cliente.example"))
                        {
                            condigcart = "  AND os.id_order_state != 47 AND os.id_order_state != 53 ";
                        }
                        string card = Tools.ejecutaConsultaGenericoCampo<string>("SELECT value from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "configuration where name ='PS_OS_AWAITINGCARDPAY'");
                        if (!string.IsNullOrEmpty(card))
                        {
                            condigcart = condigcart + " AND os.id_order_state !=" + card;
                        }
                        // Sums ordered minus refunded quantity, one row per order, for this
                        // product and attribute. Only orders whose current state is not shipped
                        // are counted, and each must be valid or in none of the excluded states.
                        int acum = Tools.ejecutaConsultaGenericoCampo<int>("select SUM(product_quantity-product_quantity_refunded) as difQuantity from ( SELECT distinct od.id_order,od.product_quantity,od.product_quantity_refunded FROM " + ps_ + "order_detail od LEFT JOIN " + ps_ + "orders o ON o.id_order = od.id_order LEFT JOIN " + ps_ + "order_history oh ON oh.id_order = o.id_order AND oh.id_order_state = o.current_state LEFT JOIN " + ps_ + "order_state os ON os.id_order_state = oh.id_order_state WHERE (od.product_id = '" + MySqlHelper.EscapeString(p) + "') AND (od.product_attribute_id = '" + MySqlHelper.EscapeString(p_a) + "') AND (os.shipped != 1) AND (o.valid = 1 OR (os.id_order_state != 8 AND os.id_order_state != 6 "+condigcart+")) GROUP BY od.product_id, od.product_attribute_id,od.id_order) as aux");

                        // Blocks only a change that is zero or negative while pending units exceed
                        // cell 14. Example: cell 14 = 5, cell 13 = 8 gives -3; a total of 7 shows
                        // the warning, a total of 4 sends -3 to the hook.
                        if ((acum>d)&&dife<=0)
                        {
                            dife = (acum- e1);
                            MessageBox.Show(PerformTranslate("La cantidad que resultaría al corregir es menor a la cantidad mínima de éste artículo en pedidos pendientes, debe agregar mas líneas del producto para poder corregir este producto: \n\n" + fila.Cells[3].Value.ToString(), ValvaVan.SharedServices.Core.Classes.TranslationType.FormMenu, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            Tools.ejecutarHookAccion_updateTrackingQuantity(fila.Cells[15].Value.ToString(), fila.Cells[16].Value.ToString(), dife.ToString(), Properties.Settings.Default.intIdShop, "frmGeneralList.tsbEdicionAvanzada", "0");
                        }
                    }
                    // Runs once after all selected rows are processed, not once per row.
                    cargar();
                }
                else
                {
                    throw new AppResources.Exceptions.ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.FormMenu, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                // Passing null opens the tracking dialog with no existing record.
                if (Tools.abrirModal(new View.Herramientas.frmModalTrackingEcologico(null)) == DialogResult.OK)
                {
                    cargar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        #endregion
    }
}
