/*
 * Lists the carriers of the selected store in a SuperGrid, styles the form from an XML template,
 * and fills in carrier logos from a background thread. The constructor builds the designer
 * controls and then applies the template; the Shown handler maximizes the form, binds the grid
 * through CTransportistas and starts an image pass. The toolbar labels reload the grid, open the
 * create or edit dialog, delete the selected rows, or restart the image pass with forcing on. The
 * fields trhImages and blForce are shared between the UI thread and the image threads: each new
 * pass replaces trhImages so an older one stops, and only the pass still current clears blForce
 * when it finishes.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Transporte;
using ValvaVan.View.Tpv.img;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Transporte
{
    public partial class frmGeneralTransportistas : FormBase
    {
        #region Propiedades

        /// <summary>
        /// Lista de registros a actualizar
        /// </summary>
        List<GridRow> lstActualizables = new List<GridRow>();

        /// <summary>
        /// Passed as the third argument to CImage.GetImage for every row of a pass; set by imagenes
        /// and reset to false on the UI thread only by the pass that is still current when it
        /// finishes.
        /// </summary>
        bool blForce = false;

        /// <summary>
        /// The most recently started image thread. ImagenesThread compares itself with this field
        /// before each row, so assigning a new thread here makes any older pass return early.
        /// </summary>
        System.Threading.Thread trhImages;

        /// <summary>
        /// Objeto controlador de transportistas
        /// </summary>
        CTransportistas obTransportistas = new CTransportistas();

        /// <summary>
        /// Used only by cargarPlantilla, where each getElemento call is followed by the reads that
        /// belong to that element, so the call order matters.
        /// </summary>
        CXml obXml = new CXml();

        #endregion Propiedades

        /// <summary>
        /// Constructor del formulario de transportistas en general
        /// </summary>
        public frmGeneralTransportistas()
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            this.tspMenu.Renderer = new stripRendered();

            // Must follow InitializeComponent, because it overwrites the colors, fonts and images
            // the designer set on the same controls.
            cargarPlantilla();
            TranslateForm(this);
        }

        #region Métodos
        /// <summary>
        /// Realiza un cambio de color a los botones del menú superior
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;

            // The original image is kept in Tag so MouseLeave can restore it. A label without an
            // image is left unchanged on hover.
            if (btn.Image != null)
            {
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }

        /// <summary>
        /// Devuelve los colores a su forma original
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;

            // Tag is only set by MouseEnter, so a label that was never highlighted keeps its
            // colors on leave.
            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }

        /// <summary>
        /// Realiza la carga de todos los registros
        /// </summary>
        private void cargar()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The designer columns bind by DataPropertyName (id_carrier, name, delay, active,
            // is_free, id_reference). The image column has no property name, so the new rows start
            // without logos, which is why the Shown handler and tsbRecargar_Click call imagenes
            // afterwards.
            dgvTransportistas.PrimaryGrid.DataSource = this.obTransportistas.cargarResumen_Tienda_Seleccionada();
        }

        /// <summary>
        /// Carga la plantilla de estilos del formulario
        /// </summary>
        private void cargarPlantilla()
        {
            // Any failure, such as a missing image file in Image.FromFile, skips all remaining
            // styling steps and is shown as a message box.
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                this.Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");

                // Insets the panel by 3 px, matching the Resize handler. Example: the borderless
                // 982x542 form gives a 979x539 panel at (3,3).
                this.pnlPrincipal.Width = (this.Width - 3);
                this.pnlPrincipal.Height = (this.Height - 3);
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;


                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoTransportista.BackColor = obXml.getColor("BackColor");
                tsbNuevoTransportista.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoTransportista.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoTransportista.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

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

                obXml.getElemento("btnDescargar");
                tsbRecargarImagenes.BackColor = obXml.getColor("BackColor");
                tsbRecargarImagenes.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargarImagenes.ForeColor = obXml.getColor("ForeColor");
                tsbRecargarImagenes.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Selecciona la fila seleccionada
        /// </summary>
        private void dgvTransportistas_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Widens each selected cell to its whole row: SetSelectedRows selects 1 row starting
            // at that cell's row index.
            foreach (GridCell c in dgvTransportistas.PrimaryGrid.SelectedCells)
            {
                dgvTransportistas.PrimaryGrid.SetSelectedRows(c.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Maximizes before binding so the grid loads at full size. Refresh paints the rows before
        /// the image thread begins posting logos into them.
        /// </summary>
        private void frmGeneralProductos_load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            cargar();

            this.Refresh();
            imagenes();
        }

        private void frmGeneralTransportistas_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = (this.Width - 3);
            this.pnlPrincipal.Height = (this.Height - 3);
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        private void imagenes(bool blForceImages = false)
        {
            blForce = blForceImages;

            // The rows and their ids (column 0, id_carrier) are read here, on the UI thread. A
            // previous image thread still running sees that it is no longer trhImages and stops.
            var lstFilas = new List<KeyValuePair<GridRow, string>>();
            foreach (GridRow obFila in dgvTransportistas.PrimaryGrid.Rows)
            {
                lstFilas.Add(new KeyValuePair<GridRow, string>(obFila, obFila.Cells[0].Value.ToString()));
            }

            // The pass works on the snapshot taken above, not on the live grid rows. An older
            // thread is not stopped here; it ends at its next check against trhImages.
            trhImages = new System.Threading.Thread(() => ImagenesThread(lstFilas));
            trhImages.Start();
        }

        /// <summary>
        /// For each row it returns as soon as it is no longer trhImages, fetches the logo by
        /// carrier id, and posts it to the row's image cell. Rows with no image keep their current
        /// cell value, and any exception ends the pass silently.
        /// </summary>
        private void ImagenesThread(List<KeyValuePair<GridRow, string>> lstFilas)
        {
            try
            {
                foreach (KeyValuePair<GridRow, string> obFila in lstFilas)
                {
                    if (System.Threading.Thread.CurrentThread != trhImages)
                    {
                        return;
                    }
                    // The logo goes into the image column (2), written on the UI thread.
                    Image obImagen = CImage.GetImage(obFila.Value, CImagesType.CARRIER, blForce);
                    if (obImagen != null)
                    {
                        // 60x60 matches the grid's DefaultRowHeight of 60 set in the designer.
                        Image obLogo = CImage.FixedSize(obImagen, 60, 60);
                        // BeginInvoke queues the assignment without waiting, so the loop keeps
                        // fetching while the UI thread applies earlier logos.
                        this.BeginInvoke((MethodInvoker)delegate { obFila.Key.Cells[2].Value = obLogo; });
                    }
                }
                // Captured so that the final delegate, which runs later on the UI thread, can tell
                // whether a newer pass started in the meantime. In that case blForce keeps the
                // value the newer pass set.
                System.Threading.Thread trhPropio = System.Threading.Thread.CurrentThread;
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (trhPropio == trhImages)
                    {
                        blForce = false;
                        dgvTransportistas.Refresh();
                    }
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Permite editar el registro seleccionado
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection, ErrorSeleccionVaciaException is thrown and its Message is
                // shown by the catch below. The delete handler follows the same pattern.
                if (this.dgvTransportistas.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow gRow in dgvTransportistas.PrimaryGrid.SelectedRows)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        // Cells[0] is the id_carrier column. A non-null id opens the dialog in
                        // edit mode, and each selected row gets its own dialog in turn. The grid
                        // reloads once at the end if any dialog closed with OK.
                        if (Tools.abrirModal(new frmModalCrearTransportista(gRow.Cells[0].Value.ToString())) == System.Windows.Forms.DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
                    {
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Borra las filas seleccionadas
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvTransportistas.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Answering No leaves the data untouched. On Yes, rows are deleted one id at a
                    // time; an exception partway through stops the later deletions, skips the
                    // reload, and shows the message.
                    System.Windows.Forms.DialogResult dstRes = System.Windows.Forms.MessageBox.Show(this.PerformTranslate("PRO_ESTA_SEGURO_ELIMINAR"), "", System.Windows.Forms.MessageBoxButtons.YesNo);

                    if (dstRes == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (GridRow gRow in dgvTransportistas.PrimaryGrid.SelectedRows)
                        {
                            obTransportistas.eliminar(gRow.Cells[0].Value.ToString());
                        }
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Passes null where the edit handler passes the row's id_carrier. The grid reloads only
        /// when the dialog closes with OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (Tools.abrirModal(new frmModalCrearTransportista(null)) == System.Windows.Forms.DialogResult.OK)
            {
                cargar();
            }
        }

        /// <summary>
        /// Repeats the Shown sequence without maximizing: rebind, repaint, then start a fresh image
        /// pass that supersedes any running one.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();

            this.Refresh();
            imagenes();
        }

        private void tsbRecargarImagenes_Click(object sender, EventArgs e)
        {
            // Starts a pass that calls CImage.GetImage with true for every row until it finishes,
            // replacing any pass still running.
            imagenes(true);

            this.Refresh();
        }
        #endregion Métodos
    }
}
