using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using DevComponents.Editors.DateTimeAdv;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// Formulario usado para gestionar los almacenes.
    /// </summary>
    public partial class frmGeneralAlmacenes : FormBase
    {
        #region VARIABLES

        /// <summary>
        /// Clase para gestionar la lógica de los almacenes.
        /// </summary>
        private CAlmacenes obAlmacenes = new CAlmacenes();

        /// <summary>
        /// Clase que nos permite leer el XML de configuración del formulario.
        /// </summary>
        private CXml obXml = new CXml();
        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Constructor del formulario.
        /// </summary>
        public frmGeneralAlmacenes()
        {
            InitializeComponent(); 
            this.DoubleBuffered = true;
            // The custom renderer is set on the menu strip before the template sets its colours.
            tspMenu.Renderer = new stripRendered();
            cargarPlantilla();
            // Control texts hold keys such as ALM_RECARGAR, and this call replaces them with
            // translated text. It runs after the template so the template's fonts are in place
            // first.
            this.TranslateForm(this, TranslationType.Form);
        }
        #endregion

        #region METODOS

        /// <summary>
        /// Entrada del ratón en los labels del menú.
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">Mouse enter</param>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel ts = (ToolStripLabel)sender;
            if (ts.Image != null)
            {
                // The original image is kept in Tag so MouseLeave can restore it. Labels without
                // an image are skipped and get no Tag, and MouseLeave then leaves them as they
                // are.
                ts.Tag = ts.Image;
                ts.ForeColor = Color.FromArgb(255, 128, 0);
                ts.Image = CParser.cambiarColorImagen(ts.Image);
            }
        }

        /// <summary>
        /// Salida del foco de los labels del menú.
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">Mouse leave</param>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel ts = (ToolStripLabel)sender;
            // A null Tag means MouseEnter never swapped the image, so there is nothing to restore.
            if (ts.Tag != null)
            {
                ts.ForeColor = Color.White;
                ts.Image = (Image)ts.Tag;
            }
        }
        
    
        /// <summary>
        /// Carga la tabla de almacenes
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Each call replaces the whole data source. The columns bind by DataPropertyName, so
            // the returned data must expose id_warehouse, reference, name, administrador,
            // localizacion and phone.
            this.dgvFacturasSoportadas.PrimaryGrid.DataSource = this.obAlmacenes.cargarResumenDataGrid();

            this.Refresh();
        }
                
        /// <summary>
        /// Cargar los datos de configuración desde el XMl.
        /// </summary>
        private void cargarPlantilla()
        {

            // If any step fails, the message is shown and the remaining steps are skipped.
            // Controls not yet reached keep the values set in the designer.
            try
            {
                // getElemento picks the section that later getColor and getPropiedad calls read
                // from. The order matters: each block must select its element before it reads
                // values.
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");


                this.BackColor = this.obXml.getColor("BackColor");

                // The icon always comes from the embedded resources, not from the template.
                this.Icon = Resources.logo_form;
                
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                this.tspMenu.BackColor = this.obXml.getColor("BackColor");                
                // The panel is inset by 3 px from the top and left. For example, an 808 px wide
                // form gives a panel 805 px wide at Left 3, so its right edge lands at 808.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                this.obXml.getElemento("warning_boxes");
                this.wbInfo.BackColor = this.obXml.getColor("BackColor");
                this.wbInfo.ForeColor = this.obXml.getColor("ForeColor");
                // The font family and size come from the template, but the style is fixed to
                // italic here. The buttons below are fixed to bold.
                this.wbInfo.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Italic);

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
                // Image.FromFile reads the path from the template. A missing file throws and ends
                // the template load.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = this.obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                
                this.obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                
                this.obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = this.obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Evento que salta cuando se hace click en una celda de la tabla de almacenes
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void dgvFacturasSoportadas_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell oCell in this.dgvFacturasSoportadas.PrimaryGrid.SelectedCells)
            {
                // Selection works by row, so the whole row of each selected cell is selected. Edit
                // and delete read SelectedRows.
                this.dgvFacturasSoportadas.PrimaryGrid.SetSelectedRows(oCell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Evento que salta cuando se hace doble click en una celda; abre la edición avanzada.
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void dgvFacturasSoportadas_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {            
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell oCell in this.dgvFacturasSoportadas.PrimaryGrid.SelectedCells)
            {
                this.dgvFacturasSoportadas.PrimaryGrid.SetSelectedRows(oCell.RowIndex, 1, true);
            }

            // A double click reuses the edit button's click, so it follows the same
            // empty-selection check and modal flow.
            this.tsbEdiciónAvanzada.PerformClick();
        }

        /// <summary>
        /// Evento que salta cuando se redimensiona el formulario
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void frmGeneralAlmacenes_Resize(object sender, EventArgs e)
        {
            // This repeats the 3 px inset from the template load, so the panel keeps the same
            // layout after every resize.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Evento que salta cuando se muestra el formulario
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // This handler runs on Shown, not Load, so the grid is filled once the form is already
            // visible.
            cargar();
            this.Refresh();

            if (!Settings.Default.blInfoGeneralAlmacenes)
            {
                // A false setting means the banner was closed before, so the close handler is
                // reused with null arguments to hide it and let the grid fill the space. It only
                // reads the form's own fields, so the null sender and args are never touched.
                this.wbTodasLasTiendas_CloseClick(null, null);
            }
        }

        /// <summary>
        /// Acción que se ejecuta al hacer click en edición avanzada.
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedRowCount depends on the row selection set by the click handlers.
                if (this.dgvFacturasSoportadas.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow oRow in this.dgvFacturasSoportadas.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Cell 0 is the id_warehouse column, the first one added to the grid, and
                        // its value tells the modal which warehouse to edit. One modal opens for
                        // each selected row, and the list reloads once at the end after any OK.
                        if (Tools.abrirModal(new frmModalCrearAlmacen(oRow.Cells[0].Value.ToString())) == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
                    {
                        this.cargar();
                    }
                }
                else
                {
                    // An empty selection is raised as an exception so it reaches the catch below,
                    // which shows the "no record selected" message. Any other exception thrown in
                    // this block shows that same message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Form), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Acción que se ejecuta al hacer click en eliminar.
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvFacturasSoportadas.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(this.PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Form), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The Yes/No confirmation is asked once for all selected rows. Each row is
                        // then deleted by its id_warehouse value, taken from cell 0.
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow oRow in this.dgvFacturasSoportadas.PrimaryGrid.SelectedRows)
                        {
                            this.obAlmacenes.eliminar(oRow.Cells[0].Value.ToString());
                        }
                        this.cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Form), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acción que se ejecuta al hacer click en crear nuevo almacén.
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A null id opens the modal for creating a new warehouse instead of editing one.
            if (Tools.abrirModal(new frmModalCrearAlmacen(null)) == DialogResult.OK)
            {
                this.cargar();
            }
        }

        /// <summary>
        /// Acción que ejecuta el boton recargar
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Desactiva el mensaje informativo.
        /// </summary>
        /// <param name="sender">Objeto que produce el evento</param>
        /// <param name="e">El evento que lo produce</param>
        private void wbTodasLasTiendas_CloseClick(object sender, EventArgs e)
        {
            this.wbInfo.Visible = false;

            // Saving makes the closed banner stay hidden the next time the form opens.
            Settings.Default.blInfoGeneralAlmacenes = false;
            Settings.Default.Save();

            // The banner is docked to the top, so the grid takes the space it leaves.
            this.dgvFacturasSoportadas.Dock = DockStyle.Fill;
        }
        #endregion
    }
}
