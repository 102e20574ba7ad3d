/*
 * Shows the aisle list in a filterable grid and lets the user create, edit, delete and reload
 * aisles from a toolbar. Construction builds the controls, styles them from an XML template and
 * translates their captions; the first Shown event then binds the grid through cargar and
 * translates the column names. Every action that can change data ends in cargar, which rebinds the
 * grid from obUbicaciones. Clicks on cells are widened to whole-row selection, because the delete
 * and edit handlers work from SelectedRows and read each aisle's id from cell 0, the column bound
 * to id_aisle.
 */
using DevComponents.DotNetBar.SuperGrid;
using Velvavan;
using ValvaVan.AppResources;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Validations;
using System;
using System.Windows.Forms;
using System.Drawing;
using ValvaVan.View;
using System.Resources;
using ValvaVan;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Properties;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;

namespace ValvaVan.View.Almacenes
{
    public partial class frmGeneralPasillos : FormBase
    {
        /// <summary>
        /// Data source for the grid and target of the delete calls; one instance serves the form
        /// for its whole life.
        /// </summary>
        private CUbicaciones obUbicaciones;
        /// <summary>
        /// Template reader used only by cargarPlantilla.
        /// </summary>
        private CXml obXml;

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor
        /// </summary>
        public frmGeneralPasillos()
        {
            // InitializeComponent has to run first, because every later step styles or translates
            // controls it creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            this.tspMenu.Renderer = new View.Tpv.img.stripRendered();
            this.obUbicaciones = new CUbicaciones();
            // obXml must exist before cargarPlantilla runs, and the template is applied before
            // TranslateForm so translation works on fully built controls.
            this.obXml = new CXml();
            this.cargarPlantilla();
            this.TranslateForm(this, TranslationType.AlamacenesUI);
        }

        #endregion

        #region EVENTOS DEL FORMULARIO 

        /// <summary>
        /// Evento que se ejecuta al mostrar el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Data is loaded here, on Shown, rather than in the constructor.
            cargar();


            //TRADUCIMOS EL GRID
            foreach (GridColumn columna in this.dgvPasillos.PrimaryGrid.Columns)
            {
                // The designer stores translation keys such as ALM_ID as column names, and each
                // one is replaced with its translated text.
                columna.Name = PerformTranslate(columna.Name, TranslationType.AlamacenesUI);
            }

            this.Refresh();
        }

        /// <summary>
        /// Evento que sucede al pulsar sobre el boton de recargar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Método que refresca el contenido del datagridview
        /// </summary>
        private void cargar()
        {
            // The columns bind to id_aisle, reference, name and Description by their
            // DataPropertyName, so the summary returned here must expose those members.
            dgvPasillos.PrimaryGrid.DataSource = obUbicaciones.cargarResumenPasillos();
            this.Refresh();
        }

        /// <summary>
        /// Método que carga los estilos de la plantilla del formulario
        /// </summary>
        private void cargarPlantilla()
        {

            //CARGANDO XML
            try
            {
                // Any failure from here down, such as a missing file, element or image, stops the
                // styling at that point and shows the exception message instead; the form still
                // opens with whatever was applied so far.
                obXml.abrirDocumento("View/" + "default605por405.xml", "ventana");

                //PLANTILLA GENERAL - FORMULARIO
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");
                // With no border, Width equals the client width: 808 gives a panel 805 wide placed
                // at x 3, so it ends at the form's right edge and leaves a 3-pixel strip of form
                // colour at the left and top.
                this.pnlPrincipal.Width = this.Width-3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile uses the path exactly as the template gives it, so a relative
                // path depends on the working directory.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                this.tsbNuevoPasillo.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoPasillo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoPasillo.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoPasillo.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }


        #endregion

        #region EVENTOS DEL BUSCADOR

        /// <summary>
        /// Evento que sucede al pulsar sobre el boton de eliminar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            
            try
            {
                // An empty selection goes straight to the catch below, which shows the
                // no-selection message.
                if (dgvPasillos.PrimaryGrid.SelectedRowCount == 0) { throw new ErrorSeleccionVaciaException(); }

                DialogResult confirmacion = MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.AlamacenesUI), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirmacion == DialogResult.Yes)
                {
                    // The ids are read from cell 0 of each selected row, so the list stays the
                    // same while the rows are deleted one by one.
                    foreach (GridRow fila in dgvPasillos.PrimaryGrid.SelectedRows)
                    {
                        obUbicaciones.eliminarPasillo(fila.Cells[0].Value.ToString());
                    }
                    // The grid is rebound once at the end, after all deletions.
                    this.cargar();
                }
            }
            catch(Exception)
            {
              
                // Every exception in the try block ends up here, including any thrown by
                // eliminarPasillo, so the same message is shown whatever the cause.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.AlamacenesUI),
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Evento que sucede al pulsar sobre el boton de nuevo pasillo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the creation of the modal form.
            Cursor.Current = Cursors.WaitCursor;
                // A form built without an id is used to create a new aisle, and the grid is
                // rebound only when the dialog returns OK.
                if (Tools.abrirModal(new frmModalCrearPasillo()) == System.Windows.Forms.DialogResult.OK)
                {
                    cargar();
                }
        }

        /// <summary>
        /// Evento que sucede al pulsar sobre el boton de edición avanzada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {

            try
            {
                // Same empty-selection rule as delete: no rows means no dialogs and only the
                // message.
                if (dgvPasillos.PrimaryGrid.SelectedRowCount == 0) { throw new ErrorSeleccionVaciaException(); }
                // Set once any dialog returns OK, so cancelling later dialogs in the same batch
                // still triggers the reload.
                bool recargar = false;
                foreach (GridRow fila in dgvPasillos.PrimaryGrid.SelectedRows)
                {
                    // Set on each pass, because each modal dialog can leave a different cursor
                    // behind.
                    Cursor.Current = Cursors.WaitCursor;
                    // Opens one edit dialog per selected row, one after another, keyed by the id
                    // in cell 0. The grid is reloaded once at the end, only if a dialog returned OK.
                    if (Tools.abrirModal(new frmModalCrearPasillo(fila.Cells[0].Value.ToString())) == System.Windows.Forms.DialogResult.OK)
                    {
                        recargar = true;
                    }
                }
                if (recargar)
                {
                    cargar();
                }



            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.AlamacenesUI),
                   "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        #endregion

        #region EVENTOS DE DISEÑO

        /// <summary>
        /// Evento que ocurre al cambiar el tamaño del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralAlmacenes_Resize(object sender, EventArgs e)
        {
            // Repeats the panel sizing from cargarPlantilla, keeping the 3-pixel offset at every
            // form size.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height-3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }


        #endregion

        #region EVENTOS DE CONTROLES A PARTIR DE ESTE PUNTO

        private void tspMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void dgvPasillos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Turns each selected cell into a selected row. Delete and edit only see rows, so
            // without this a plain cell selection would count as no selection.
            foreach (GridCell celda in dgvPasillos.PrimaryGrid.SelectedCells)
            {
                this.dgvPasillos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Evento que se ejecuta al salir con el raton fuera del boton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {

            // All four toolbar labels share this handler, so the cast holds only for
            // ToolStripLabel senders.
            ToolStripLabel btnPush = (ToolStripLabel)sender;
            // Tag holds the original image saved by buttons_MouseEnter; when it is null the label
            // is left as it is.
            if (btnPush.Tag != null)
            {
                btnPush.ForeColor = Color.White;
                // Puts back the original image and sets the text to white, undoing the hover look.
                btnPush.Image = (Image)btnPush.Tag;
            }
        }

        /// <summary>
        /// Evento que se ejecuta al entrar con el raton por encima del boton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {

            ToolStripLabel btnPush = (ToolStripLabel)sender;
            // Labels without an image get no hover effect at all, not even the text colour.
            if (btnPush.Image != null)
            {
                // The original image is saved in Tag before it is replaced, so MouseLeave can put
                // it back.
                btnPush.Tag = btnPush.Image;
                btnPush.ForeColor = Color.FromArgb(255, 128, 0);
                // Shows a recoloured copy while the pointer is over the label, together with the
                // orange text.
                btnPush.Image = CParser.cambiarColorImagen(btnPush.Image);
            }
        }

        private void dgvPasillos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Selects whole rows as CellClick does, so the edit handler finds at least the
            // double-clicked row.
            foreach (GridCell celda in dgvPasillos.PrimaryGrid.SelectedCells)
            {
                this.dgvPasillos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
            // Raises the edit label's Click event, so a double-click runs the same edit path as
            // the toolbar, one dialog for each selected row.
            tsbEdiciónAvanzada.PerformClick();

        }


        #endregion
    }
}
