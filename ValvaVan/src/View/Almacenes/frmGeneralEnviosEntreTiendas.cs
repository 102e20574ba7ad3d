/*
 * Shows the stock transfers between shops in a filterable grid, with a toolbar to create, edit,
 * receive, delete and print them. The constructor builds the controls, styles them from an XML
 * template through obXml and translates them. When the form is first shown, cargar asks
 * obMovimientosMercancia for a summary table, turns its state codes into translated text and binds
 * it to the grid. The toolbar handlers read the grid's SelectedRows and the id in the hidden cell
 * 0, then open frmModalEnviosEntreTiendas or call the controller, and reload through cargar when
 * something changed. Grid click handlers turn cell selections into row selections so those
 * handlers find rows, and the hover handlers use each label's Tag to hold its normal image.
 */
using Velvavan;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Properties;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// TranslateForm and PerformTranslate are not declared here, so they come from FormBase; every
    /// visible text starts as a translation key such as ALM_NUEVO_ENVIO.
    /// </summary>
    public class frmGeneralEnviosEntreTiendas : FormBase
    {
        /// <summary>
        /// Shared controller used to load the summary and to delete transfers; printing creates its
        /// own controller for each row instead of using this one.
        /// </summary>
        private CMovmientosMercancia obMovimientosMercancia;
        private IContainer components;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbEdiciónAvanzada;
        private ToolStripLabel tsbNuevoEnvio;
        private ToolStripLabel tsbRecargar;
        private ToolStripLabel tsbEliminar;
        private MetroBar mshFormulario;
        private Panel pnlPrincipal;
        /// <summary>
        /// The grid's nine columns are bound by DataPropertyName to the summary table, and their
        /// order fixes the cell positions the toolbar handlers read.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPasillos;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private ToolStripLabel tsbVerDetalles;
        private ToolStripLabel tsbImprimir;
        /// <summary>
        /// Template reader that is used only while cargarPlantilla runs; it must exist before that
        /// call.
        /// </summary>
        private CXml obXml;
        private ToolStripLabel tsbRecepcionarEnvio;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;


        /// <summary>
        /// Win32 call that asks the system to bring the window with the given handle to the front;
        /// its return value is ignored where it is called.
        /// </summary>
        [DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// Builds the controls, applies the look from the template and only then translates, so
        /// translated label texts are not overwritten by the template step.
        /// </summary>
        public frmGeneralEnviosEntreTiendas()
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Replaces the Professional renderer set in the designer with stripRendered for
            // drawing the toolbar.
            tspMenu.Renderer = new stripRendered();
            // Both helpers are created before cargarPlantilla, because styling reads through obXml
            // right away.
            obMovimientosMercancia = new CMovmientosMercancia();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this,SharedServices.Core.Classes.TranslationType.Aplication);
        }

        /// <summary>
        /// Wired to the Shown event, not Load, so the window handle exists and the grid is visible
        /// before data is bound.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {

            // The designer creates the form as TopMost; it is dropped here so the form stops
            // covering other windows, and SetForegroundWindow still brings it to the front once.
            this.TopMost = false;
            SetForegroundWindow(this.Handle);
            // Column names are translated after the first load, and the selection is cleared last
            // so no row starts out selected and buttons act only on rows the user picks.
            cargar();
            // After this pass the column names hold translated text instead of their ALM_ keys, so
            // code that looks a column up by its key would no longer match.
            foreach (DevComponents.DotNetBar.SuperGrid.GridColumn gridCol in dgvPasillos.PrimaryGrid.Columns)
            {
                gridCol.Name = PerformTranslate(gridCol.Name, SharedServices.Core.Classes.TranslationType.Aplication);
            }
            // Repaints the form so the renamed columns and the new rows show before the selection
            // is cleared.
            Refresh();
            dgvPasillos.PrimaryGrid.ClearSelectedCells();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Replaces the state codes with translated text in the DataTable before binding, so the
        /// grid, its filter and the printed ticket all work on the translated text, not the code.
        /// </summary>
        private void cargar()
        {
            // The table must have a current_state column and columns named like each grid column's
            // DataPropertyName; cells whose column is missing stay empty in the grid.
            DataTable dt = obMovimientosMercancia.cargarResumen();

            foreach (DataRow row in dt.Rows)
            {
                // For example, a row holding estado2 leaves this loop with the translated text of
                // ALM_RECIBIDO in the same cell.
                switch (row["current_state"].ToString())
                {
                    case "estado0": row["current_state"] = PerformTranslate("ALM_EN_PROCESO", SharedServices.Core.Classes.TranslationType.Aplication); break;
                    case "estado1": row["current_state"] = PerformTranslate("ALM_ENVIADO", SharedServices.Core.Classes.TranslationType.Aplication); break;
                    case "estado2": row["current_state"] = PerformTranslate("ALM_RECIBIDO", SharedServices.Core.Classes.TranslationType.Aplication); break;
                    case "estado3": row["current_state"] = PerformTranslate("ALM_RECHAZADO", SharedServices.Core.Classes.TranslationType.Aplication); break;
                    case "estado4": row["current_state"] = PerformTranslate("ALM_RECUPERADO", SharedServices.Core.Classes.TranslationType.Aplication); break;
                    // Any unknown or empty state is shown as in process, the same as the first
                    // code.
                    default: row["current_state"] = PerformTranslate("ALM_EN_PROCESO", SharedServices.Core.Classes.TranslationType.Aplication); break;
                }
            }
            // Binding a new table replaces the grid rows, so the current selection does not
            // survive a reload.
            this.dgvPasillos.PrimaryGrid.DataSource = dt;
        }

        /// <summary>
        /// Each block selects its template element first and then reads that element's colours and
        /// font, so the order of the calls decides which element a value comes from. An exception
        /// in any step stops the remaining styling and shows its message, while styling already
        /// applied stays.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Every later template read depends on this document; if opening it throws, the
                // catch shows the message and the form keeps its designer look.
                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from the compiled resources and not from the template, so it is
                // set even when the template has no icon entry.
                this.Icon = Resources.logo_form;

                //Panel principal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Leaves a 5 pixel margin on every side: a form 948 pixels wide gives a panel 938
                // wide starting at 5. The Resize handler repeats the same rule.
                pnlPrincipal.Width = this.Width - 10;
                pnlPrincipal.Height = this.Height - 10;
                pnlPrincipal.Top = 5;
                pnlPrincipal.Left = 5;
                //MetroShell
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Only the font name and size come from the template; the style is always bold,
                // and the numeric size is cast to float for the Font constructor.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //Botón de Edición Avanzada
                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // The template image replaces the one set in the designer; Image.FromFile keeps
                // the file open while the image lives, and a missing file throws, which skips
                // every button after this one.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Botón de Descargar
                obXml.getElemento("btnDescargar");
                // The receive button takes its look from the btnDescargar element of the template.
                tsbRecepcionarEnvio.BackColor = obXml.getColor("BackColor");
                tsbRecepcionarEnvio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecepcionarEnvio.ForeColor = obXml.getColor("ForeColor");
                tsbRecepcionarEnvio.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Botón de Añadir
                obXml.getElemento("btnAnadir");
                tsbNuevoEnvio.BackColor = obXml.getColor("BackColor");
                tsbNuevoEnvio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoEnvio.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoEnvio.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Botón de Recargar
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Botón de Eliminar
                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                
                //Botón de ver detalles

                obXml.getElemento("btnBuscar");
                tsbVerDetalles.BackColor = obXml.getColor("BackColor");
                tsbVerDetalles.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbVerDetalles.ForeColor = obXml.getColor("ForeColor");
                tsbVerDetalles.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //Botón de imprimir

                obXml.getElemento("btnImprimirBoton");
                tsbImprimir.BackColor = obXml.getColor("BackColor");
                tsbImprimir.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbImprimir.ForeColor = obXml.getColor("ForeColor");
                tsbImprimir.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception Ex)
            {
                // The raw exception message is shown untranslated, unlike the messages of the
                // toolbar actions.
                MessageBox.Show(Ex.Message);
            }
        }

      
        /// <summary>
        /// Deletes each selected transfer by the id in cell 0, the hidden id column, and reloads
        /// the grid once after all deletions.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, the exception is thrown only to reach the shared catch
                // below and show the translated message.
                if (this.dgvPasillos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // One confirmation covers all selected rows; answering No leaves the grid
                    // untouched and reloads nothing.
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", SharedServices.Core.Classes.TranslationType.Aplication), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in this.dgvPasillos.PrimaryGrid.SelectedRows)
                        {
                            // If one deletion throws, the remaining rows are skipped and cargar
                            // does not run, so the grid keeps showing rows that were already
                            // deleted.
                            obMovimientosMercancia.eliminar(row.Cells[0].Value.ToString());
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Aplication), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the modal without an id to create a transfer, and reloads only when the modal
        /// returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the time the new modal takes to build before it appears.
            Cursor.Current = Cursors.WaitCursor;
            // A result other than OK keeps the current grid and selection, because nothing is
            // reloaded.
            if (Tools.abrirModal(new frmModalEnviosEntreTiendas()) == DialogResult.OK)
            {
                cargar();
            }
        }

        /// <summary>
        /// Opens one modal per selected row; the false flag selects edit mode, where the receive
        /// button passes true to the same modal.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this.dgvPasillos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Collects whether any modal returned OK so the grid reloads once at the end;
                    // for example, three rows selected with two modals closed by OK give a single
                    // cargar.
                    bool recargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow dgvRow in this.dgvPasillos.PrimaryGrid.SelectedRows)
                    {
                        // Modals open one after another, and each blocks until it is closed; the
                        // id comes from the hidden cell 0.
                        if (Tools.abrirModal(new frmModalEnviosEntreTiendas(dgvRow.Cells[0].Value.ToString(),false)) == DialogResult.OK)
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
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Aplication), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The grid is docked to fill the panel, so resizing the panel here is also what resizes
        /// the grid.
        /// </summary>
        private void frmGeneralAlmacenes_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 10;
            this.pnlPrincipal.Height = this.Height - 10;
            this.pnlPrincipal.Top = 5;
            this.pnlPrincipal.Left = 5;
        }

        private void tspMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Prints one ticket per selected row. Cells are read by position, so reordering the
        /// designer columns changes what goes on the ticket: 0 is the id, 2 and 3 the origin shop
        /// and warehouse, 5 and 6 the destination shop and warehouse, and 7 the translated state.
        /// </summary>
        private void tsbImprimir_Click(object sender, EventArgs e)
        {
            // One printer object is reused for every ticket, and each property below is set again
            // for each row before printing.
            TicketClass.CImprimirTicket obImprimirTicket = new TicketClass.CImprimirTicket(true);
            try
            {
                if (this.dgvPasillos.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow dgvRow in this.dgvPasillos.PrimaryGrid.SelectedRows)
                    {
                        // A fresh controller per row loads that transfer's description, note, date
                        // and detail lines, so values from one row do not carry into the next
                        // ticket.
                        CMovmientosMercancia obMovimientoMercancia = new CMovmientosMercancia();
                        // Loads the transfer with this id into the controller's DTO and its detail
                        // list, which feed the description, note, date and lines of the ticket.
                        obMovimientoMercancia.cargarIdToDTO(dgvRow.Cells[0].Value.ToString());
                        obImprimirTicket.StrDescripcion = obMovimientoMercancia.obInMerchandiseMovementDTO.Description;
                        obImprimirTicket.StrNota = obMovimientoMercancia.obInMerchandiseMovementDTO.Note;
                        obImprimirTicket.StrFechaEnvio = obMovimientoMercancia.obInMerchandiseMovementDTO.Date_add;
                        obImprimirTicket.StrEstado = dgvRow.Cells[7].Value.ToString();
                        obImprimirTicket.StrTiendaOrigen = dgvRow.Cells[2].Value.ToString();
                        obImprimirTicket.StrAlmacenOrigen = dgvRow.Cells[3].Value.ToString();
                        obImprimirTicket.StrTiendaDestino = dgvRow.Cells[5].Value.ToString();
                        obImprimirTicket.StrAlmacenDestino = dgvRow.Cells[6].Value.ToString();
                        obImprimirTicket.LstInMerchandiseMovementDetail = obMovimientoMercancia.lstInMerchandiseMovementDetail;
                        // Prints as soon as the fields are filled, so with several rows selected
                        // the tickets come out in the order of SelectedRows.
                        obImprimirTicket.PrintEnvioEntreTiendas();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Aplication), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Extends every selected cell to its whole row, because the toolbar actions read
        /// SelectedRows and a cell selection alone would count as an empty selection.
        /// </summary>
        private void dgvPasillos_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            // For example, a selected cell in row 4 leads to SetSelectedRows(4, 1, true), which
            // adds that one row to the selection without clearing others.
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell cell in dgvPasillos.PrimaryGrid.SelectedCells)
            {
                dgvPasillos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Same modal as editing, opened with true to receive the transfer; the grid reloads once at
        /// the end if any modal closed with OK.
        /// </summary>
        private void tsbRecepcionarEnvio_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Same flow as editing; only the true flag passed to the modal differs.
                if (this.dgvPasillos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow dgvRow in this.dgvPasillos.PrimaryGrid.SelectedRows)
                    {
                        if (Tools.abrirModal(new frmModalEnviosEntreTiendas(dgvRow.Cells[0].Value.ToString(),true)) == DialogResult.OK)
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
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Aplication), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Restores the image saved in Tag on entry; a button never entered has no Tag and is left
        /// unchanged.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // The cast holds because only ToolStripLabel items are wired to this handler.
            ToolStripLabel button = (ToolStripLabel)sender;
            if (button.Tag != null)
            {
                // Sets white rather than the ForeColor read from the template, so after the first
                // hover the text stays white whatever the template gave.
                button.ForeColor = Color.White;
                button.Image = (Image)button.Tag;
            }
        }
        
        /// <summary>
        /// Saves the current image in Tag before swapping in the recoloured one, so leaving can
        /// restore it; buttons without an image are not highlighted. Print and reload are not wired
        /// to these handlers.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel button = (ToolStripLabel)sender;
            if (button.Image != null)
            {
                // Tag is overwritten on each entry with the image shown at that moment.
                button.Tag = button.Image;
                // The same orange as the grid's selected cell background, so hovered buttons match
                // selected rows.
                button.ForeColor = Color.FromArgb(255,128,0);
                button.Image = CParser.cambiarColorImagen(button.Image);
            }
        }

        /// <summary>
        /// Selects the clicked row first so the edit action finds it in SelectedRows, then runs the
        /// edit button's handler.
        /// </summary>
        private void dgvPasillos_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell cell in dgvPasillos.PrimaryGrid.SelectedCells)
            {
                dgvPasillos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
            // Raises the edit label's Click event, so a double click goes through the same
            // selection check, modal and single reload as the edit button.
            this.tsbEdiciónAvanzada.PerformClick();
        }

        private void tsbVerDetalles_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing the components container also disposes stlGrid, the style manager registered
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid's column names and the label texts are translation keys
        /// replaced later, the panel size set here is replaced by cargarPlantilla, and the form
        /// starts TopMost with its load logic wired to Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralEnviosEntreTiendas));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPasillos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbNuevoEnvio = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbRecepcionarEnvio = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbVerDetalles = new System.Windows.Forms.ToolStripLabel();
            this.tsbImprimir = new System.Windows.Forms.ToolStripLabel();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2010Blue;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPasillos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(946, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvPasillos
            // 
            this.dgvPasillos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background1.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPasillos.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPasillos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.dgvPasillos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPasillos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPasillos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPasillos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPasillos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPasillos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPasillos.ForeColor = System.Drawing.Color.Black;
            this.dgvPasillos.Location = new System.Drawing.Point(0, 50);
            this.dgvPasillos.Margin = new System.Windows.Forms.Padding(0);
            this.dgvPasillos.Name = "dgvPasillos";
            this.dgvPasillos.PrimaryGrid.AllowEdit = false;
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvPasillos.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvPasillos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPasillos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPasillos.PrimaryGrid.EnableFiltering = true;
            this.dgvPasillos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPasillos.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvPasillos.PrimaryGrid.Filter.Visible = true;
            this.dgvPasillos.Size = new System.Drawing.Size(946, 491);
            this.dgvPasillos.TabIndex = 14;
            this.dgvPasillos.Text = "Pedidos";
            this.dgvPasillos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPasillos_CellClick);
            this.dgvPasillos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvPasillos_CellDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.DataPropertyName = "id_merchandise_movement";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn1.Name = "ALM_ID";
            this.gridColumn1.Visible = false;
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.DataPropertyName = "empleado_origen";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn2.Name = "ALM_EMPLEADO_ORIGEN";
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn3.DataPropertyName = "tienda_origen";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn3.Name = "ALM_TIENDA_ORIGEN";
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn4.DataPropertyName = "almacen_origen";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn4.Name = "ALM_ALMACEN_ORIGEN";
            this.gridColumn5.DataPropertyName = "empleado_destino";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn5.Name = "ALM_EMPLEADO_RECEPCION";
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn6.DataPropertyName = "tienda_destino";
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn6.Name = "ALM_TIENDA_DESTINO";
            this.gridColumn7.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn7.DataPropertyName = "almacen_destino";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn7.Name = "ALM_ALMACEN_DESTINO";
            this.gridColumn8.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn8.DataPropertyName = "current_state";
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn8.Name = "ALM_ESTADO_ACTUAL";
            this.gridColumn9.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridColumn9.DataPropertyName = "fecha_creacion";
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.StartsWith;
            this.gridColumn9.Name = "ALM_FECHA";
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNuevoEnvio,
            this.tsbEdiciónAvanzada,
            this.tsbRecepcionarEnvio,
            this.tsbEliminar,
            this.tsbVerDetalles,
            this.tsbImprimir,
            this.tsbRecargar});
            this.tspMenu.Location = new System.Drawing.Point(0, 24);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(946, 26);
            this.tspMenu.Stretch = true;
            this.tspMenu.TabIndex = 12;
            this.tspMenu.Text = "toolStrip1";
            this.tspMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tspMenu_ItemClicked);
            // 
            // tsbNuevoEnvio
            // 
            this.tsbNuevoEnvio.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoEnvio.Image")));
            this.tsbNuevoEnvio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoEnvio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoEnvio.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoEnvio.Name = "tsbNuevoEnvio";
            this.tsbNuevoEnvio.Size = new System.Drawing.Size(131, 16);
            this.tsbNuevoEnvio.Text = "ALM_NUEVO_ENVIO";
            this.tsbNuevoEnvio.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoEnvio.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoEnvio.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(130, 16);
            this.tsbEdiciónAvanzada.Text = "ALM_EDITAR_ENVIO";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbRecepcionarEnvio
            // 
            this.tsbRecepcionarEnvio.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecepcionarEnvio.Image")));
            this.tsbRecepcionarEnvio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecepcionarEnvio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecepcionarEnvio.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecepcionarEnvio.Name = "tsbRecepcionarEnvio";
            this.tsbRecepcionarEnvio.Size = new System.Drawing.Size(170, 16);
            this.tsbRecepcionarEnvio.Text = "ALM_RECEPCIONAR_ENVIO";
            this.tsbRecepcionarEnvio.Click += new System.EventHandler(this.tsbRecepcionarEnvio_Click);
            this.tsbRecepcionarEnvio.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecepcionarEnvio.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(145, 16);
            this.tsbEliminar.Text = "ALM_ELIMINAR_ENVIO";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbVerDetalles
            // 
            this.tsbVerDetalles.Image = ((System.Drawing.Image)(resources.GetObject("tsbVerDetalles.Image")));
            this.tsbVerDetalles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVerDetalles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVerDetalles.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbVerDetalles.Name = "tsbVerDetalles";
            this.tsbVerDetalles.Size = new System.Drawing.Size(130, 16);
            this.tsbVerDetalles.Text = "ALM_VER_DETALLES";
            this.tsbVerDetalles.Visible = false;
            this.tsbVerDetalles.Click += new System.EventHandler(this.tsbVerDetalles_Click);
            this.tsbVerDetalles.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbVerDetalles.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbImprimir
            // 
            this.tsbImprimir.Image = ((System.Drawing.Image)(resources.GetObject("tsbImprimir.Image")));
            this.tsbImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImprimir.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbImprimir.Name = "tsbImprimir";
            this.tsbImprimir.Size = new System.Drawing.Size(159, 16);
            this.tsbImprimir.Text = "TPV_TICKET_ESTA_VENTA";
            this.tsbImprimir.Click += new System.EventHandler(this.tsbImprimir_Click);
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(112, 16);
            this.tsbRecargar.Text = "ALM_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(946, 24);
            this.mshFormulario.TabIndex = 11;
            // 
            // frmGeneralEnviosEntreTiendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(948, 530);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralEnviosEntreTiendas";
            this.Text = "ALM_ENVIOS_ENTRE_TIENDAS";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralAlmacenes_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
