/*
 * Shows the manufacturers from CFabricantes in a grid, styles the form from an XML template, and
 * lets the user reload, delete, create, edit in a dialog, or save edits made in the grid. Every
 * data change ends in cargar, which rebinds the grid, starts a background pass that fills the logo
 * column and empties the list of edited rows. The logo pass runs on its own thread over a snapshot
 * of rows taken on the UI thread, and it writes cells back through BeginInvoke. Starting a new
 * pass makes any older one stop. Grid edits are queued by CellValueChanged and sent only when the
 * save button is confirmed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Properties;
using ValvaVan.View.Tpv.img;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Velvavan;
using Cursors = System.Windows.Forms.Cursors;
using DataGridViewImageCellLayout = System.Windows.Forms.DataGridViewImageCellLayout;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using System.Threading;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Proveedores
{
    public partial class frmGeneralFabricantes : FormBase
    {
        /// <summary>
        /// The most recently started logo pass. A pass thread keeps working only while it is still
        /// this thread, so assigning a new one makes the older pass stop at its next row.
        /// </summary>
        private Thread trhImages;
        /// <summary>
        /// Force flag for logo lookups. It is set by imagenes and read from the pass thread on each
        /// CImage.GetImage call, and the current pass resets it to false on the UI thread when it
        /// completes.
        /// </summary>
        private bool blForce;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbValidarInline;
        private ToolStripLabel tsbEliminar;
        private ToolStripLabel tsbEdiciónAvanzada;
        private ToolStripLabel tsbNuevoCliente;
        private ToolStripLabel tsbRecargar;
        private ToolStripLabel tsbRecargarImagenes;
        private MetroBar mshFormulario;
        private System.Windows.Forms.Panel pnlPrincipal;
        private SuperGridControl dgvProveedores;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        /// <summary>
        /// Controller whose obManufacturerDTO is reused for every delete and inline update; its
        /// fields are set just before each borrar or actualizarInline call.
        /// </summary>
        private CFabricantes objFabricante = new CFabricantes();
        /// <summary>
        /// Rows edited in the grid since the last load, each held once. cargar replaces it with an
        /// empty list, so pending edits are dropped on any reload.
        /// </summary>
        private List<GridRow> lstActualizables = new List<GridRow>();
        private CXml obXml = new CXml();

        public frmGeneralFabricantes()
        {
            // The controls must exist before cargarPlantilla and the renderer touch them, so
            // InitializeComponent comes first.
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.cargarPlantilla();
            this.tspMenu.Renderer = new stripRendered();
            this.TranslateForm(this, TranslationType.MANUFACTURERS);
        }

        /// <summary>
        /// Runs when the form is first shown, not on Load: it maximizes the form, loads the data
        /// and repaints. The second imagenes call starts a new pass that replaces the one cargar
        /// started, because the earlier thread sees that it is no longer trhImages.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.cargar();
            this.Refresh();
            this.imagenes();
            this.lstActualizables = new List<GridRow>();
        }

        /// <summary>
        /// Applies colours, fonts and button images from the XML template. Each getElemento call
        /// comes before the reads of BackColor, Font and the rest that follow it, so the order of
        /// calls decides which control gets which values. Both reload buttons read the btnRecargar
        /// element. Any failure, such as a missing file for Image.FromFile, shows its message and
        /// leaves every later control with its designer settings.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");
                // The panel sits 3 pixels in from the top and left; the same four lines run again
                // on every resize.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;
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
                this.obXml.getElemento("btnRecargar");
                this.tsbRecargarImagenes.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargarImagenes.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargarImagenes.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbRecargarImagenes.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.obXml.getElemento("btnGuardar");
                this.tsbValidarInline.BackColor = this.obXml.getColor("BackColor");
                this.tsbValidarInline.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbValidarInline.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbValidarInline.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            this.cargar();
        }

        /// <summary>
        /// Central reload used after every change. It replaces the grid's data source with a fresh
        /// result from the controller, repaints, starts a plain logo pass and empties the edit
        /// queue, with the queue reset last, after the rebind.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.dgvProveedores.PrimaryGrid.DataSource = objFabricante.cargar();
            this.Refresh();
            this.imagenes();
            this.lstActualizables = new List<GridRow>();

        }

        /// <summary>
        /// Starts a logo pass for the current rows. Passing true makes the lookups forced. The flag
        /// lives in blForce, so it also applies to any older pass still reading it until that pass
        /// stops.
        /// </summary>
        private void imagenes(bool blForceImages = false)
        {
            blForce = blForceImages;
            // The rows and their manufacturer ids (column 0) are read here, on the UI thread. A
            // previous pass still running sees that it is no longer trhImages and stops.
            var lstFilas = new List<KeyValuePair<GridRow, string>>();
            foreach (GridRow obFila in dgvProveedores.PrimaryGrid.Rows)
            {
                // A row whose id cell is null throws here, on the UI thread, before the thread
                // starts.
                lstFilas.Add(new KeyValuePair<GridRow, string>(obFila, obFila.Cells[0].Value.ToString()));
            }
            this.trhImages = new Thread(() => this.ImagenesThread(lstFilas));
            this.trhImages.Start();
        }

        /// <summary>
        /// Body of a logo pass. Every exception is swallowed, so a failed lookup ends the whole
        /// pass quietly and leaves the remaining rows without logos.
        /// </summary>
        private void ImagenesThread(List<KeyValuePair<GridRow, string>> lstFilas)
        {
            try
            {
                foreach (KeyValuePair<GridRow, string> obFila in lstFilas)
                {
                    // Checked once per row: when imagenes has started a newer pass, this one
                    // returns without touching more cells.
                    if (Thread.CurrentThread != this.trhImages)
                    {
                        return;
                    }
                    // The manufacturer id is the key used to look up its logo.
                    var obImagen = CImage.GetImage(obFila.Value,
                                                   CImagesType.MANUFACTURER,
                                                   blForce: blForce);
                    // A null image leaves the cell as it was.
                    if (obImagen != null)
                    {
                        // Logos are scaled to 60 by 60 before they go into the logo column, which
                        // has no bound data property. The cell is written on the UI thread.
                        var obLogo = CImage.FixedSize(obImagen, 60, 60);
                        this.BeginInvoke((MethodInvoker)delegate { obFila.Key.Cells[1].Value = obLogo; });
                    }
                }
                // The force flag is cleared after a full pass, so later loads do not force a
                // refresh unless asked again; a newer pass keeps its own flag.
                Thread trhPropio = Thread.CurrentThread;
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (trhPropio == this.trhImages)
                    {
                        blForce = false;
                        dgvProveedores.Refresh();
                    }
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes every selected manufacturer after one confirmation. With no selection, the
        /// thrown ErrorSeleccionVaciaException lands in the catch below.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProveedores.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (
                        MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR",TranslationType.MANUFACTURERS),
                                        "Valvavan",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Each selected row is deleted in turn, and the grid is reloaded once
                        // after the last delete.
                        foreach (GridRow obFila in dgvProveedores.PrimaryGrid.SelectedRows)
                        {
                            // The id from column 0 goes into the shared DTO before borrar reads
                            // it.
                            this.objFabricante.obManufacturerDTO.Id_manufacturer = obFila.Cells[0].Value.ToString();
                            this.objFabricante.borrar();
                        }
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                // Any exception in the try, including one from borrar or cargar, ends here and
                // shows the same no-selection message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",TranslationType.MANUFACTURERS),
                                "Valvavan",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the create dialog and reloads only when it returns OK; on cancel the grid and its
        /// pending edits stay as they are.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearFabricante()) == DialogResult.OK)
            {
                this.cargar();
            }
        }

        /// <summary>
        /// Queues the edited row for the save button; the designer binds this handler to the grid's
        /// CellValueChanged event.
        /// </summary>
        private void dgvFabricantes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // Column 1 is the logo the image pass writes; it is not saved, so it queues nothing.
            if (e.GridCell.ColumnIndex == 1)
            {
                return;
            }
            // The Contains check keeps a row queued only once, however many of its cells change.
            // For example, editing the name and then the active switch of the same row adds it
            // once.
            if (!this.lstActualizables.Contains(this.dgvProveedores.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                this.lstActualizables.Add(this.dgvProveedores.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        /// <summary>
        /// Sends every queued row to the controller after one confirmation, then reloads, which
        /// empties the queue. An empty queue goes through the same no-selection message as the
        /// other buttons.
        /// </summary>
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lstActualizables.Count != 0)
                {
                    if (
                        MessageBox.Show(PerformTranslate("PRO_ESTA_SEGURO_ACTUALIZAR_FABRICANTE",TranslationType.MANUFACTURERS),
                                        "Valvavan",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        foreach (GridRow obFila in this.lstActualizables)
                        {
                            // Id, name and active are read from columns 0, 2 and 3, in the order
                            // the designer adds them.
                            this.objFabricante.obManufacturerDTO.Id_manufacturer = obFila.Cells[0].Value.ToString();
                            this.objFabricante.obManufacturerDTO.Name = obFila.Cells[2].Value.ToString();
                            // The switch value is turned into a number and then into text: true
                            // gives "1" and false gives "0".
                            this.objFabricante.obManufacturerDTO.Active = Convert.ToInt32(obFila.Cells[3].Value).ToString();
                            // Date_upd is stamped with the local time at the moment each row is
                            // sent, in the text form CTime.toMysqlDateTime builds.
                            this.objFabricante.obManufacturerDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                            this.objFabricante.actualizarInline();
                        }
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                // A null name cell throws in ToString and, like any other failure, shows this
                // message. Rows handled before the failure have already gone through
                // actualizarInline, and cargar is skipped, so the queue keeps all its rows.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",TranslationType.MANUFACTURERS),
                                "Valvavan",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
        }

        private void tsbRecargarImagenes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The forced logo pass is started after the data is rebound, so the plain pass that
            // cargar starts does not replace it.
            cargar();
            imagenes(true);
        }


        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProveedores.PrimaryGrid.SelectedRowCount != 0)
                {
                    // One detail dialog opens per selected row, one after another; the grid
                    // reloads once at the end, only if a dialog returned OK.
                    bool recargar = false;
                    foreach (GridRow obFila in this.dgvProveedores.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Each dialog gets the manufacturer id from column 0 of its row.
                        if (Tools.abrirModal(new frmModalCrearFabricante(obFila.Cells[0].Value.ToString())) ==
                            DialogResult.OK)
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
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                // A failure in one dialog stops the loop and skips the reload, even if an earlier
                // dialog returned OK.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",TranslationType.MANUFACTURERS),
                                "Valvavan",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Keeps the panel 3 pixels in from the top-left and sizes it from the form's outer size,
        /// as cargarPlantilla first set it.
        /// </summary>
        private void frmGeneralFabricantes_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Turns a cell click into whole-row selection: each selected cell selects its own row.
        /// This way the delete and edit buttons, which read SelectedRows, see those rows.
        /// </summary>
        private void dgvProveedores_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell obCelda in dgvProveedores.PrimaryGrid.SelectedCells)
            {
                dgvProveedores.PrimaryGrid.SetSelectedRows(obCelda.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Restores the image saved in Tag and sets the text to white. A label that never had an
        /// image, and so has no Tag, is left as it is.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var label = ((ToolStripLabel)(sender));
            if (label.Tag != null)
            {
                label.ForeColor = Color.White;
                label.Image = (Image)label.Tag;
            }
        }

        /// <summary>
        /// Hover effect for the toolbar labels. The original image is kept in Tag so MouseLeave can
        /// restore it, the text turns orange, and a recoloured copy from CParser.cambiarColorImagen
        /// is shown.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var label = ((ToolStripLabel)(sender));
            if (label.Image != null)
            {
                label.Tag = label.Image;
                label.ForeColor = Color.FromArgb(255, 128, 0);
                label.Image = CParser.cambiarColorImagen(label.Image);
            }
        }
    }
}
