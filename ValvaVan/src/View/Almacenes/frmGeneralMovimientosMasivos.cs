/*
 * Lists warehouse movements in a grid and lets the user reload, create, edit or delete them, print
 * or design their report, and turn a finished movement into a supported invoice. The constructor
 * builds the controls, applies XML template styling, translates the texts and then enables toolbar
 * items by permission. The grid is only filled later, when the Shown event runs, and every later
 * reload goes through cargar. Create and edit open frmModalCrearMovimientoMasivo with a movement
 * id ("0" for new) and reload only on OK. Most data access builds SQL text with the configured
 * table prefix and runs it through ps_productDAO.ejecutarMainSQL.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Controller.Almacenes;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using ValvaVan.View.Clientes;
using ValvaVan.SharedServices.Core.Classes;
using ExceptionsHandler = ValvaVan.AppResources.Exceptions.ErrorSeleccionVaciaException;
using PATRONVALIDACION = ValvaVan.AppResources.Validations.CParser;
using ValvaVan.AppResources;
using ValvaVan.View;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Tpv;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// The form derives from FormBase, whose TranslateForm and PerformTranslate members are what
    /// this class calls for its translated captions and message texts.
    /// </summary>
    public class frmGeneralMovimientosMasivos : FormBase
    {

        #region Instancias
        //Crea una instancia del controlador de pedidos a proveedores
        private CPedidosProveedores obPedidosAProveedores = new CPedidosProveedores();

        //Crea una instancia del manejador de archivos Xml
        private CXml obXml = new CXml();

        /// <summary>
        /// Shared DAO used by cargar and tsbEliminar_Click to run SQL text. The invoice and print
        /// handlers create their own ps_productDAO instances instead.
        /// </summary>
        private ps_productDAO controller = new ps_productDAO();

        /// <summary>
        /// Table prefix read once, when the form is constructed. Only cargar uses this copy; the
        /// other methods read Settings.Default.strBDPrefix each time, so both read the same
        /// setting.
        /// </summary>
        private string ps_ = Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// Holds the constructor argument so the create and edit modals receive it.
        /// ModificarInterfaz gets the same value passed directly.
        /// </summary>
        private bool esTPV;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoPedido;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        /// <summary>
        /// Image list filled from the form resources with two keyed images. It reaches the grid
        /// only through column 5's EditorParams in frmGeneralClientes_load.
        /// </summary>
        private System.Windows.Forms.ImageList ImageList1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private System.Windows.Forms.ToolStripLabel btnImprimirPedido;
        private System.Windows.Forms.ToolStripLabel btnGenerarFacturaSoportada;
        private System.Windows.Forms.ToolStripLabel btnDisenoDocumento;
        #endregion

        #region Constructores
        /// <summary>
        /// TPV defaults to false, so a caller that passes nothing gets the non-TPV permission
        /// checks and modals.
        /// </summary>
        public frmGeneralMovimientosMasivos(bool TPV  = false)
        {
            esTPV = TPV;
            // Must come first, because every following step touches controls that only exist after
            // this call.
            InitializeComponent();
            this.DoubleBuffered = true;
            // A Renderer assigned after InitializeComponent takes over from the Professional
            // RenderMode that the designer set on the strip.
            tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();
            // Styling runs before translation. An exception inside cargarPlantilla is caught
            // there, so the constructor still goes on to translate and apply permissions.
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.STATIC);
            // Permission checks run last, after styling and translation have finished.
            ModificarInterfaz(TPV);
        }
        #endregion

        #region Metodo Load
        /// <summary>
        /// Wired to Shown, not Load, so the grid is set up and filled once the form is on screen.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Column index 5 is the sixth column added in InitializeComponent (gridColumn6). Its
            // editor becomes the image-list cell, and it is rebound to "yaTraspasado" in place of
            // the designer's "yaRealizado". Reordering the columns would move this setup onto
            // another column.
            dgvPedidos.PrimaryGrid.Columns[5].EditorType = typeof(MyGridImageEditControl);
            dgvPedidos.PrimaryGrid.Columns[5].EditorParams = new object[] { ImageList1, ImageSizeMode.StretchImage };
            // The binding is changed before cargar sets the DataSource, so even the first load
            // binds this column to yaTraspasado.
            dgvPedidos.PrimaryGrid.Columns[5].DataPropertyName = "yaTraspasado";

            // Loading only after the column setup means the image editor is already in place when
            // the rows are created.
            this.cargar();
            this.Refresh();
        }

        #region MyGridImageEditControl
        /// <summary>
        /// Grid image cell whose images come from the ImageList passed in. SuperGrid supplies the
        /// arguments from the column's EditorParams, so their order must match this constructor.
        /// </summary>
        class MyGridImageEditControl : GridImageEditControl
        {
            /// <summary>
            /// SuperGrid passes the two EditorParams values in order, so column 5 gets ImageList1
            /// and StretchImage, which scales each image to the cell.
            /// </summary>
            public MyGridImageEditControl(ImageList imageList, ImageSizeMode sizeMode)
            {
                this.ImageList = imageList;
                this.ImageSizeMode = sizeMode;
            }
        }
        #endregion
        #endregion

        #region Metodo Boton Recargar documentos
        /// <summary>
        /// Other handlers reload by calling tsbRecargar.PerformClick, so they all end up in cargar
        /// through this handler.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            this.cargar();
        }


        /// <summary>
        /// Reloads every movement, newest first, with the supplier name joined in. The left join
        /// keeps movements that have no supplier, and their proveedor column is empty.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable response = new DataTable();
            // The query result replaces the empty table created just above. It includes every
            // column of the master table plus proveedor.
            response = controller.ejecutarMainSQL("SELECT A.*,B.name as proveedor FROM " + ps_ + "in_warehouse_movement_master A left join " + ps_ + "supplier B on A.id_supplier = B.id_supplier ORDER BY A.date_add DESC");
            // Only the designer columns are shown, each bound by its DataPropertyName to a column
            // of the query.
            dgvPedidos.PrimaryGrid.AutoGenerateColumns = false;
            // Assigning a new DataSource rebinds the grid on every reload, which replaces the rows
            // shown before.
            dgvPedidos.PrimaryGrid.DataSource = response;

            this.Refresh();
        }
        #endregion

        #region Metodo Boton Eliminar Documento
        /// <summary>
        /// Deletes every selected movement after one confirmation. Any exception in the try block,
        /// not only the empty selection, ends in the same "no record selected" message.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection throws ExceptionsHandler on purpose, so the shared catch
                // below shows the message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.STATIC, 0), "Valvavan",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Each selected row removes its master row and its detail lines.
                        foreach (GridRow gridRow in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // On an embedded installation the same deletes are also recorded
                            // locally through sincronizarDAO before they run on the main database.
                            string queryDelete = "DELETE FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master WHERE Id = " + gridRow.Cells[0].Value.ToString() + "; DELETE FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_detail WHERE id_warehouse_master_movement = " + gridRow.Cells[0].Value.ToString() + ";";

                            if (Settings.Default.blIsEmbedded)
                            {
                                sincronizarDAO delete = new sincronizarDAO();
                                delete.Inserta_deleteLocal(queryDelete);
                            }

                            // The master row is deleted before its detail lines, and each
                            // statement runs on its own. The local record receives the same two
                            // statements as one combined string.
                            controller.ejecutarMainSQL("DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_warehouse_movement_master WHERE Id = " + gridRow.Cells[0].Value.ToString());
                            controller.ejecutarMainSQL("DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_warehouse_movement_detail WHERE id_warehouse_master_movement = " + gridRow.Cells[0].Value.ToString());
                        }
                        // The grid is reloaded once after the loop, after all deletions.
                        cargar();
                    }
                }
                else
                    throw new ExceptionsHandler();

            }
            catch (Exception ex)
            {
                // The exception itself is not shown. Failures from the confirmation, the deletes
                // or the reload all produce this message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.STATIC, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Plantilla
        /// <summary>
        /// Any failure, such as a missing template or image file, shows the exception text and
        /// stops the styling at that point. Controls after the failing step keep their designer
        /// look.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // All styling comes from this XML template. Each getColor/getPropiedad call reads
                // from the element selected just before it, so every getElemento call must stay
                // ahead of the properties it supplies.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                //formulario
                XmlElement vtnPrincipal = obXml.getElemento("formulario");
                // The form icon comes from the resources, not from the template.
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                //panelprincipal
                XmlElement pnlprincipal = obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is inset 3 px, the same as in the Resize handler. For the designer
                // width of 1024 the panel becomes 1021 wide, at left 3 and top 3.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                //Metro Bar
                XmlElement metroShell = obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                XmlElement lblnombre = obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font is built from the element's Font name and numeric FontSize, always
                // bold. The same pattern repeats for each toolbar label below.
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //boton editar
                XmlElement btnEditar = obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile resolves a relative template path against the current directory.
                // A missing file throws, so the catch skips the rest of the styling.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //btnAnadir
                XmlElement btnAnadir = obXml.getElemento("btnAnadir");
                this.tsbNuevoPedido.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoPedido.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoPedido.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoPedido.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //boton recargar
                XmlElement btnRecargar = obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                //boton borrar
                XmlElement btnBorrar = obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //btnImprimirPedido
                this.btnImprimirPedido.BackColor = obXml.getColor("BackColor");
                this.btnImprimirPedido.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnImprimirPedido.ForeColor = obXml.getColor("ForeColor");
                // The image is read after btnImprimirGeneral is selected, whereas the colors and
                // font above still come from the previous element.
                XmlElement btnImpreir = obXml.getElemento("btnImprimirGeneral");
                this.btnImprimirPedido.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //btnGenerarFacturaSoportada
                XmlElement btnAnadir2 = obXml.getElemento("btnAnadir");
                this.btnGenerarFacturaSoportada.BackColor = obXml.getColor("BackColor");
                this.btnGenerarFacturaSoportada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGenerarFacturaSoportada.ForeColor = obXml.getColor("ForeColor");
                this.btnGenerarFacturaSoportada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //btnDisenoDocumento
                XmlElement btnDiseño = obXml.getElemento("btnDisenoDocumento");
                this.btnDisenoDocumento.BackColor = obXml.getColor("BackColor");
                this.btnDisenoDocumento.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDisenoDocumento.ForeColor = obXml.getColor("ForeColor");
                this.btnDisenoDocumento.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region Boton Añadir Movimiento
        /// <summary>
        /// Wired to tsbNuevoPedido's Click event. The label can be disabled by ModificarInterfaz.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            

            // An id of "0" opens the modal for a new movement; the list reloads only when it
            // closes with OK.
            if (Tools.abrirModal(new frmModalCrearMovimientoMasivo("0", esTPV)) == DialogResult.OK)
            {
                // Reloading through the reload button makes the grid show the newly created
                // movement.
                this.tsbRecargar.PerformClick();
            }
        }
        #endregion

        #region Metodo Edicion de grid interna
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
        }
        #endregion

        #region Boton Edicion Avanzada Movimiento
        /// <summary>
        /// Opens the edit modal for the active row. If no row is active, the null ActiveRow throws
        /// and the catch shows the same "no record selected" message.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The check counts selected rows, but the id used below comes from the active row.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Edits the active row, taking its id from column 0 (Id).
                    if (Tools.abrirModal(new frmModalCrearMovimientoMasivo(dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString(), esTPV)) == DialogResult.OK)
                    {
                        // The grid reloads only when the modal returns OK, so a cancelled edit
                        // leaves the list as it was.
                        this.tsbRecargar.PerformClick();
                    }
                }
                else
                    throw new ExceptionsHandler();

            }
            catch (Exception ex)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.STATIC, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Evento Load
        private void frmGeneralPresupuestos_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Metodo para controlar el redimensionado de la ventana
        /// <summary>
        /// Keeps the panel 3 px inside the form on every resize. For example, an 800×600 form gives
        /// a 797×597 panel at (3,3).
        /// </summary>
        private void frmGeneralPedidosAProveedores_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }
        #endregion

        #region Metodo para seleccionar la fila
        /// <summary>
        /// Clicking a cell extends the selection to that cell's whole row, one row per selected
        /// cell.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // The grid selects by row, so each selected cell's whole row is marked as selected.
            foreach (GridCell rowIndexSelected in dgvPedidos.PrimaryGrid.SelectedCells)
                dgvPedidos.PrimaryGrid.SetSelectedRows(rowIndexSelected.RowIndex, 1, true);
        }
        #endregion

        #region Diseño del toolStrip
        private void buttons_MouseLeave(object sender, EventArgs e)
        {

            // InitializeComponent attaches this handler only to ToolStripLabel items, so the cast
            // holds for every sender it wires.
            ToolStripLabel tls = (ToolStripLabel)sender;
            if (tls.Tag != null)
            {
                tls.ForeColor = Color.White;
                // Tag is not cleared here. The next MouseEnter overwrites it with the restored
                // image, which is the original again.
                tls.Image = (Image)tls.Tag;
            }
        }

        /// <summary>
        /// The current image is kept in Tag so MouseLeave can put it back. Leave only restores when
        /// Tag is set, which means a control with no image is never restored.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel tls = (ToolStripLabel)sender;
            // Labels without an image are left alone, so Tag stays null and MouseLeave does
            // nothing for them.
            if (tls.Image != null)
            {
                tls.Tag = tls.Image;
                // The hover text uses the same orange as the grid's selected-cell background set
                // in InitializeComponent.
                tls.ForeColor = Color.FromArgb(255, 128, 0);
                tls.Image = ValvaVan.AppResources.Validations.CParser.cambiarColorImagen(tls.Image);
            }

        }

        /// <summary>
        /// Wired to the grid's CellDoubleClick event. It repeats the row selection done in
        /// dgvPedidos_CellClick.
        /// </summary>
        private void dgvPedidos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell rowIndexSelected in dgvPedidos.PrimaryGrid.SelectedCells)
                dgvPedidos.PrimaryGrid.SetSelectedRows(rowIndexSelected.RowIndex, 1, true);
            // A double click selects the rows and then runs the edit action.
            tsbEdiciónAvanzada.PerformClick();
        }
        #endregion

        #region Boton generar facutra soportada
        /// <summary>
        /// Builds a supported invoice from the active movement's master and detail rows. The
        /// invoice is only created if no invoice exists yet for the movement, the user confirms and
        /// the movement is finished. Afterwards the movement status is set and the grid reloads.
        /// </summary>
        private void btnGenerarFacturaSoportada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // With no active row it returns silently, unlike the edit and delete handlers, which
            // show a message.
            if (dgvPedidos.PrimaryGrid.ActiveRow == null)
                return;

            // Column 0 is bound to Id, so this is the movement's primary key.
            string id = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
            ps_productDAO _pr2 = new ps_productDAO();
            // One supported invoice per movement: if any row already links to this movement id,
            // nothing more is created.
            if (_pr2.ejecutarMainSQL("SELECT * FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "supported_invoice WHERE id_warehouse_master_movement = " + id).Rows.Count > 0)
            {
                MessageBox.Show(PerformTranslate("ALM_FACTURA_YA_GENERADA", TranslationType.STATIC, 0), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Answering No leaves the movement untouched; the invoice insert and the status change
            // below only run after a Yes.
            if (MessageBox.Show(PerformTranslate("ALM_DESEAS_GENERAR_FACTURA", TranslationType.STATIC, 0), "ValvaVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            DataTable dt = _pr2.ejecutarMainSQL("SELECT A.*, B.name AS nombre_proveedor FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_warehouse_movement_master A LEFT join " + ValvaVan.Properties.Settings.Default.strBDPrefix + "supplier B on A.id_supplier = B.id_supplier WHERE Id = " + id);
            // A movement whose status is anything other than "Finalizado" stops here. When the
            // query returns no rows the check passes, and the dt.Rows[0] reads below then throw.
            if (dt.Rows.Count > 0 &&
                dt.Rows[0]["estado"].ToString() != "Finalizado")
            {
                MessageBox.Show(PerformTranslate("ALM_SOLO_SE_PUEDE_TRASPASAR_OPERACIONES_FINALIZADAS", TranslationType.STATIC, 0), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Detail lines of the movement. Their units, wholesale price and product give the
            // total with taxes.
            DataTable articulos = _pr2.ejecutarMainSQL("SELECT * FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_warehouse_movement_detail where id_warehouse_master_movement = " + id);

            // Resolves each line's tax group and rate for the configured country and state.
            ps_tax_ruleDAO _pr2t = new ps_tax_ruleDAO();
            ps_tax_rules_groupDTO model_tax_rule_group;

            // A DBNull value is not null, so a missing supplier becomes an empty string here
            // rather than "0", and the address lookup below still runs for it.
            string id_supplier = dt.Rows[0]["id_supplier"] != null ? dt.Rows[0]["id_supplier"].ToString() : "0";

            ps_supported_invoiceDTO model = new ps_supported_invoiceDTO();
            model.Numero_factura = dt.Rows[0]["num_factura"].ToString();
            model.Descripcion = "Factura soportada generada automáticamente desde el movimiento nº " + id;
            model.Empresa = dt.Rows[0]["nombre_proveedor"].ToString();
            // The stored movement total becomes the taxable base, while the total with taxes is
            // recomputed from the lines, so the two come from different sources.
            model.Base_imponible = dt.Rows[0]["total_factura"].ToString();
            // The payment method is fixed text, not taken from the movement.
            model.Forma_de_pago = "Efectivo";
            model.Nota = dt.Rows[0]["nota_proveedor"].ToString();
            model.Fecha_creacion = CTime.toMysqlDate(DateTime.Today);
            model.Fecha_valor = CTime.toMysqlDate(DateTime.Today);
            model.Id_warehouse_master_movement = id;
            // Payment falls due one month after today; creation and value dates are both today.
            model.Expiration_date = CTime.toMysqlDateTime(DateTime.Today.AddMonths(1));
            // Withholding percentage and fee are both stored as zero.
            model.Withholding_percentage = "0";
            model.Withholding_fee = "0";

            // Only a movement with a supplier gets tax id, postcode and city, taken from that
            // supplier's first address. With no address found these fields are left unset.
            if (id_supplier != "0")
            {
                // LIMIT 1 returns whichever single address row the database yields first for that
                // supplier.
                ps_addressDTO address_provider = Tools.ejecutaConsultaGenericoObjeto<ps_addressDTO>("SELECT * from `" + Settings.Default.strBDPrefix + "address` WHERE `id_supplier` = '" + id_supplier + "' LIMIT 1;");
                if (address_provider != null && !string.IsNullOrEmpty(address_provider.Id_address))
                {
                    model.DNI = address_provider.Dni;
                    model.Postcode = address_provider.Postcode;
                    model.City = address_provider.City;
                }
            }
            else
            {
                model.DNI = "";
                model.Postcode = "";
                model.City = "";
            }
            // Despite its name, this accumulates the taxed line totals in money, not unit counts.
            decimal total_units = 0;
            bool can_apply_rule = true;
            string tax_group = "0";

            foreach (DataRow dr in articulos.Rows)
            {
                // The lookup uses the line's product together with the country and state from
                // Settings. The returned object supplies both the rate and the group id.
                model_tax_rule_group = _pr2t.selectTaxProductZoneNew(dr["id_product"].ToString(), Settings.Default.strIdCountry, Settings.Default.strIdState);

                // The invoice keeps a single tax group only when every line resolves to the same
                // group; one differing line turns the flag off for good, and the invoice gets
                // group "0" below. A zero group on a line does not start a comparison, because the
                // check is skipped while tax_group is "0".
                if (tax_group != "0" && tax_group != model_tax_rule_group.Id_tax_rules_group)
                {
                    can_apply_rule = false;
                }



                int units = Tools.ConvertToInt32(dr["uds"].ToString());
                decimal pvp = Tools.ConvertToDecimal(dr["wholesale_price"].ToString(), false);
                // Each line is rounded twice: net (units × wholesale price) to 2 decimals, then
                // net plus the tax rate to 2 decimals. Example: 3 units at 1.235 gives 3.705,
                // rounded to 3.70; at a rate of 21 that is 3.70 × 1.21 = 4.477, rounded to 4.48.
                // The sum of rounded lines can differ by cents from rounding the grand total once.
                decimal total_line = (Math.Round(Math.Round((decimal)units * pvp, 2) * (1 + ((Tools.ConvertToDecimal(model_tax_rule_group.Rate, false)) / 100)), 2));

                total_units += total_line;

                // Remembers this line's group so the next line is compared against it; with
                // matching groups the last value is the one the invoice keeps.
                tax_group = model_tax_rule_group.Id_tax_rules_group;
            }

            // The decimal's text follows the current culture, so a comma decimal separator is
            // swapped for a point before the total is stored.
            model.Total_con_impuestos = total_units.ToString().Replace(",", ".");
            // Example: lines in groups 5, 5 and 7 turn the flag off at the third line, so the
            // invoice gets "0". Lines in groups 0 and then 5 never compare, because tax_group is
            // still "0" at the second line, so the invoice gets 5.
            if (can_apply_rule)
            {
                model.Id_tax_rules_group = tax_group;
            }
            else
            {
                model.Id_tax_rules_group = "0";
            }
            // New invoices start as unpaid.
            model.Esta_pagada = "0";
            // The DAO's insert builds the SQL text, which is then run on the main database like
            // the other queries.
            _pr2.ejecutarMainSQL((new ps_supported_invoiceDAO()).insert(model));

            // The status is changed only after the invoice insert. Since the status is no longer
            // "Finalizado", the movement cannot pass the check above a second time.
            _pr2.ejecutarMainSQL("UPDATE " + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_warehouse_movement_master SET estado = 'Generada factura soportada' WHERE Id = " + id);

            // This confirmation is fixed Spanish text rather than a PerformTranslate key.
            MessageBox.Show("Se ha creado la factura soportada correspondiente al movimiento con id " + id + "\nPodrás editarla en la gestión de facturas soportadas", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Reloading shows the new status in the estado column.
            tsbRecargar.PerformClick();


        }

        #endregion

        #region Boton Imprimir Documento

        /// <summary>
        /// Preview mode: imprimeDocumento(false) ends in report.Show().
        /// </summary>
        private void btnImprimirPedido_Click(object sender, EventArgs e)
        {
            imprimeDocumento(false);
        }

        /// <summary>
        /// Design mode: imprimeDocumento(true) opens the report designer with the same data
        /// registered.
        /// </summary>
        private void btnDisenoDocumento_Click(object sender, EventArgs e)
        {
            imprimeDocumento(true);
        }

        /// <summary>
        /// Builds the movement report from the pedido_proveedor template. With diseño set it opens
        /// the designer, otherwise the preview.
        /// </summary>
        public void imprimeDocumento(bool diseño)
        {
            // The report is rebuilt from the database and the template on every call. Nothing is
            // cached between prints.
            Cursor.Current = Cursors.WaitCursor;
            String prefix = Properties.Settings.Default.strBDPrefix;
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

            System.Data.DataTable Documentos = new System.Data.DataTable();
            System.Data.DataTable Movimientos = new System.Data.DataTable();

            // Stays empty unless the active row yields an id. The catch returns before any query
            // runs.
            string id = "";

            try
            {
                // With no active row, ActiveRow is null and the exception leads to the "no record
                // selected" message.
                id = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
            }
            catch (Exception errorId)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.STATIC, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both report tables are read with this DAO instance.
            ps_productDAO dt_maestro_movimiento = new ps_productDAO();
            // Master, supplier, address, country name in the configured language, and state. A
            // supplier with several addresses gives one row per address.
            Documentos = dt_maestro_movimiento.ejecutarMainSQL("SELECT A.*, B.*, C.*, D.*, E.* FROM " + prefix + "in_warehouse_movement_master A " +
            " LEFT JOIN " + prefix + "supplier B ON A.id_supplier = B.id_supplier " +
            " LEFT JOIN " + prefix + "address C On B.id_supplier = C.id_supplier " +
            " LEFT JOIN " + prefix + "country_lang D on D.id_country = C.id_country and D.id_lang = "+Properties.Settings.Default.strIdLang+" "+
            " LEFT JOIN " + prefix + "state E on C.id_state = E.id_state WHERE Id = " + id);

            // One row per detail line, with the product, the combination and the supplier data for
            // that supplier. The grouping keeps one row per Id when joins would repeat a line.
            Movimientos = dt_maestro_movimiento.ejecutarMainSQL("SELECT A.*,B.*,C.*, D.* FROM " + prefix + "in_warehouse_movement_detail A " +
                    " LEFT JOIN " + prefix + "product B on B.id_product = A.id_product " +
                    " LEFT JOIN " + prefix + "product_attribute D on A.id_product_attribute = D.id_product_attribute " +
                    " LEFT JOIN " + prefix + "in_warehouse_movement_master E on E.Id = A.id_warehouse_master_movement " +
                    " LEFT JOIN " + prefix + "product_supplier C" +
                    " on B.id_product = C.id_product and D.id_product_attribute = C.id_product_attribute AND C.id_supplier = E.id_supplier" +
                    " WHERE id_warehouse_master_movement = " + id + " group by Id"
                );

            //Ruta de la plantilla a utilizar
            string destination = Tools.getDirectorioConexion("Templates") + "\\pedido_proveedor.mrt";

            // These table names must match the data sources defined in the .mrt template.
            Documentos.TableName = "Maestro de pedido";
            // Renaming either table here or in the RegData calls breaks the link to the template's
            // data sources.
            Movimientos.TableName = "Detalle de pedido";
            //load report

            report.ReportFile = destination;
            // Load reads the template from disk. A missing file throws, and no catch handles it in
            // this method.
            report.Load(destination);

            //Registramos los datos en el report            
            report.RegData("Maestro de pedido", Documentos);
            // Registers each DataTable under its template data source name.
            report.RegData("Detalle de pedido", Movimientos);
            //Cargamos el idioma
            Stimulsoft.Base.Localization.StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\xml\\es.xml");

            //syncs schema tables and dictionary data
            report.Dictionary.Synchronize();

            //compiles the report
            report.Compile();

            // The report is compiled before either branch, so design and preview work on the same
            // compiled report.
            if (diseño)
            {
                report.Design();
            }
            else
            {
                report.Show();
            }
        }

        #endregion

        #region Metodo sobreescritura de dispose
        /// <summary>
        /// Disposes the designer container, which owns stlGrid and ImageList1, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Metodo Comprobar permisos
        /// <summary>
        /// Create, edit and delete each need both the stock-movement permission and their own
        /// operation permission. The invoice button is only ever disabled here, never enabled.
        /// </summary>
        public void ModificarInterfaz(bool TPV)
        {
            // These checks run in the constructor after InitializeComponent, so they override the
            // designer's enabled state.
            tsbNuevoPedido.Enabled = Tools.TienePermiso("--Movimiento de mercancia", true, true, TPV) && Tools.TienePermiso("---Nueva Operacion", true, true, TPV);
            tsbEdiciónAvanzada.Enabled = Tools.TienePermiso("--Movimiento de mercancia", true, true, TPV) && Tools.TienePermiso("---Editar Operacion", true, true, TPV);
            tsbEliminar.Enabled = Tools.TienePermiso("--Movimiento de mercancia", true, true, TPV) && Tools.TienePermiso("---Eliminar Operacion", true, true, TPV);

            // Without this permission the invoice button is disabled. With it, the button keeps
            // whatever enabled state it already had.
            if (!Tools.TienePermiso("--Generar factura soportada", true, true, TPV))
            {
                btnGenerarFacturaSoportada.Enabled = false;
            }
        }
        #endregion

        #region Diseño del formulario
        /// <summary>
        /// The order of Columns.Add fixes each column's index. gridColumn1 (Id) is index 0, which
        /// the edit, delete, invoice and print handlers read. gridColumn6 is index 5, the column
        /// reconfigured on Shown. gridColumn8 (date_add) is added before gridColumn7, so the
        /// indices do not follow the field numbers. Shown, not Load, is wired to
        /// frmGeneralClientes_load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralMovimientosMasivos));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoPedido = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.btnImprimirPedido = new System.Windows.Forms.ToolStripLabel();
            this.btnDisenoDocumento = new System.Windows.Forms.ToolStripLabel();
            this.btnGenerarFacturaSoportada = new System.Windows.Forms.ToolStripLabel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "btn_cerrar_16.png");
            this.ImageList1.Images.SetKeyName(1, "active.png");
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1024, 552);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvPedidos.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvPedidos.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 53);
            this.dgvPedidos.Margin = new System.Windows.Forms.Padding(5);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = ValvaVan.Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(1024, 499);
            this.dgvPedidos.TabIndex = 15;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            this.dgvPedidos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvPedidos_CellDoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "Id";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "CLI_ID";
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.gridColumn2.CellStyles.Default.Padding = padding1;
            this.gridColumn2.DataPropertyName = "refrerence";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "CAT_REFERENCIA";
            this.gridColumn2.Width = 160;
            // 
            // gridColumn3
            // 
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding2.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = padding2;
            this.gridColumn3.DataPropertyName = "almacen_origen";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "ALM_ALMACEN_ORIG";
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn4.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding3.Left = 5;
            this.gridColumn4.CellStyles.Default.Padding = padding3;
            this.gridColumn4.DataPropertyName = "almacen_destino";
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "ALM_ALMACEN_DESTINO";
            this.gridColumn4.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn5.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridColumn5.DataPropertyName = "tipo";
            this.gridColumn5.DefaultNewRowCellValue = "";
            this.gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "CAT_TIPO_PRODUCTO";
            this.gridColumn5.Width = 180;
            // 
            // gridColumn6
            // 
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "yaRealizado";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridImageEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "COM_REALIZADO";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "date_add";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn8.Name = "FAC_FECHA";
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn7.DataPropertyName = "proveedor";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn7.Name = "COM_PROVEEDOR";
            this.gridColumn7.ReadOnly = true;
            // 
            // gridColumn9
            // 
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding4.Right = 5;
            this.gridColumn9.CellStyles.Default.Padding = padding4;
            this.gridColumn9.DataPropertyName = "num_factura";
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn9.Name = "COM_NUM_FAC";
            this.gridColumn9.ReadOnly = true;
            // 
            // gridColumn10
            // 
            this.gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding5.Right = 5;
            this.gridColumn10.CellStyles.Default.Padding = padding5;
            this.gridColumn10.DataPropertyName = "total_factura";
            this.gridColumn10.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn10.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn10.Name = "COM_TOTAL_FAC";
            this.gridColumn10.ReadOnly = true;
            // 
            // gridColumn11
            // 
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn11.DataPropertyName = "estado";
            this.gridColumn11.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn11.Name = "COM_ESTADO";
            this.gridColumn11.ReadOnly = true;
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoPedido,
            this.tsbEdiciónAvanzada,
            this.tsbEliminar,
            this.btnImprimirPedido,
            this.btnDisenoDocumento,
            this.btnGenerarFacturaSoportada});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(1024, 27);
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
            this.tsbRecargar.Size = new System.Drawing.Size(112, 17);
            this.tsbRecargar.Text = "ALM_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoPedido
            // 
            this.tsbNuevoPedido.Image = ((System.Drawing.Image)(resources.GetObject("tsbNuevoPedido.Image")));
            this.tsbNuevoPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoPedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoPedido.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoPedido.Name = "tsbNuevoPedido";
            this.tsbNuevoPedido.Size = new System.Drawing.Size(138, 17);
            this.tsbNuevoPedido.Text = "ALM_NUEVO_PEDIDO";
            this.tsbNuevoPedido.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoPedido.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoPedido.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdiciónAvanzada.Image")));
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(137, 17);
            this.tsbEdiciónAvanzada.Text = "ALM_EDITAR_PEDIDO";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(152, 17);
            this.tsbEliminar.Text = "ALM_ELIMINAR_PEDIDO";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnImprimirPedido
            // 
            this.btnImprimirPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirPedido.Image")));
            this.btnImprimirPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirPedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimirPedido.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnImprimirPedido.Name = "btnImprimirPedido";
            this.btnImprimirPedido.Size = new System.Drawing.Size(151, 17);
            this.btnImprimirPedido.Text = "ALM_IMPRIMIR_PEDIDO";
            this.btnImprimirPedido.Click += new System.EventHandler(this.btnImprimirPedido_Click);
            this.btnImprimirPedido.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnImprimirPedido.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnDisenoDocumento
            // 
            this.btnDisenoDocumento.Image = ((System.Drawing.Image)(resources.GetObject("btnDisenoDocumento.Image")));
            this.btnDisenoDocumento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisenoDocumento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisenoDocumento.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnDisenoDocumento.Name = "btnDisenoDocumento";
            this.btnDisenoDocumento.Size = new System.Drawing.Size(169, 17);
            this.btnDisenoDocumento.Text = "FAC_DISENO_DOCUMENTO";
            this.btnDisenoDocumento.Click += new System.EventHandler(this.btnDisenoDocumento_Click);
            // 
            // btnGenerarFacturaSoportada
            // 
            this.btnGenerarFacturaSoportada.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerarFacturaSoportada.Image")));
            this.btnGenerarFacturaSoportada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerarFacturaSoportada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGenerarFacturaSoportada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnGenerarFacturaSoportada.Name = "btnGenerarFacturaSoportada";
            this.btnGenerarFacturaSoportada.Size = new System.Drawing.Size(232, 16);
            this.btnGenerarFacturaSoportada.Text = "ALM_GENERAR_FACTURA_SOPORTADA";
            this.btnGenerarFacturaSoportada.Click += new System.EventHandler(this.btnGenerarFacturaSoportada_Click);
            this.btnGenerarFacturaSoportada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.btnGenerarFacturaSoportada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(209, 235, 247);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(1024, 26);
            this.mshFormulario.TabIndex = 13;
            // 
            // frmGeneralMovimientosMasivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(209, 235, 247);
            this.ClientSize = new System.Drawing.Size(1024, 555);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralMovimientosMasivos";
            this.Text = "COM_GESTION_MOVIMIENTOS_MASIVOS";
            this.Load += new System.EventHandler(this.frmGeneralPresupuestos_Load);
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralPedidosAProveedores_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion



    }
};
