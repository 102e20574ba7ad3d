/*
 * Lists tracking movements for this machine in a SuperGrid, in an entry or a withdrawal mode
 * chosen at construction, and lets the user add, edit, withdraw and bulk-copy field values before
 * accepting. The constructor stores the mode, builds the controls, styles them from an XML
 * template through the shared CXml reader and translates the captions. The Shown event then calls
 * cargar, which binds the DAO's select result to the grid. Edit, new and withdrawal actions open
 * modal dialogs and reload the grid on OK, while the copy actions read one field of the single
 * selected row from the database and write it to every grid row with UPDATE statements. The
 * refresh flag is shared by the copy handlers so btnTodos can chain all nine and reload once, and
 * btnAceptar closes with OK only after every row passes the mode's check.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace ValvaVan.View.Pedidos
{
    /// <summary>
    /// Control texts such as HER_RECARGAR and message keys such as COM_NINGUN_REGISTRO_SELECCIONADO
    /// are translation keys. They reach the user only after TranslateForm or PerformTranslate has
    /// run on them.
    /// </summary>
    public class frmMovimientoTrackingEcologico : FormBase
    {

        private CProveedores obProveedor;
        /// <summary>
        /// Grid data source: cargar binds the result of its select to PrimaryGrid.DataSource, and
        /// btnAceptar calls the same select with the same arguments.
        /// </summary>
        ps_deluxeTrackingMovementDAO obTrackingEcologico = new ps_deluxeTrackingMovementDAO();
        ps_deluxeTrackingMovementDAO obDeluxeTrackingMovementDAO = new ps_deluxeTrackingMovementDAO();


        /// <summary>
        /// Used only during construction by cargarPlantilla. The reader keeps a current element
        /// between calls, so one instance must serve the whole styling sequence.
        /// </summary>
        AppResources.Operations.CXml obXml = new AppResources.Operations.CXml();

        /// <summary>
        /// Set once in the constructor and passed to every select. This keeps the grid contents and
        /// the acceptance rules in btnAceptar in the same mode.
        /// </summary>
        bool ingreso;

        /// <summary>
        /// aniadir chooses entry mode. Entry mode hides the withdrawal button; withdrawal mode
        /// hides editing and the copy menu, so copy actions only ever run on entries.
        /// </summary>
        public frmMovimientoTrackingEcologico(bool aniadir)
        {
            // Must be stored before the form is shown, because the Shown handler's cargar passes
            // it to select.
            ingreso = aniadir;
            InitializeComponent();
            this.DoubleBuffered = true;
            // Assigning a renderer after InitializeComponent replaces the Professional RenderMode
            // set there.
            this.tspMenu.Renderer = new stripRendered();
            // Template failures are caught inside cargarPlantilla, so a missing file still lets
            // translation and the mode setup below run.
            cargarPlantilla();
            TranslateForm(this, TranslationType.Administration);
            if (ingreso)
            {
                btnEliminar.Enabled = false; btnEliminar.Visible = false;
            }
            else
            {
                tsbEdiciónAvanzada.Enabled = false; tsbEdiciónAvanzada.Visible = false;
                // Hiding the drop-down also makes its ten menu items, btnTodos included,
                // unreachable from the toolbar.
                btnCopiar.Enabled = false; btnCopiar.Visible = false;
            }
        }

        /// <summary>
        /// The original image is stored in Tag so MouseLeave can restore it. Leave depends on Tag
        /// being set, so an item without an image keeps its colours.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The hard cast matches the wiring: only the labels tsbRecargar, tsbNuevoCliente and
            // tsbEdiciónAvanzada subscribe to this handler.
            ToolStripLabel spn = (ToolStripLabel)sender;
            // tsbNuevoCliente is given no image by the designer or by the template styling, so
            // hovering it changes nothing.
            if (spn.Image != null)
            {
                // Each enter saves the current image before swapping it. This relies on Leave
                // having put the original back after the previous hover.
                spn.Tag = spn.Image;
                spn.ForeColor = Color.FromArgb(255, 128, 0);
                spn.Image = CParser.cambiarColorImagen((Image)spn.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel spn = (ToolStripLabel)sender;
            if (spn.Tag != null)
            {
                // Leave restores white rather than the ForeColor loaded from the template, so
                // after the first hover the label text is white whatever the btnEditar or
                // btnRecargar block set.
                spn.ForeColor = Color.White;
                spn.Image = (Image)spn.Tag;
            }
        }


        private void cargar()
        {
            // The waiting dialog is shown before the machine hash is computed and the query runs,
            // and it is hidden only after the grid has been rebound and repainted.
            frmWaiting.mostrar();
            // The first argument is a SHA-256 of the CPU id concatenated with the disk id, so the
            // listing is scoped to this machine; the flag picks entries (true) or withdrawals
            // (false).
            dgvPedidos.PrimaryGrid.DataSource = obTrackingEcologico.select(CCrypto.SHA256(CCrypto.idCpu() + CCrypto.idDisco()), ingreso);
            // Refresh repaints synchronously, so the new rows are drawn before the waiting dialog
            // closes.
            this.Refresh();
            frmWaiting.ocultar();
        }

        /// <summary>
        /// Escapes text for a single-quoted MySQL literal. Convert.ToString returns null for a null
        /// argument, so a null cell becomes an empty literal rather than an error.
        /// </summary>
        private static string sqlTexto(object valor)
        {
            // For a DBNull cell, Convert.ToString also yields an empty string, so both null and
            // DBNull end as an empty literal.
            string texto = Convert.ToString(valor);
            // EscapeString backslash-escapes quote and backslash characters; for example, it's
            // becomes it\'s inside the quoted value.
            return texto == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(texto);
        }

        /// <summary>
        /// Styles the form from an XML template. Each getElemento call moves the reader to a block,
        /// so the getColor and getPropiedad calls after it read that block; reordering them changes
        /// which values apply.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                var xblock = obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from embedded resources, so it does not depend on any template
                // value.
                this.Icon = Properties.Resources.logo_form;
                xblock = obXml.getElemento("btnEditar");
                this.btnCopiar.BackColor = obXml.getColor("BackColor");
                this.btnCopiar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCopiar.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile resolves a relative path against the working directory and throws
                // if the file is absent. Styling then stops here, and every control after this
                // point keeps its designer look.
                this.btnCopiar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                xblock = obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                // The toolbar shares the panel's background, so the strip blends into the main
                // panel.
                this.tspMenu.BackColor = obXml.getColor("BackColor");
                // Leaves a 3-pixel border showing the form background on the top and left; the
                // Resize handler repeats this.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;
                xblock = obXml.getElemento("metroShell");
                // The title bar and its lblForm label are styled from two separate blocks,
                // metroShell and label.
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                xblock = obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                // This selection reads no values; the next call moves straight on to btnEditar.
                xblock = obXml.getElemento("textbox");
                // Re-selects btnEditar so the toolbar buttons below take its style, not the
                // textbox block's.
                xblock = obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // btnAceptar and btnEliminar also take the btnEditar block, so they match
                // tsbEdiciónAvanzada and btnCopiar.
                this.btnAceptar.BackColor = obXml.getColor("BackColor");
                this.btnAceptar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnAceptar.ForeColor = obXml.getColor("ForeColor");
                this.btnAceptar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.btnEliminar.BackColor = obXml.getColor("BackColor");
                this.btnEliminar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEliminar.ForeColor = obXml.getColor("ForeColor");
                this.btnEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // The reload item is the only toolbar item with its own block.
                xblock = obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                // Neither of these selections is followed by a read, so they affect this form only
                // if getElemento itself throws.
                xblock = obXml.getElemento("btnGuardar");
                xblock = obXml.getElemento("btnPdf");


            }
            catch (Exception obError)
            {
                // Any missing file or property stops styling at that point and only shows the
                // message; the form still opens.
                MessageBox.Show(obError.Message);
            }
        }

        #region Eventos Formulario

        /// <summary>
        /// Opens the movement editor for every selected row; the grid reloads after each dialog
        /// that returns OK. Any failure, not only an empty selection, shows the "no record
        /// selected" message.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            try
            {
                // An empty selection throws on purpose, so it reaches the same catch and message
                // as any other failure.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        // The wait cursor is set before each dialog opens, so it shows again
                        // between consecutive editors.
                        Cursor.Current = Cursors.WaitCursor;
                        // Column 0 is the hidden id_tracking_movement; a null there throws and
                        // lands in the catch below.
                        if (Tools.abrirModal(new View.Herramientas.frmModalTrackingEcologico(fila.Cells[0].Value.ToString())) == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    // A single reload after the loop covers every row edited in this pass, instead
                    // of one reload per dialog.
                    if (recargar)
                    {
                        this.cargar();
                    }
                }
                else
                    throw new AppResources.Exceptions.ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"),
                            "Valvavan",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fires on any cell click and reselects the row of each selected cell. When several cells
        /// are selected, each one's row is reselected in turn.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            /*Se recorre cada celda seleccionada*/
            foreach (GridCell celda in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                // Selection granularity is Row, so this turns a clicked cell into a full row
                // selection before the row-based actions read SelectedRows.
                this.dgvPedidos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Bound to Shown rather than Load, so the data query runs after the form is already
        /// painted behind the waiting dialog.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Refresh paints the form before cargar shows the waiting dialog and blocks on the
            // query.
            this.Refresh();
            cargar();
        }

        private void frmGeneralPedidos_Resize(object sender, EventArgs e)
        {
            // pnlPrincipal is neither docked nor anchored, so without these lines it would keep
            // its startup size when the form is resized.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        #endregion

        #region Eventos ToolStripMenu
        /// <summary>
        /// Opens the advanced editor for each selected row. Only entry mode shows this button, as
        /// the constructor hides it otherwise.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            //Edita el registro de la celda.       
            try
            {
                // The flow matches the cell-change handler, but each row opens
                // frmModalTrackingEcologicoEditor instead of frmModalTrackingEcologico.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The id from hidden column 0 selects the movement to edit. A null there
                        // throws and falls into the catch below.
                        if (Tools.abrirModal(new View.Herramientas.frmModalTrackingEcologicoEditor(fila.Cells[0].Value.ToString())) == DialogResult.OK)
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
                    throw new AppResources.Exceptions.ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                // As in the cell handler, every failure shows the empty-selection message,
                // including a null id cell or an error inside the editor, so the real cause is not
                // displayed.
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"),
                            "Valvavan",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            }
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {


        }
        #endregion       

        #region ToolStripMenu nuevo cliente

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A null id opens the editor for a new movement.
                if (Tools.abrirModal(new View.Herramientas.frmModalTrackingEcologico(null)) == DialogResult.OK)
                {
                    this.cargar();
                }
            }
            catch (Exception obError)
            {
                // Unlike the edit handlers, this one shows the actual exception message.
                MessageBox.Show(obError.Message);
            }
        }

        #endregion

        #region ToolStrip Menu Recargar 

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // Reruns the same machine-scoped select as the first load. btnEliminar, the copy
            // handlers and btnTodos reach this method through PerformClick.
            cargar();
        }

        #endregion

        #region Eventos ToolBotones

        /// <summary>
        /// Accepting closes the form with OK only when every row passes the mode's check.
        /// </summary>
        private void btnAceptar_Click_Click(object sender, EventArgs e)
        {
            obTrackingEcologico.select(CCrypto.SHA256(CCrypto.idCpu() + CCrypto.idDisco()), ingreso);
            // The checks read the grid as last loaded, so database changes made since the last
            // reload are not seen until the grid is refreshed.
            if (ingreso)
            {
                // Rows is the full collection rather than only the visible rows, so a row hidden
                // by a filter can still block acceptance.
                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    // In entry mode, columns 4, 7, 8 and 9 (entry_invoice, entry_lot,
                    // manipulation, out_lot) must all be non-empty. Value.ToString() throws on a
                    // null cell, so a DBNull that renders as empty passes this test as "", but a
                    // null reference does not.
                    if (String.IsNullOrEmpty(row.Cells[4].Value.ToString())
                        || String.IsNullOrEmpty(row.Cells[7].Value.ToString())
                        || String.IsNullOrEmpty(row.Cells[8].Value.ToString())
                        || String.IsNullOrEmpty(row.Cells[9].Value.ToString()))
                    {
                        // Cell 2 is product_entry, so the message names the product of the first
                        // failing row.
                        MessageBox.Show(row.Cells[2].Value.ToString() + " : "
                            + new FormBase().PerformTranslate("HER_LOTE_SALIDA_VACIO"),
                           "Valvavan",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Exclamation);
                        // The first failing row stops validation and the form stays open; later
                        // rows are not reported until this one is filled.
                        return;
                    }
                }
            }
            else
            {
                // In column order, cell 18 is quantity and cell 19 is cantidad_retirada. The test
                // is an equality: quantity 5 with cantidad_retirada 3 shows the message and stops,
                // while 5 and 5 continue.
                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    // Column 18 is cantidad_retirada and column 19 is quantity, so a withdrawal
                    // row passes only when the withdrawn amount equals the full quantity, e.g. 5
                    // withdrawn of 5. Both are parsed as Int32, so a blank or decimal cell throws
                    // instead of showing the message.
                    if (Int32.Parse(row.Cells[18].Value.ToString()) != Int32.Parse(row.Cells[19].Value.ToString()))
                    {
                        // As in entry mode, the first mismatch is reported by product_entry, and
                        // the form stays open.
                        MessageBox.Show(row.Cells[2].Value.ToString() + " : "
                            + new FormBase().PerformTranslate("CANTIDAD_RETIRADA_NO_COINCIDE"),
                           "Valvavan",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }

            // Setting DialogResult already ends a modal ShowDialog; the Close call also covers a
            // form shown without a dialog.
            this.DialogResult = DialogResult.OK;

            this.Close();

        }

        /// <summary>
        /// Records a withdrawal for exactly one selected row through the delete dialog.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            // These are the same two checks that lineaUnica performs, written out inline.
            if (dgvPedidos.PrimaryGrid.SelectedRowCount > 1)
            {
                MessageBox.Show(this.PerformTranslate("NO_VARIOS_ELEMENTOS"),
                            "Valvavan",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                return;
            }
            if (dgvPedidos.PrimaryGrid.SelectedRowCount < 1)
            {
                MessageBox.Show(this.PerformTranslate("AL_MENOS_UN_ELEMENTO"),
                           "Valvavan",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information);
                return;
            }
            // After the two checks exactly one row is selected, so this loop body runs once.
            foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
            {
                /*Calculamos cuantos items de retirada tiene todavía el movimiento de entrada al que pertenece*/
                String movement = row.Cells[16].Value.ToString();
                // In the grid's column order, cells 16, 17 and 18 hold the id_product,
                // id_attribute and quantity columns, and their texts are what the dialog receives.
                String identificador_unico = row.Cells[17].Value.ToString();
                String cantidadRetirada = row.Cells[18].Value.ToString();
                // On OK, the dialog exposes trackingsParaBorrar, manipulation and
                // cantidadRetirada, which the update below writes.
                frmMovimientoTrackingEcologicoDelete frm = new frmMovimientoTrackingEcologicoDelete( movement, identificador_unico, cantidadRetirada);
                if (Tools.abrirModal(frm) == DialogResult.OK)
                {
                    // Each write sends the withdrawal editor's results for this row's
                    // id_tracking_movement. Every value passes through sqlTexto because the
                    // statement is built by concatenation.
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `retirado`='" + sqlTexto(frm.trackingsParaBorrar) + "',`manipulation`='" + sqlTexto(frm.manipulation) + "', cantidad_retirada = '" + sqlTexto(frm.cantidadRetirada) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
            }
            // Reloads the grid so the withdrawn quantity shown in column 18 matches what was just
            // written.
            this.tsbRecargar.PerformClick();
        }

        /// <summary>
        /// True only when exactly one row is selected. With zero or several it shows the matching
        /// message and returns false, so copy actions always have a single source row.
        /// </summary>
        private Boolean lineaUnica()
        {
            Boolean todobien = true;
            if (dgvPedidos.PrimaryGrid.SelectedRowCount > 1)
            {
                MessageBox.Show(this.PerformTranslate("NO_VARIOS_ELEMENTOS"),
                            "Valvavan",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                return false;
            }
            if (dgvPedidos.PrimaryGrid.SelectedRowCount < 1)
            {
                MessageBox.Show(this.PerformTranslate("AL_MENOS_UN_ELEMENTO"),
                           "Valvavan",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information);
                return false;
            }
            return todobien;
        }

        /// <summary>
        /// Copies date_entry from the selected row to every row in the grid, including filtered
        /// ones kept in Rows. The value is read from the database, not the cell, and formatted
        /// yyyy-MM-dd for MySQL.
        /// </summary>
        private void btnCopiarDateEntry_Click(object sender, EventArgs e)
        {
            // When this returns false, lineaUnica has already shown its message and nothing is
            // read or written.
            if (this.lineaUnica())
            {
                String date_entry = "";
                // lineaUnica guarantees one selected row, so this loop runs once and the last
                // assignment is the only one.
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // A NULL date in the source row makes the generic read fail before any row is
                    // updated.
                    date_entry = Tools.ejecutaConsultaGenericoCampo<DateTime>("Select date_entry from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'").ToString("yyyy-MM-dd");
                }

                // The source row is included and receives its own value back. Each row is a
                // separate statement, so a failure part way through leaves the earlier rows
                // already changed.
                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `date_entry`='" + sqlTexto(date_entry) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
                // refresh is false only while btnTodos runs the chain, so a direct menu click
                // reloads and a chained click does not.
                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Copies the entry invoice text from the selected row to every row; an empty value
        /// overwrites the others with an empty string.
        /// </summary>
        private void btnIdFactura_Click(object sender, EventArgs e)
        {
            if (this.lineaUnica())
            {
                String entry_invoice = "";
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // Read as a String, so the value is written back unchanged rather than
                    // reformatted like the dates.
                    entry_invoice = Tools.ejecutaConsultaGenericoCampo<String>("Select entry_invoice from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'");
                }
                // Rows hidden by a filter are updated too, since the loop walks the full Rows
                // collection.
                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `entry_invoice`='" + sqlTexto(entry_invoice) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Copies the entry invoice date to every row, using the same yyyy-MM-dd format as the
        /// other date copies.
        /// </summary>
        private void btnFechaFactura_Click(object sender, EventArgs e)
        {
            if (this.lineaUnica())
            {
                String date_entry_invoice = "";
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // The yyyy-MM-dd format drops any time of day, so only year, month and day
                    // reach the update.
                    date_entry_invoice = Tools.ejecutaConsultaGenericoCampo<DateTime>("Select date_entry_invoice from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'").ToString("yyyy-MM-dd");
                }

                // Each row's id comes from hidden cell 0, so only movements loaded in this grid
                // are touched.
                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `date_entry_invoice`='" + sqlTexto(date_entry_invoice) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Copies the expiry date to every row.
        /// </summary>
        private void btnFechaExpiracion_Click(object sender, EventArgs e)
        {
            if (this.lineaUnica())
            {
                String date_expiry = "";
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // A NULL expiry in the source row makes the read fail before any row is
                    // updated, leaving every row unchanged.
                    date_expiry = Tools.ejecutaConsultaGenericoCampo<DateTime>("Select date_expiry from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'").ToString("yyyy-MM-dd");
                }

                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `date_expiry`='" + sqlTexto(date_expiry) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Copies the entry lot to every row; this is one of the fields entry-mode acceptance
        /// requires.
        /// </summary>
        private void btnEntryLot_Click(object sender, EventArgs e)
        {
            if (this.lineaUnica())
            {
                String entry_lot = "";
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // Read as text and passed through sqlTexto, so an empty entry_lot blanks the
                    // field on every row. Entry-mode acceptance then rejects those rows.
                    entry_lot = Tools.ejecutaConsultaGenericoCampo<String>("Select entry_lot from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'");
                }

                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `entry_lot`='" + sqlTexto(entry_lot) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Copies the out lot to every row; acceptance in entry mode also checks this field.
        /// </summary>
        private void btnOutLOT_Click(object sender, EventArgs e)
        {
            if (this.lineaUnica())
            {
                String out_lot = "";
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // An empty out_lot copied this way blanks every row and makes entry-mode
                    // acceptance fail on the first row.
                    out_lot = Tools.ejecutaConsultaGenericoCampo<String>("Select out_lot from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'");
                }

                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `out_lot`='" + sqlTexto(out_lot) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Copies the out invoice date to every row.
        /// </summary>
        private void btnDateOutInvoice_Click(object sender, EventArgs e)
        {
            if (this.lineaUnica())
            {
                String date_out_invoice = "";
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // Uses the same day-only format as the other date copies, so the time part is
                    // not copied.
                    date_out_invoice = Tools.ejecutaConsultaGenericoCampo<DateTime>("Select date_out_invoice from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'").ToString("yyyy-MM-dd");
                }

                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `date_out_invoice`='" + sqlTexto(date_out_invoice) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Copies the handling value to every row; also checked on entry-mode acceptance.
        /// </summary>
        private void toolManipulation_Click(object sender, EventArgs e)
        {
            if (this.lineaUnica())
            {
                String manipulation = "";
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // manipulation is also written by btnEliminar from the withdrawal dialog, so a
                    // later withdrawal can overwrite the value copied here.
                    manipulation = Tools.ejecutaConsultaGenericoCampo<String>("Select manipulation from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'");
                }

                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    Tools.EjecutaConsulta("Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `manipulation`='" + sqlTexto(manipulation) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'");
                }
                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Copies the certifier id to every row. Unlike the other copy actions, each update
        /// statement is also written to the log table under the current employee id.
        /// </summary>
        private void btnCertificadora_Click(object sender, EventArgs e)
        {
            if (this.lineaUnica())
            {
                String id_certificate = "";
                foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // Read as text, so it is copied exactly as stored in the selected row.
                    id_certificate = Tools.ejecutaConsultaGenericoCampo<String>("Select id_certificate from " + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement='" + sqlTexto(fila.Cells[0].Value) + "'");
                }
                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    // The statement is kept in sql so that exactly the same text is both executed
                    // and logged.
                    String sql = "Update `" + Properties.Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set `id_certificate`='" + sqlTexto(id_certificate) + "' where id_tracking_movement='" + sqlTexto(row.Cells[0].Value) + "'";
                    Tools.EjecutaConsulta(sql);
                    // A log entry is written per updated row, right after its update, with the
                    // employee id from settings passed as both of the first two arguments.
                    ps_idx_logDAO log = new ps_idx_logDAO();
                    log.insert(Settings.Default.strIdEmpleado, Settings.Default.strIdEmpleado,
                        sql, "frmMovimientoTrackingEcologico.btnCertificadora_Click");
                }

                if(refresh)
                    this.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Lets btnTodos_Click run every copy handler without each one reloading the grid; every
        /// copy handler reads this before reloading.
        /// </summary>
        Boolean refresh = true;

        /// <summary>
        /// Runs the nine copy actions in menu order against the single selected row, then reloads
        /// once.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            // Set before the single-row check so both branches must restore it to true; leaving it
            // false would make the individual copy items stop refreshing the grid.
            refresh = false;   
            // If the check fails, lineaUnica has already shown its message, and the else branch
            // only restores the flag.
            if (this.lineaUnica())
            {
                // Each copy below runs lineaUnica again and reads from the database, so the
                // selection must stay on the same row until the chain ends, which is why no reload
                // happens in between.
                btnCopiarDateEntry.PerformClick();
                // Each item is a menu entry inside btnCopiar, and PerformClick runs its handler
                // without opening the drop-down.
                btnIdFactura.PerformClick();
                btnFechaFactura.PerformClick();
                btnFechaExpiracion.PerformClick();
                btnEntryLot.PerformClick();
                btnManipulation.PerformClick();
                btnOutLOT.PerformClick();
                btnDateOutInvoice.PerformClick();
                // btnCertificadora is the only step in the chain that also writes log rows.
                btnCertificadora.PerformClick();
                // Restored before the reload so that the final reload and any later single copy
                // refresh normally.
                refresh = true;
                // One reload after all nine copies replaces the nine separate reloads the handlers
                // would otherwise trigger.
                tsbRecargar.PerformClick(); 
            }
            else
                refresh = true;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns stlGrid, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds twenty grid columns whose order fixes the Cells indexes used throughout: 0
        /// id_tracking_movement, 2 product_entry, 4 entry_invoice, 7 entry_lot, 8 manipulation, 9
        /// out_lot, 16 id_product, 17 id_attribute, 18 quantity, 19 cantidad_retirada. Inserting or
        /// reordering columns shifts every index the handlers read. It also turns off grid editing,
        /// selects by row and wires Shown for the first load and Resize for the panel fit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovimientoTrackingEcologico));
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.id_order = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.id_product = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.id_attribute = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cantidad_retirada = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.btnAceptar = new System.Windows.Forms.ToolStripLabel();
            this.btnEliminar = new System.Windows.Forms.ToolStripLabel();
            this.btnCopiar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnCopiarDateEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.btnIdFactura = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFechaFactura = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFechaExpiracion = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEntryLot = new System.Windows.Forms.ToolStripMenuItem();
            this.btnManipulation = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOutLOT = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDateOutInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCertificadora = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(925, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 56);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_order);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_product);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.id_attribute);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.quantity);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.cantidad_retirada);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(925, 485);
            this.dgvPedidos.TabIndex = 15;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            this.dgvPedidos.CellValueChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs>(this.dgvClientes_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.DataPropertyName = "id_tracking_movement";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "HER_ID";
            this.gridColumn1.Visible = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.DataPropertyName = "date_entry";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "HER_DATE_ENTRY";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn3.DataPropertyName = "product_entry";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "HER_PRODUCT_ENTRY";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn4.DataPropertyName = "product_sold";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "HER_PRODUCT_SOLD";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "entry_invoice";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "HER_ENTRY_INVOICE";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn6.DataPropertyName = "date_entry_invoice";
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "HER_DATE_ENTRY_INVOICE";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "date_expiry";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn7.Name = "HER_DATE_EXPIRY";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "entry_lot";
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn8.Name = "HER_ENTRY_LOT";
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "manipulation";
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn9.Name = "HER_MANIPULATION";
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "out_lot";
            this.gridColumn10.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn10.Name = "HER_OUT_LOT";
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "date_out_invoice";
            this.gridColumn11.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn11.Name = "HER_DATE_OUT_INVOICE";
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "out_invoice";
            this.gridColumn12.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn12.Name = "HER_OUT_INVOICE";
            // 
            // id_order
            // 
            this.id_order.DataPropertyName = "id_order";
            this.id_order.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.id_order.Name = "id_order";
            this.id_order.ReadOnly = true;
            this.id_order.Visible = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "id_movement";
            this.gridColumn14.Name = "id_movement";
            this.gridColumn14.Visible = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "identificador_unico";
            this.gridColumn15.Name = "identificador_unico";
            this.gridColumn15.Visible = false;
            // 
            // id_product
            // 
            this.id_product.DataPropertyName = "id_product";
            this.id_product.Name = "id_product";
            this.id_product.Visible = false;
            // 
            // id_attribute
            // 
            this.id_attribute.DataPropertyName = "id_attribute";
            this.id_attribute.Name = "id_attribute";
            this.id_attribute.Visible = false;
            // 
            // quantity
            // 
            this.quantity.DataPropertyName = "quantity";
            this.quantity.Name = "Cantidad";
            // 
            // cantidad_retirada
            // 
            this.cantidad_retirada.DataPropertyName = "cantidad_retirada";
            this.cantidad_retirada.Name = "cantidad_retirada";
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.btnAceptar,
            this.btnEliminar,
            this.btnCopiar});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(925, 30);
            this.tspMenu.TabIndex = 14;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecargar.Image")));
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(109, 20);
            this.tsbRecargar.Text = "HER_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoCliente
            // 
            this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoCliente.Name = "tsbNuevoCliente";
            this.tsbNuevoCliente.Text = "HER_NUEVO_TRACKING";
            this.tsbNuevoCliente.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoCliente.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoCliente.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(88, 20);
            this.tsbEdiciónAvanzada.Text = "HER_EDITAR";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptar.Image")));
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(108, 20);
            this.btnAceptar.Text = "TOOL_ACEPTAR";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminar.Image")));
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(129, 20);
            this.btnEliminar.Text = "ALM_SELECCIONAR";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnCopiar
            // 
            this.btnCopiar.BackColor = System.Drawing.Color.Transparent;
            this.btnCopiar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopiarDateEntry,
            this.btnIdFactura,
            this.btnFechaFactura,
            this.btnFechaExpiracion,
            this.btnEntryLot,
            this.btnManipulation,
            this.btnOutLOT,
            this.btnDateOutInvoice,
            this.btnCertificadora,
            this.btnTodos});
            this.btnCopiar.Image = ((System.Drawing.Image)(resources.GetObject("btnCopiar.Image")));
            this.btnCopiar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopiar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnCopiar.Name = "btnCopiar";
            this.btnCopiar.Size = new System.Drawing.Size(78, 20);
            this.btnCopiar.Text = "COPIAR";
            this.btnCopiar.ToolTipText = "PED_DOCUMENTOS";
            // 
            // btnCopiarDateEntry
            // 
            this.btnCopiarDateEntry.BackColor = System.Drawing.SystemColors.Control;
            this.btnCopiarDateEntry.Name = "btnCopiarDateEntry";
            this.btnCopiarDateEntry.Size = new System.Drawing.Size(220, 22);
            this.btnCopiarDateEntry.Text = "HER_DATE_ENTRY";
            this.btnCopiarDateEntry.Click += new System.EventHandler(this.btnCopiarDateEntry_Click);
            // 
            // btnIdFactura
            // 
            this.btnIdFactura.BackColor = System.Drawing.SystemColors.Control;
            this.btnIdFactura.Name = "btnIdFactura";
            this.btnIdFactura.Size = new System.Drawing.Size(220, 22);
            this.btnIdFactura.Text = "HER_ENTRY_INVOICE";
            this.btnIdFactura.Click += new System.EventHandler(this.btnIdFactura_Click);
            // 
            // btnFechaFactura
            // 
            this.btnFechaFactura.Name = "btnFechaFactura";
            this.btnFechaFactura.Size = new System.Drawing.Size(220, 22);
            this.btnFechaFactura.Text = "HER_DATE_ENTRY_INVOICE";
            this.btnFechaFactura.Click += new System.EventHandler(this.btnFechaFactura_Click);
            // 
            // btnFechaExpiracion
            // 
            this.btnFechaExpiracion.Name = "btnFechaExpiracion";
            this.btnFechaExpiracion.Size = new System.Drawing.Size(220, 22);
            this.btnFechaExpiracion.Text = "HER_DATE_EXPIRY";
            this.btnFechaExpiracion.Click += new System.EventHandler(this.btnFechaExpiracion_Click);
            // 
            // btnEntryLot
            // 
            this.btnEntryLot.BackColor = System.Drawing.SystemColors.Control;
            this.btnEntryLot.Name = "btnEntryLot";
            this.btnEntryLot.Size = new System.Drawing.Size(220, 22);
            this.btnEntryLot.Text = "HER_ENTRY_LOT";
            this.btnEntryLot.Click += new System.EventHandler(this.btnEntryLot_Click);
            // 
            // btnManipulation
            // 
            this.btnManipulation.Name = "btnManipulation";
            this.btnManipulation.Size = new System.Drawing.Size(220, 22);
            this.btnManipulation.Text = "HER_MANIPULATION";
            this.btnManipulation.Click += new System.EventHandler(this.toolManipulation_Click);
            // 
            // btnOutLOT
            // 
            this.btnOutLOT.Name = "btnOutLOT";
            this.btnOutLOT.Size = new System.Drawing.Size(220, 22);
            this.btnOutLOT.Text = "HER_OUT_LOT";
            this.btnOutLOT.Click += new System.EventHandler(this.btnOutLOT_Click);
            // 
            // btnDateOutInvoice
            // 
            this.btnDateOutInvoice.Name = "btnDateOutInvoice";
            this.btnDateOutInvoice.Size = new System.Drawing.Size(220, 22);
            this.btnDateOutInvoice.Text = "HER_DATE_OUT_INVOICE";
            this.btnDateOutInvoice.Click += new System.EventHandler(this.btnDateOutInvoice_Click);
            // 
            // btnCertificadora
            // 
            this.btnCertificadora.Name = "btnCertificadora";
            this.btnCertificadora.Size = new System.Drawing.Size(220, 22);
            this.btnCertificadora.Text = "HER_CERTIFICADORA";
            this.btnCertificadora.Click += new System.EventHandler(this.btnCertificadora_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(220, 22);
            this.btnTodos.Text = "INF_TODOS";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(925, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmMovimientoTrackingEcologico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(949, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMovimientoTrackingEcologico";
            this.Text = "HER_TRACKING_ECOLOGICO";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralPedidos_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container that owns stlGrid; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private Velvavan.MetroBar mshFormulario;
        /// <summary>
        /// The only grid; every handler reads selection, rows and cells from its PrimaryGrid.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private System.Windows.Forms.Panel pnlPrincipal;
        /// <summary>
        /// Hidden id_tracking_movement column at index 0, the key used by every update and by both
        /// editor dialogs.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id_order;
        /// <summary>
        /// Unbound, hidden check-box column that occupies index 13, so the later Cells indexes
        /// count it.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private System.Windows.Forms.ToolStripLabel btnAceptar;
        /// <summary>
        /// Text key ALM_SELECCIONAR; it records a withdrawal for one row and is hidden in entry
        /// mode.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel btnEliminar;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id_product;
        private DevComponents.DotNetBar.SuperGrid.GridColumn id_attribute;
        /// <summary>
        /// Bound to quantity at index 18, with the column name Cantidad.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn quantity;
        /// <summary>
        /// Bound to cantidad_retirada at index 19, the last column.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn cantidad_retirada;
        /// <summary>
        /// Drop-down that groups the copy actions; the constructor hides it in withdrawal mode.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton btnCopiar;
        private System.Windows.Forms.ToolStripMenuItem btnCopiarDateEntry;
        private System.Windows.Forms.ToolStripMenuItem btnIdFactura;
        private System.Windows.Forms.ToolStripMenuItem btnFechaFactura;
        private System.Windows.Forms.ToolStripMenuItem btnFechaExpiracion;
        private System.Windows.Forms.ToolStripMenuItem btnEntryLot;
        private System.Windows.Forms.ToolStripMenuItem btnOutLOT;
        private System.Windows.Forms.ToolStripMenuItem btnDateOutInvoice;
        private System.Windows.Forms.ToolStripMenuItem btnManipulation;
        private System.Windows.Forms.ToolStripMenuItem btnCertificadora;
        /// <summary>
        /// Menu item that chains all nine copy actions and then reloads once.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem btnTodos;
    }
}
