/*
 * Shows manufacturing movements in a grid and lets the user reload, create, edit and delete them,
 * and set manufacturing components for products. The table comes from
 * obFabricacion.getMovimientosFabricaciones() and is bound to the grid's five designer columns,
 * matched by DataPropertyName. The constructor builds the controls, restyles them from an XML
 * template, translates the key-like texts, and hides the delete button; the first load happens on
 * the Shown event. Create and edit open frmModalCrearFabricacion, with "0" or the id in the first
 * cell of the active row, and then reload the grid. Delete runs SQL on the master and detail
 * movement tables, and also records the statement locally when the settings mark the install as
 * embedded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Almacenes;
using ValvaVan.AppResources.Operations;
using System.Data;
using ValvaVan.Model.DAO;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Validations;
using ValvaVan.Properties;

namespace ValvaVan.View.Almacenes
{
    public partial class frmGeneralMovimientosFabricacion : FormBase
    {

        private CPedidosProveedores obPedidosAProveedores = new CPedidosProveedores();
        CXml obXml = new CXml();
        /// <summary>
        /// Used here only to run the delete statements through ejecutarMainSQL.
        /// </summary>
        ps_productDAO controller = new ps_productDAO();
        ps_idx_fabricacionDAO obFabricacion = new ps_idx_fabricacionDAO();
        private string ps_ = Settings.Default.strBDPrefix;

        #region Constructor y métodos que cargan la pantalla y los datos

        /// <summary>
        /// Passed on to every frmModalCrearFabricacion this form opens, both for new and for edited
        /// movements.
        /// </summary>
        private Boolean esTPV;
        public frmGeneralMovimientosFabricacion(Boolean TPV = false)
        {
            esTPV = TPV;

            InitializeComponent();
            DoubleBuffered = true;
            // The renderer, the template and the translation all need the controls that
            // InitializeComponent has just created, so they must come after it.
            tspMenu.Renderer = new Tpv.img.stripRendered();
            cargarPlantilla();
            // The designer texts are keys such as ALM_RECARGAR; this call replaces them with
            // translated text.
            TranslateForm(this, TranslationType.Form);

            ModificarInterfaz(TPV);
        }

        /// <summary>
        /// Wired to Shown, not Load, so the data query runs once the form is already on screen.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            Refresh();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Rebinds the grid to a fresh table each time. AutoGenerateColumns is turned off so that
        /// only the designer columns appear, filled through their DataPropertyName (id, reference,
        /// origin, destination, execute).
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dtbPedidos = new DataTable();
            dtbPedidos = obFabricacion.getMovimientosFabricaciones();
            dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;
            dgvPedidos.PrimaryGrid.DataSource = dtbPedidos;
            Refresh();
        }

        #endregion

        #region Métodos de presentación 

        /// <summary>
        /// One confirmation covers all selected rows. The deletes for each row then run in turn,
        /// before the single reload at the end.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Form), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // Cell 0 is the column bound to "id"; Convert.ToInt64 turns a null
                            // value into 0.
                            long id = Convert.ToInt64(fila.Cells[0].Value);

                            string delete = "DELETE FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master WHERE Id = " + id + "; DELETE FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_detail WHERE id_warehouse_master_movement = " + id + ";";
                            // In embedded mode, the combined master and detail statement is handed
                            // to Inserta_deleteLocal before the two deletes run on the main
                            // database.
                            if (Settings.Default.blIsEmbedded)
                            {
                                sincronizarDAO sinc = new sincronizarDAO();
                                sinc.Inserta_deleteLocal(delete);
                            }

                            controller.ejecutarMainSQL("DELETE FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master WHERE Id = " + id);
                            controller.ejecutarMainSQL("DELETE FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_detail WHERE id_warehouse_master_movement = " + id);

                        }
                        // The grid is reloaded once after the loop, after all deletions.
                        cargar();
                    }

                }
                else
                {
                    // Thrown only to reach the catch below. Any other exception from this block
                    // also ends there and shows the same message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Form), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Each getElemento call selects an XML section, and the getColor and getPropiedad calls
        /// after it read from that section, so the calls must stay in this order. If any step
        /// throws, the remaining controls keep their designer styling and the error text is shown.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = (Color)obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = (Color)obXml.getColor("BackColor");
                tspMenu.BackColor = (Color)obXml.getColor("BackColor");
                // With a borderless 1024x555 form, the panel becomes 1021x552 at (3,3), the same
                // inset the Resize handler keeps.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = (Color)obXml.getColor("BackColor");
                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = (Color)obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = (Color)obXml.getColor("ForeColor");
                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = (Color)obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = (Color)obXml.getColor("ForeColor");
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The manufacturing button has no section of its own in the template, so it copies
                // the edit button's colours, font and image.
                this.tsbConfigurarFabricacion.BackColor = this.tsbEdiciónAvanzada.BackColor;
                this.tsbConfigurarFabricacion.Font = this.tsbEdiciónAvanzada.Font;
                this.tsbConfigurarFabricacion.ForeColor = this.tsbEdiciónAvanzada.ForeColor;
                this.tsbConfigurarFabricacion.Image = this.tsbEdiciónAvanzada.Image;
                obXml.getElemento("btnAnadir");
                this.tsbNuevoPedido.BackColor = (Color)obXml.getColor("BackColor");
                this.tsbNuevoPedido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoPedido.ForeColor = (Color)obXml.getColor("ForeColor");
                this.tsbNuevoPedido.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = (Color)obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = (Color)obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = (Color)obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = (Color)obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // The id "0" makes the modal create a new movement. The grid is reloaded only when the
            // modal returns OK.
            Catalogo.frmModalCrearFabricacion modalCrearMovimiento = new ValvaVan.View.Catalogo.frmModalCrearFabricacion("0", esTPV);
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(modalCrearMovimiento) == DialogResult.OK)
            {
                this.tsbRecargar.PerformClick();
            }
        }

        private void dgvClientes_CellValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs e)
        {
           
        }

       

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // The id comes from the active row, not from SelectedRows, so with several
                    // rows selected only the active one is edited. A null ActiveRow throws here
                    // and shows the no-selection message. The reload below runs whatever result
                    // the modal returns.
                    Tools.abrirModal(new ValvaVan.View.Catalogo.frmModalCrearFabricacion(dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString(), esTPV));
                    tsbRecargar.PerformClick();
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Form), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Gives the products picked their manufacturing components (frmModalFabricacion), which a
        /// run of this list then takes out of stock.
        /// </summary>
        private void tsbConfigurarFabricacion_Click(object sender, EventArgs e)
        {
            ValvaVan.View.Localizacion.frmBuscadorProductosNuevo buscador = new ValvaVan.View.Localizacion.frmBuscadorProductosNuevo(false, false, "", "", false);
            Tools.abrirModal(buscador);
            if (!buscador.aceptado) return;
            // Each chosen product gets its own modal in turn, paired by index with the combination
            // at the same position.
            for (int i = 0; i < buscador.idProductosSeleccionados.Length; i++)
                Tools.abrirModal(new Informes.frmModalFabricacion(buscador.idProductosSeleccionados[i], buscador.idCombinacionesSeleccionadas[i]));
        }

        private void frmGeneralPresupuestos_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the panel 3 pixels in from the top and left edges whenever the form is resized,
        /// the same as the template does.
        /// </summary>
        private void frmGeneralPedidosAProveedores_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }


        /// <summary>
        /// Adds the row of every selected cell to the row selection, so a cell click leaves whole
        /// rows selected for delete and edit.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell celda in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }


        #endregion
        
        #region Eventos
        /// <summary>
        /// Restores the image that MouseEnter saved in Tag. The text always goes back to white,
        /// whatever colour the template gave it.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel btnSender = (ToolStripLabel)sender;

            if (btnSender.Tag != null)
            {
                btnSender.ForeColor = Color.White;
                btnSender.Image = (Image)btnSender.Tag;
            }

        }

        /// <summary>
        /// Saves the current image in Tag before showing the recoloured one, so MouseLeave can put
        /// it back. A label with no image is left unchanged on both enter and leave.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel btnSender = (ToolStripLabel)sender;
            if (btnSender.Image != null)
            {
                btnSender.Tag = btnSender.Image;
                btnSender.ForeColor = Color.FromArgb(255, 128, 0);
                btnSender.Image = CParser.cambiarColorImagen(btnSender.Image);
            }
        }

  

        /// <summary>
        /// Selects the clicked row the same way CellClick does, then opens it for editing through
        /// the edit button.
        /// </summary>
        private void dgvPedidos_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell celda in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
            tsbEdiciónAvanzada.PerformClick();
        }
       
        #endregion

        /// <summary>
        /// Called at the end of the constructor; it hides the delete button.
        /// </summary>
        public void ModificarInterfaz(Boolean TPV)
        {
            tsbEliminar.Visible = false;
        }

        /// <summary>
        /// An image editor for grid cells that takes its image list and size mode when it is
        /// created.
        /// </summary>
        private class MyGridImageEditControl : DevComponents.DotNetBar.SuperGrid.GridImageEditControl
        {
            public MyGridImageEditControl(ImageList imageList, DevComponents.DotNetBar.SuperGrid.ImageSizeMode sizeMode)
            {
                ImageList = imageList;
                ImageSizeMode = sizeMode;
            }
        }
    }
}
