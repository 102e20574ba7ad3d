/*
 * Lists shop customers in a grid and drives the customer actions from it. cargar queries
 * obcustomerDAO using the record count from cmbVisualizar, the group from cmbGrupos, the
 * simple-mode flag and the date condition in filtroEspecial; the radio buttons, date pickers and
 * combos reach it either directly or through tsbRecargar. Toolbar labels open modals to create,
 * edit, view or delete customers and to place orders, each reading the customer id from grid
 * column 0. Modelo347 turns the selected customers into a Stimulsoft report, which it shows, opens
 * in the designer, or renders to PDF and mails one customer at a time. The constructor styles and
 * translates the form, then the Shown handler fills the combos under loadingConfig and finishes
 * with a load.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Clientes;
using ValvaVan.View.Facturacion;
using ValvaVan.View.Generics;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Pedidos;
using ValvaVan.View.Presupuestos;
using ValvaVan.View.Proveedores;
using ValvaVan.View.Tpv.img;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace ValvaVan.View.Clientes {
    //Esta clase hereda de FormBase, la cual a su vez lo hace de Form.
    public class frmGeneralClientes : FormBase {
        #region Variables
        /// <summary>
        /// Shared controller used for deletion. tsbEliminar_Click overwrites
        /// obCustomerDTO.Id_customer before each borrar call, so the DTO only ever holds the id of
        /// the row being deleted at that moment.
        /// </summary>
        private CClientes objClientesController = new CClientes(true);
        /// <summary>
        /// True only inside frmGeneralClientes_load. While it is set, the two combo
        /// SelectedIndexChanged handlers skip their call to cargar.
        /// </summary>
        private bool loadingConfig;
        /// <summary>
        /// Holds the last table returned by the DAO. It is kept between calls so that cargar can
        /// bind it again without querying when registros is empty.
        /// </summary>
        private DataTable dtbClientes;
        //common classes
        private ps_customerDAO obcustomerDAO = new ps_customerDAO();
        /// <summary>
        /// Reader for the style XML used by cargarPlantilla. Each group of getColor and
        /// getPropiedad reads follows a getElemento call, so each group of controls is styled from
        /// the element named just before it.
        /// </summary>
        CXml obXml = new CXml();
        //datos del 347 del cliente
        private DataTable datos347 = new DataTable();
        /// <summary>
        /// Keys are grid DataPropertyNames such as lastname, and values are the raw text typed in
        /// that column's filter box. dgvClientes_FilterEndEdit writes it and getFiltroPaginado
        /// reads it.
        /// </summary>
        Dictionary<string, string> filterDict = new Dictionary<string, string>();
        /// <summary>
        /// Accessor for the customer extra-info rows. sendReport uses it to insert a row when one
        /// is missing and to store the 347 send date and year.
        /// </summary>
        ps_customer_extra_info obCustomerExtraInfo = new ps_customer_extra_info();
        /// <summary>
        /// SQL fragment beginning with " AND " on the A.date_add column. The rd* handlers set it,
        /// and cargar passes it to both selectShort and selectShortPorGrupo.
        /// </summary>
        string filtroEspecial = "";
        /// <summary>
        /// Chooses which settings the shop ids come from, in the constructor and in
        /// tsbRecargar_Click. It is also passed to frmModalResumenClientePestanas.
        /// </summary>
        private bool esTPV;
        /// <summary>
        /// Together with id_shop_group, this is passed only to selectShort. The per-group query
        /// does not receive the shop ids.
        /// </summary>
        int id_shop;
        int id_shop_group;
        List<DataGridViewRow> lstActualizables = new List<DataGridViewRow>();

        /// <summary>
        /// Container that InitializeComponent gives to stlGrid and ImageList1, so Dispose releases
        /// both through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.ToolStripLabel tsbEliminar;
        private System.Windows.Forms.ToolStripLabel tsbEdiciónAvanzada;
        private System.Windows.Forms.ToolStripLabel tsbNuevoCliente;
        private System.Windows.Forms.ToolStripLabel tsbRecargar;
        private System.Windows.Forms.ToolStripLabel tsbVerFicha;
        private System.Windows.Forms.Panel pnlBuscador;
        private System.Windows.Forms.ToolStripDropDownButton btnDocumentos;
        private System.Windows.Forms.ToolStripMenuItem btnPedido;
        private System.Windows.Forms.ToolStripMenuItem btnFactura;
        private System.Windows.Forms.ComboBox cmbVisualizar;
        private System.Windows.Forms.Label lblVisualizarRegistros;
        private System.Windows.Forms.ComboBox cmbGrupos;
        private System.Windows.Forms.Label lblGrupos;
        /// <summary>
        /// Internal rather than private, so code in the same assembly can reach the grid and its
        /// first two columns.
        /// </summary>
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvClientes;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn id_customer;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn Apellidos;
        private DevComponents.DotNetBar.SuperGrid.GridColumn product_name;
        private DevComponents.DotNetBar.SuperGrid.GridColumn email;
        private DevComponents.DotNetBar.SuperGrid.GridColumn edad;
        private DevComponents.DotNetBar.SuperGrid.GridColumn activo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn newsletter;
        private DevComponents.DotNetBar.SuperGrid.GridColumn fechaalta;
        private System.Windows.Forms.GroupBox gpbFiltroEspecial;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Label lblDe;
        private System.Windows.Forms.DateTimePicker dtHasta;
        private System.Windows.Forms.DateTimePicker dtDesde;
        private System.Windows.Forms.RadioButton rdPersonalizado;
        private System.Windows.Forms.RadioButton rdUltimoMes;
        private System.Windows.Forms.RadioButton rdUltimaSemana;
        private System.Windows.Forms.RadioButton rdRegistradosHoy;
        private System.Windows.Forms.RadioButton rdMostrarTodos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnGuardar;
        /// <summary>
        /// Bound to total_spent. ModificarInterfaz and chkPagination_CheckedChanged hide it while
        /// chkPagination is checked.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        /// <summary>
        /// Bound to the connect field. checkClientConnections_CheckedChanged shows it only while
        /// checkClientConnections is checked.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn fUltimaVisita;
        /// <summary>
        /// Image source for the active and newsletter columns, handed to MyGridImageEditControl
        /// through EditorParams in the Shown handler.
        /// </summary>
        private System.Windows.Forms.ImageList ImageList1;
        /// <summary>
        /// First of three help boxes. They start hidden, and wb1 is shown on load only while
        /// Settings.Default.blHelpClientes is true.
        /// </summary>
        private DevComponents.DotNetBar.Controls.WarningBox wb1;
        private DevComponents.DotNetBar.Controls.WarningBox wb3;
        private DevComponents.DotNetBar.Controls.WarningBox wb2;
        private System.Windows.Forms.ToolStripLabel tsbDefaultAddress;
        private System.Windows.Forms.CheckBox checkClientConnections;
        private System.Windows.Forms.ToolStripMenuItem tsmiModelo347;
        private System.Windows.Forms.ToolStripMenuItem tsmiConsultar;
        private System.Windows.Forms.ToolStripMenuItem tsmiEnviar;
        private System.Windows.Forms.ToolStripMenuItem tsmiDisenio;
        /// <summary>
        /// Bound to anio_enviado. Its visibility follows the module check in ModificarInterfaz,
        /// together with the 347 menu.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn fecha_envio_347;
        private DevComponents.DotNetBar.SuperGrid.GridColumn firma_sepa;
        /// <summary>
        /// Labelled Simple in the designer. Its state is passed to the DAO by cargar, hides the
        /// total_spent column, and is stored in Settings.Default.simpleCustomer.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPagination;
        /// <summary>
        /// Filled with fixed items in the designer, but ModificarInterfaz disables and hides it
        /// each time it runs.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPaginas;
        #endregion
        #region Constructor
        //Constructor para el formulario.
        public frmGeneralClientes(bool TPV) {

            //Se define la forma en la que se maneja el contexto de este formulario
            this.esTPV = TPV;
            // The TPV context stores the shop ids as strings, so they are parsed here. A value
            // that is not numeric makes the constructor throw.
            if (TPV) {
                id_shop = int.Parse(Settings.Default.obTPV.Id_shop);
                id_shop_group = int.Parse(Settings.Default.obTPV.Id_shop_group);
            }
            else {
                // Outside TPV mode the ids are already integers in the settings, so no parsing is
                // needed.
                id_shop = Settings.Default.intIdShop;
                id_shop_group = Settings.Default.intIdShopGroup;
            }
            //Inicializa todos los componentes visuales de la forma.
            InitializeComponent();

            //Dibujo con buffer de todos los componentes.
            this.DoubleBuffered = true;
            //Se define un método para dibujar los controles.
            //Esto era necesario porque los iconos de mi aplicación son blancos
            //y el ToolStrip se inicializa por defecto con fondo gris. Por eso he insertado un dibujador propio.
            this.tspMenu.Renderer = new stripRendered();

            //Se carga la plantilla que define el aspecto del formulario y sus colores.
            cargarPlantilla();
            // Translation runs after InitializeComponent so that the designer's key texts, such as
            // CLI_RECARGAR, exist to be replaced.
            base.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Clients);
            // This runs while chkPagination still has the designer's unchecked state, so
            // gridColumn1 starts visible. The saved simple-mode value is applied only later, in
            // the Shown handler, whose assignment raises chkPagination_CheckedChanged.
            ModificarInterfaz(esTPV);
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Crea una factura para el cliente seleccionado
        /// </summary>
        private void btnFactura_Click(object sender, EventArgs e) {
            // The customer id is read from column 0 of the active row. This needs an active row to
            // exist.
            Cursor.Current = Cursors.WaitCursor;
            //Creamos un modal para detallar las líneas de la factura
            frmModalLineasDeFacturacion frmLineas = new frmModalLineasDeFacturacion(true);

            //Comprobamos si la forma está maximizada.
            if (WindowState == FormWindowState.Normal) {
                // Both WindowState branches run the same calls. The customer id is read only after
                // the lines modal closes with OK, and it is passed with frmLineas.StrId to
                // frmModalCrearFactura. The btnFactura item that raises this handler starts hidden
                // in InitializeComponent.
                if (Tools.abrirModal(frmLineas) == DialogResult.OK) {
                    //Si le doy a guardar en Ajustes cargo el modal con la factura.
                    Tools.abrirModal(new frmModalCrearFactura(frmLineas.StrId, Convert.ToInt32(dgvClientes.PrimaryGrid.GetCell(dgvClientes.PrimaryGrid.ActiveRow.RowIndex, 0).Value)));
                }
            } else {
                if (Tools.abrirModal(frmLineas) == DialogResult.OK) {
                    //Si le doy a guardar en Ajustes cargo el modal con la factura.
                    Tools.abrirModal(new frmModalCrearFactura(frmLineas.StrId, Convert.ToInt32(dgvClientes.PrimaryGrid.GetCell(dgvClientes.PrimaryGrid.ActiveRow.RowIndex, 0).Value)));
                }
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e) {

            // A new report object is created for each click, so nothing registered on an earlier
            // export carries over.
            StiReport informe = new StiReport();
            // Localization and templates are looked up under the root of the drive holding the
            // current directory, not relative to the executable.
            Stimulsoft.Base.Localization.StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\xml\es.xml");
            #region comprobaciones previas
            // The template's existence is checked before loading it, so a missing file gives a
            // translated message instead of a load error.
            if (!File.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\listado_de_clientes.mrt")) {
                // The early return also skips loading the report, so no empty viewer opens.
                MessageBox.Show(PerformTranslate("COM_NO_EXISTE_FICHERO_INFORME_CLIENTES",SharedServices.Core.Classes.TranslationType.Clients), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
            // ReportFile and Load take the same path string, built again from the current
            // directory's drive root.
            informe.ReportFile = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\listado_de_clientes.mrt";
            informe.Load((Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\listado_de_clientes.mrt"));
            // The report receives the grid data after the grid's filters are applied, so it prints
            // what the user currently sees.
            DataTable dtb = Tools.DataSource_con_filtros(dgvClientes);
            // The table is named and registered as Clientes, and the template's data source must
            // use that name to bind to these rows.
            dtb.TableName = "Clientes";
            informe.RegData("Clientes", dtb);
            // Show opens the Stimulsoft viewer, where the user can print or export the listing.
            informe.Show();
        }

        private void btnPedido_Click(object sender, EventArgs e) {
            // An order needs one customer, so with no active row the handler stops before reading
            // any cell.
            if (dgvClientes.PrimaryGrid.ActiveRow == null) {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",SharedServices.Core.Classes.TranslationType.Clients), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Column 0 of the active row holds id_customer. It is converted to int for
            // frmCrearPedido.
            Tools.abrirModal(new frmCrearPedido(Convert.ToInt32(dgvClientes.PrimaryGrid.GetCell(dgvClientes.PrimaryGrid.ActiveRow.RowIndex, 0).Value),false));
        }

        private void btnPresupuesto_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // The customer id for the budget modal is read the same way, from column 0 of the
            // active row.
            Tools.abrirModal(new frmCrearPresupuesto(Convert.ToInt32(dgvClientes.PrimaryGrid.GetCell(dgvClientes.PrimaryGrid.ActiveRow.RowIndex, 0).Value)));
        }

        private void button1_Click(object sender, EventArgs e) {
            // The calendar is opened with ShowDialog directly rather than through
            // Tools.abrirModal.
            frmModalCalendario calendario = new frmModalCalendario(false);
            calendario.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e) {
            // Starts the Windows calculator as a separate process. The form neither waits for it
            // nor keeps any reference to it afterwards.
            Process p = new Process();
            p.StartInfo.FileName = "calc.exe";
            p.Start();
        }


        #region Event

        //Esto se ejecuta cuando entramos con el cursor en un ToolStripLabel.
        private void buttons_MouseEnter(object sender, EventArgs e) {

            // The original image is kept in Tag so that MouseLeave can restore it. The highlighted
            // icon replaces it while the cursor is over the label.
            ToolStripLabel ts = (ToolStripLabel)sender;

            if (ts.Image != null) {
                ts.Tag = ts.Image;
                ts.ForeColor = Color.FromArgb(255, 128, 0);
                // CParser.cambiarColorImagen returns a recoloured copy, and that copy is shown
                // until MouseLeave puts back the image stored in Tag.
                ts.Image = CParser.cambiarColorImagen(ts.Image);
            }
        }

        //Esto se ejecuta cuando salimos con el cursor en un ToolStripLabel.
        private void buttons_MouseLeave(object sender, EventArgs e) {

            ToolStripLabel ts = (ToolStripLabel)sender;

            // The image is restored only if MouseEnter stored one. Labels without an image keep
            // their Tag untouched.
            if (ts.Tag != null) {
                // White is the resting text colour, paired with the orange that MouseEnter sets.
                ts.ForeColor = Color.White;
                ts.Image = (Image)ts.Tag;
            }
        }
        #endregion
        //Este método carga los clientes en el dgv.
        private void cargar(string registros) {
            // The checkbox state is read once into a local of the same name, so both DAO calls
            // below use one consistent value.
            bool chkPagination = this.chkPagination.Checked;
            try {
                Cursor.Current = Cursors.WaitCursor;
                // getFiltroPaginado builds its LIKE conditions from filterDict.
                string filtro = getFiltroPaginado();
                // When registros is empty, the previous dtbClientes is bound again without a new
                // query. On the very first call this can bind null.
                if (registros != "") {
                    // With automatic columns off, only the columns added in InitializeComponent
                    // are shown, whatever extra fields the DAO returns.
                    this.dgvClientes.PrimaryGrid.AutoGenerateColumns = false;
                    // Index 0 is the extra "all groups" row that cargarGrupos inserts with
                    // id_group "0". Any other index filters by the selected group id.
                    if (cmbGrupos.SelectedIndex == 0) {
                        dtbClientes = obcustomerDAO.selectShort(id_shop_group,id_shop, registros, chkPagination,filtroEspecial);
                    } else {
                        // SelectedValue comes from the id_group ValueMember that cargarGrupos
                        // sets, converted to text.
                        dtbClientes = obcustomerDAO.selectShortPorGrupo(registros, cmbGrupos.SelectedValue.ToString(), chkPagination,filtroEspecial);
                    }
                }
                // Rebinding replaces the grid rows. Filter text typed into the grid's own filter
                // row then applies to the new data.
                this.dgvClientes.PrimaryGrid.DataSource = dtbClientes;
                this.Refresh();
            } catch (Exception e) {
                // The data layer reports a client connection problem through this exact exception
                // message. On that message the connections checkbox is unchecked. Any other
                // exception leaves the grid unchanged.
                if (e.Message == "cambiar checkClientConnections") {
                    checkClientConnections.Checked = false;
                }
            }
        }

        //Este método carga la lista de los grupos en el combo.
        private void cargarGrupos() {
            try {
                // The group names come from the DAO as a DataTable with id_group and name columns.
                // The extra row written below relies on both columns existing.
                ps_group_langDAO obGroup_langDAO = new ps_group_langDAO();
                DataTable temporal = obGroup_langDAO.selectNombres();
                DataRow fila = temporal.NewRow();
                fila["id_group"] = "0";
                fila["name"] = PerformTranslate("INF_TODOS",SharedServices.Core.Classes.TranslationType.Clients);
                // Inserting at position 0 is what makes index 0 mean "all groups" in cargar. It
                // has to stay first.
                temporal.Rows.InsertAt(fila, 0);
                // If any step before this throws, the empty catch leaves cmbGrupos with the six
                // numeric items added in InitializeComponent.
                cmbGrupos.DataSource = temporal;
                cmbGrupos.ValueMember = "id_group";
                cmbGrupos.DisplayMember = "name";
                // Selecting index 0 raises cmbGrupos_SelectedIndexChanged. Under loadingConfig,
                // that does not query.
                cmbGrupos.SelectedIndex = 0;
            } catch {
            }//Fin catch
        }

        //Este método carga la plantilla del formulario.
        private void cargarPlantilla() {
            try {
                //Abro el documento destinado al diseño de este formulario.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                //Cojo el nodo correspondiente al propio formulario del xml.
                obXml.getElemento("formulario");
                // The form's own BackColor is what shows in the 3-pixel frame around pnlPrincipal.
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");

                // The panel is kept 3 pixels inside the borderless form on each resize, so the
                // form's back colour shows as a frame.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font family and size come from the current XML element. Labels use bold,
                // while the grid below uses the regular style.
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                this.lblGrupos.BackColor = obXml.getColor("BackColor");
                this.lblGrupos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblGrupos.ForeColor = obXml.getColor("ForeColor");
                this.lblVisualizarRegistros.BackColor = obXml.getColor("BackColor");
                this.lblVisualizarRegistros.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");
                this.checkClientConnections.BackColor = obXml.getColor("BackColor");
                this.checkClientConnections.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.checkClientConnections.ForeColor = obXml.getColor("ForeColor");
                this.chkPagination.BackColor = obXml.getColor("BackColor");
                this.chkPagination.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.chkPagination.ForeColor = obXml.getColor("ForeColor");

                //Propiedades comunes del dgv.
                this.dgvClientes.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);


                obXml.getElemento("textbox");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile throws if the path in BackgroundImage does not exist. The catch
                // at the end then shows the message, and every styling step after the failing one
                // is skipped.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnDefaultAddress");
                this.tsbDefaultAddress.BackColor = obXml.getColor("BackColor");
                this.tsbDefaultAddress.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbDefaultAddress.ForeColor = obXml.getColor("ForeColor");
                this.tsbDefaultAddress.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                obXml.getElemento("btnBuscar");
                this.tsbVerFicha.BackColor = obXml.getColor("BackColor");
                this.tsbVerFicha.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbVerFicha.ForeColor = obXml.getColor("ForeColor");
                this.tsbVerFicha.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnDocumentos");
                this.btnDocumentos.BackColor = obXml.getColor("BackColor");
                this.btnDocumentos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnDocumentos.ForeColor = obXml.getColor("ForeColor");
                this.btnDocumentos.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnPedido");
                this.btnPedido.BackColor = obXml.getColor("BackColor");
                this.btnPedido.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnPedido.ForeColor = obXml.getColor("ForeColor");
                this.btnPedido.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnFactura");
                this.btnFactura.BackColor = obXml.getColor("BackColor");
                this.btnFactura.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnFactura.ForeColor = obXml.getColor("ForeColor");
                this.btnFactura.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // No getElemento call comes before these submenu items, so they take the
                // btnFactura element's colours, font and image.
                this.tsmiConsultar.BackColor = obXml.getColor("BackColor");
                this.tsmiConsultar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsmiConsultar.ForeColor = obXml.getColor("ForeColor");
                this.tsmiConsultar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The submenu texts are translated here, from their designer keys, before the
                // constructor's TranslateForm call.
                this.tsmiConsultar.Text = PerformTranslate(this.tsmiConsultar.Text, ValvaVan.SharedServices.Core.Classes.TranslationType.Clients);
                this.tsmiDisenio.BackColor = obXml.getColor("BackColor");
                this.tsmiDisenio.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsmiDisenio.ForeColor = obXml.getColor("ForeColor");
                this.tsmiDisenio.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.tsmiDisenio.Text = PerformTranslate(this.tsmiDisenio.Text, ValvaVan.SharedServices.Core.Classes.TranslationType.Clients);
                this.tsmiModelo347.BackColor = obXml.getColor("BackColor");
                this.tsmiModelo347.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsmiModelo347.ForeColor = obXml.getColor("ForeColor");
                this.tsmiModelo347.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.tsmiModelo347.Text = PerformTranslate(this.tsmiModelo347.Text, ValvaVan.SharedServices.Core.Classes.TranslationType.Clients);
                this.tsmiEnviar.BackColor = obXml.getColor("BackColor");
                this.tsmiEnviar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsmiEnviar.ForeColor = obXml.getColor("ForeColor");
                this.tsmiEnviar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.tsmiEnviar.Text = PerformTranslate(this.tsmiEnviar.Text, ValvaVan.SharedServices.Core.Classes.TranslationType.Clients);
                //Terminamos de configurar los estilos para el formulario.

                //Ahora lo haremos para los títulos que en este caso son unos panels.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("panelTextBox");
            } catch (Exception e) {
                // Styling failures do not stop the form. It opens with the designer's colours for
                // whatever was not styled yet.
                MessageBox.Show(e.Message);
            }
        }

        //Cuando se ejecute el evento SelectedIndexChanged del combo de grupos se
        //ejecutará este método.
        private void cmbGrupos_SelectedIndexChanged(object sender, EventArgs e) {
            // A group change keeps the current record count from cmbVisualizar and reloads with
            // the newly selected group.
            if (cmbGrupos.Items.Count > 0) {
                if (!loadingConfig)
                    cargar(cmbVisualizar.Text);
            }
        }

        //Cuando se ejecute el evento SelectedIndexChanged del combo de número de
        //registros a visualizar se ejecutará este método.
        private void cmbVisualizar_SelectedIndexChanged(object sender, EventArgs e) {
            // The chosen index is saved on every change, including the one made by
            // setVisualizationData during load. setVisualizationData restores it from this same
            // setting.
            Settings.Default.intSelectorClientes = cmbVisualizar.SelectedIndex;
            // Saving on every change means the choice survives a restart even when no query
            // follows, as during load.
            Settings.Default.Save();
            if (!loadingConfig)
                cargar(cmbVisualizar.Text);
        }

        private void cmbPaginas_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void dgvClientes_CellClick(object sender, DataGridViewCellEventArgs e) {

        }

        private void dgvClientes_CellValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs e) {
        }

        private void dgvClientes_CellValueChanged(object sender, DataGridViewCellEventArgs e) {

        }

        //Cuando demos de alta un nuevo cliente el control del DataGridView
        //llamará al evento "DoubleClick"
        private void dgvClientes_DoubleClick(object sender, EventArgs e) {
            // A double click behaves exactly like the advanced edit button, including its
            // empty-selection message.
            tsbEdiciónAvanzada.PerformClick();
        }

        /// <summary>
        /// This is the handler that InitializeComponent wires to the grid's DoubleClick event. It
        /// behaves the same as dgvClientes_DoubleClick.
        /// </summary>
        private void dgvClientes_DoubleClick_1(object sender, EventArgs e) {
            tsbEdiciónAvanzada.PerformClick();
        }

        //Este método se ejecutá al cargar el formulario.
        private void frmGeneralClientes_load(object sender, EventArgs e) {
            // The checkbox is set before loadingConfig becomes true. Its handler does not reload,
            // so this does not trigger a query.
            chkPagination.Checked = Settings.Default.simpleCustomer;
            // loadingConfig stays true until every combo is filled. Setting SelectedIndex on
            // cmbVisualizar and cmbGrupos during setup fires their SelectedIndexChanged handlers,
            // and without this flag each of them would query the database. The single real load
            // happens at the end of this method.
            loadingConfig = true;
            // Filling the combo and selecting the saved index raises
            // cmbVisualizar_SelectedIndexChanged, which stores the index again but does not query.
            setVisualizationData();
            setPaginationData();

            // The help chain starts at wb1 only until wb3 is closed, which clears this setting.
            if (Settings.Default.blHelpClientes) {
                wb1.Visible = true;
            }
            // When the saved value is true, this assignment raises
            // checkClientConnections_CheckedChanged. Its tsbRecargar click calls cargar directly,
            // and loadingConfig does not gate that path.
            this.checkClientConnections.Checked = Settings.Default.blClientConnections;
            // Groups are loaded after the connection checkbox, so cmbGrupos gets its group rows
            // and the "all" entry here.
            cargarGrupos();
            this.Refresh();
            this.Cursor = Cursors.WaitCursor;

            this.Cursor = Cursors.Default;
            // Columns are addressed by position in the order InitializeComponent adds them: 0
            // id_customer, 1 lastname, 2 firstname, 3 email, 4 total_spent, 5 age, 6 active, 7
            // newsletter. Inserting or reordering columns in the designer moves these indexes. The
            // same applies to the Cells[0] reads used as the customer id elsewhere in this class.
            dgvClientes.PrimaryGrid.Columns[6].EditorType = typeof(MyGridImageEditControl);
            // The order of EditorParams must match the MyGridImageEditControl constructor: the
            // ImageList first, then the size mode.
            dgvClientes.PrimaryGrid.Columns[6].EditorParams = new object[] { ImageList1, DevComponents.DotNetBar.SuperGrid.ImageSizeMode.StretchImage};
            // The newsletter column at index 7 gets the same image editor and parameters as column
            // 6.
            dgvClientes.PrimaryGrid.Columns[7].EditorType = typeof(MyGridImageEditControl);
            dgvClientes.PrimaryGrid.Columns[7].EditorParams = new object[] { ImageList1, DevComponents.DotNetBar.SuperGrid.ImageSizeMode.StretchImage };
            // Clear the flag only after the grid columns are configured, so that the one cargar
            // call below is the first load and it uses the final combo values.
            loadingConfig = false;
            // The record count text picked by setVisualizationData drives this load.
            this.cargar(this.cmbVisualizar.Text);
        }

        //Este método se ejecuta al modificar el tamaño del formulario.
        private void frmGeneralClientes_Resize(object sender, EventArgs e) {
            // This repeats the sizing from cargarPlantilla so the 3-pixel frame holds at any form
            // size.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }



        //Dependiendo del filtro asignado
        //se realiza una búsqueda u otra en la base de datos.
        private void rdMostrarTodos_Click(object sender, EventArgs e) {
            // An empty filtroEspecial means no date condition is added to the query.
            this.filtroEspecial = "";
            // Reloading through tsbRecargar rather than calling cargar directly also rereads the
            // shop ids and reapplies ModificarInterfaz.
            tsbRecargar.PerformClick();
        }

        //En caso de que el filtro sea ingresado manualmente por el usuario
        //se definen estas dos fechas cercanas el formato válido para MySql.
        private void rdPersonalizado_Click(object sender, EventArgs e) {
            // Both date pickers also raise this handler through ValueChanged, so moving either
            // date applies the custom range at once and reloads, even if another radio button is
            // checked.
            this.filtroEspecial = " AND A.date_add BETWEEN '" + CTime.toMysqlDate(dtDesde.Value) + "' AND '" + CTime.toMysqlDate(dtHasta.Value.AddDays(1)) + "'";
            tsbRecargar.PerformClick();
        }

        private void rdRegistradosHoy_Click(object sender, EventArgs e) {
            // The range runs from the start of today to the start of tomorrow, so every
            // date_add value within today matches.
            this.filtroEspecial = " AND A.date_add BETWEEN '" + CTime.toMysqlDate(DateTime.Today) + "' AND '" + CTime.toMysqlDate(DateTime.Today.AddDays(1)) + "'";
            // The bounds are formatted by CTime.toMysqlDate and placed in quotes inside the SQL
            // fragment.
            tsbRecargar.PerformClick();
        }

        private void rdUltimaSemana_Click(object sender, EventArgs e) {
            // The range is seven days back from today up to the start of tomorrow. If today is
            // day 10, the range runs from day 3 to the end of day 10.
            this.filtroEspecial = " AND A.date_add BETWEEN '" + CTime.toMysqlDate(DateTime.Today.AddDays(-7)) + "' AND '" + CTime.toMysqlDate(DateTime.Today.AddDays(1)) + "'";
            tsbRecargar.PerformClick();
        }

        private void rdUltimoMes_Click(object sender, EventArgs e) {
            // This is a fixed 30 days back from today, not the calendar month.
            this.filtroEspecial = " AND A.date_add BETWEEN '" + CTime.toMysqlDate(DateTime.Today.AddDays(-30)) + "' AND '" + CTime.toMysqlDate(DateTime.Today.AddDays(1)) + "'";
            // For example, if today is day 31 of a month, the range starts on day 1 of that month
            // and ends at the start of tomorrow.
            tsbRecargar.PerformClick();
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e) {
            try {
                // An empty selection is turned into an exception so that it shares the "no record
                // selected" message in the catch below.
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0) {
                    //Comprobamos si la forma está maximizada.
                    if (WindowState == FormWindowState.Normal) {
                        Cursor.Current = Cursors.WaitCursor;
                        // The edit modal receives the id as text, and the grid reloads only when
                        // the modal closes with OK.
                        if (Tools.abrirModal(new frmModalCrearCliente(dgvClientes.PrimaryGrid.GetCell(dgvClientes.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString())) == DialogResult.OK) {
                            cargar(cmbVisualizar.Text);
                        }
                    } else {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearCliente(dgvClientes.PrimaryGrid.GetCell(dgvClientes.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString())) == DialogResult.OK) {
                            cargar(cmbVisualizar.Text);
                        }
                    }
                } else {
              // Any exception inside the try, including one raised by the modal or by cargar, also
              // ends in the same "no record selected" message.
              throw new ErrorSeleccionVaciaException();
            }//Fin if principal
            }//Fin try
            catch (Exception) {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",SharedServices.Core.Classes.TranslationType.Clients), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbEliminar_Click(object sender, EventArgs e) {
            try {
                // Both the selection collection and its count are checked before the confirmation
                // prompt is shown.
                if (dgvClientes.PrimaryGrid.SelectedRows != null && dgvClientes.PrimaryGrid.SelectedRowCount > 0) {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR",SharedServices.Core.Classes.TranslationType.Clients), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        // Each selected row is deleted in turn through the same controller DTO.
                        // The grid reloads once, after the last deletion.
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in dgvClientes.PrimaryGrid.SelectedRows) {
                            objClientesController.obCustomerDTO.Id_customer = (row.Cells[0]).Value.ToString();
                            objClientesController.borrar();
                        }
                        // The grid reloads only when every borrar call returns without throwing.
                        // If one throws, the rows deleted before it stay deleted, no reload
                        // happens, and the catch shows the selection message.
                        cargar(cmbVisualizar.Text);
                    }

                } else {
                    throw new ErrorSeleccionVaciaException();
                }//Fin if
            }//Fin try
            catch (Exception) {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",SharedServices.Core.Classes.TranslationType.Clients), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // With no arguments, the customer modal opens for a new record rather than an existing
            // id.
            frmModalCrearCliente frmCliente = new frmModalCrearCliente();
            if (WindowState == FormWindowState.Normal) {
                // Both WindowState branches run the same calls. A new customer appears only after
                // OK, when the grid reloads.
                if (Tools.abrirModal(frmCliente) == DialogResult.OK) {
                    cargar(cmbVisualizar.Text);
                }
            } else {
                if (Tools.abrirModal(frmCliente) == DialogResult.OK) {
                    cargar(cmbVisualizar.Text);
                }
            }
        }

        /// <summary>
        /// The shop ids are read from settings again on every reload, so a shop change made
        /// elsewhere takes effect without reopening the form.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e) {
            if (esTPV) {
                id_shop = int.Parse(Settings.Default.obTPV.Id_shop);
                id_shop_group = int.Parse(Settings.Default.obTPV.Id_shop_group);
            }
            else {
                id_shop = Settings.Default.intIdShop;
                id_shop_group = Settings.Default.intIdShopGroup;
            }
            // This reapplies the simple-mode column, the permission checks and the 347 module
            // query on every reload.
            this.ModificarInterfaz(false);
            this.cargar(cmbVisualizar.Text);
        }

        private void tsbVerFicha_Click(object sender, EventArgs e) {
            try {
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0) {
                    // One detail modal is opened per selected row, one after another. The grid
                    // reloads after each modal closed with OK.
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in dgvClientes.PrimaryGrid.SelectedRows) {
                        if (WindowState == FormWindowState.Normal) {
                            Cursor.Current = Cursors.WaitCursor;
                            // esTPV is passed so the detail modal knows which shop context it was
                            // opened from.
                            if (Tools.abrirModal(new frmModalResumenClientePestanas((row.Cells[0]).Value.ToString(), esTPV)) == DialogResult.OK) {
                                cargar(cmbVisualizar.Text);
                            }
                        } else {
                            Cursor.Current = Cursors.WaitCursor;
                            if (Tools.abrirModal(new frmModalResumenClientePestanas((row.Cells[0]).Value.ToString(), esTPV)) == DialogResult.OK) {
                                cargar(cmbVisualizar.Text);
                            }
                        }
                    }
                } else {
                    throw new ErrorSeleccionVaciaException();
                }//Fin if
            }//Fin try
            catch (Exception) {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO",SharedServices.Core.Classes.TranslationType.Clients), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e) {

        }


        private void wb1_CloseClick(object sender, EventArgs e) {
            // The help boxes form a chain. Closing wb1 shows wb2, wb2 leads to wb3, and closing
            // wb3 saves the setting so help never shows on load again.
            this.wb1.Visible = false;
            // wb2's close button is wired to wb2_OptionsClick in InitializeComponent, which moves
            // the chain on to wb3.
            this.wb2.Visible = true;
        }

        private void wb1_OptionsClick(object sender, EventArgs e) {

        }

        private void wb2_OptionsClick(object sender, EventArgs e) {
            this.wb2.Visible = false;
            this.wb3.Visible = true;
        }

        private void wb3_OptionsClick(object sender, EventArgs e) {
            this.wb3.Visible = false;
            // wb3's close button is wired to this handler. Saving at once keeps the chain from
            // reappearing on the next load.
            Settings.Default.blHelpClientes = false;
            Settings.Default.Save();
        }
        #region Métodos privados
        private void tsbDefaultAddress_Click(object sender, EventArgs e) {
            // The default TPV client is loaded first, because the address id read on the next
            // lines comes from that client.
            Tools.cargarClienteTPV();

            Cursor.Current = Cursors.WaitCursor;
            // The modal opens on the address id of the default TPV client that cargarClienteTPV
            // has just loaded.
            Tools.abrirModal(new frmModalCrearDireccion(Settings.Default.obClienteDefectoTPV.id_address));
        }

        private void checkClientConnections_CheckedChanged(object sender, EventArgs e) {
            // The setting is assigned before the reload, and the Shown handler reads it back on
            // the next opening.
            Settings.Default.blClientConnections = this.checkClientConnections.Checked;
            // The last visit column is visible only while connections are requested, and changing
            // the checkbox reloads the grid.
            this.fUltimaVisita.Visible = this.checkClientConnections.Checked;
            Settings.Default.Save();
            // The reload goes through tsbRecargar, so the query sees the new checkbox state along
            // with freshly read shop ids.
            tsbRecargar.PerformClick();
        }
        private void ModificarInterfaz(bool TPV) {

            // In simple mode the total_spent column is hidden, and chkPagination_CheckedChanged
            // toggles it the same way.
            if (chkPagination.Checked) {
                this.gridColumn1.Visible = false;
            } else {
                this.gridColumn1.Visible = true;
            }
            // The pages combo is disabled and hidden every time this runs, whatever its previous
            // state.
            this.cmbPaginas.Enabled = false;
            this.cmbPaginas.Visible=false;
            // Without permission on client data, every toolbar action that creates or changes data
            // is disabled. View and print stay available.
            if (!Tools.TienePermiso("--Datos de clientes", true, true, true)) {
                this.tsbNuevoCliente.Enabled = false;
                this.tsbEdiciónAvanzada.Enabled = false;
                this.tsbEliminar.Enabled = false;
                this.tsbDefaultAddress.Enabled = false;
            }
            // The 347 menu and the last-year-sent column are shown only when a module row named
            // deluxeinvoiceblock exists in the database.
            if (Tools.ejecutaConsultaGenericoObjeto<ps_moduleDTO>("Select * from " + Settings.Default.strBDPrefix + "module where name = 'deluxeinvoiceblock'")==null) {
                this.tsmiModelo347.Visible=false;
                this.gridColumn2.Visible=false;
            } else {
                this.tsmiModelo347.Visible=true;
                this.gridColumn2.Visible=true;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// enviar mails one PDF per customer. disenio opens the report designer. With both false,
        /// the report is shown in the viewer.
        /// </summary>
        private void Modelo347(bool enviar, bool disenio) {
            // The waiting indicator is shown before the empty-selection check, so the early return
            // also happens while it is up.
            frmWaiting.mostrar();
            if (dgvClientes.GetSelectedRows().Count == 0) {
                MessageBox.Show(PerformTranslate("AL_MENOS_UN_ELEMENTO",SharedServices.Core.Classes.TranslationType.Clients), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string id_customers = "";
            // GetSelectedRows is read a second time here. Cells[0] of each row is the customer id.
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in dgvClientes.GetSelectedRows()) {
                // This builds a comma list. For selected ids 3 and 7 it gives "3,7,", and the
                // TrimEnd below turns that into "3,7". The Contains(",") check further down relies
                // on this to tell one customer from many.
                id_customers = id_customers + row.Cells[0].Value.ToString() + ",";
            }

            id_customers = id_customers.TrimEnd(',');

            // The modal receives the id list and the send flag. After OK, its datos347 table and
            // year property supply the report data.
            ValvaVan.View.Herramientas.frmModalModelo347 fmModalModelo347 = new ValvaVan.View.Herramientas.frmModalModelo347(id_customers, enviar);

            if (Tools.abrirModal(fmModalModelo347) == DialogResult.OK) {

                // Starts as true and is combined with each send result using AND, so a single
                // failure clears it.
                Boolean enviado = true;
                String path = "";
                StiReport informe = new StiReport();

                // Several ids when not sending means one combined report from the fixed Templates
                // folder. A single customer or a send uses the per-customer template from the
                // connection directory.
                if (id_customers.Contains(",") && !enviar) {
                    path = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\modelo347.mrt";
                } else {
                    path = Tools.getDirectorioConexion("Templates") + "\\" + @"modelo347PorCliente.mrt";
                }

                // Single-row table holding the value "Cliente" in column tipoDato. Both branches
                // register it under the name datos.
                DataTable datos = new DataTable();
                datos.TableName = "Datos";
                DataColumn columnTipoDato = new DataColumn("tipoDato");
                datos.Columns.Add(columnTipoDato);
                DataRow row = datos.NewRow();
                row[0] = "Cliente";
                datos.Rows.Add(row);

                informe.ReportFile = path;
                // The template is loaded once before branching. The send loop loads a fresh copy
                // for each customer.
                informe.Load((path));

                if (enviar) {//recorremos los datos y los vamos enviando 1 a 1 (enviar/consultar)

                    // If the modal returned no rows there is nothing to send, and no confirmation
                    // message is shown.
                    if (fmModalModelo347.datos347.Rows.Count < 1) {
                        return;
                    }

                    // The 347 data rows come from the modal, one per customer, and each row's
                    // id_customer selects the recipient.
                    foreach (DataRow rowItem in fmModalModelo347.datos347.Rows) {

                        // A new report is loaded for each customer so that the data registered for
                        // the previous customer is not carried into the next PDF.
                        informe = new StiReport();
                        informe.ReportFile = path;

                        informe.Load((path));
                        datos347 = new DataTable();
                        // Clone copies only the schema. ImportRow then adds this single customer,
                        // so each report holds exactly one row of 347 data.
                        datos347 = fmModalModelo347.datos347.Clone();
                        datos347.ImportRow(rowItem);
                        try {
                            DataTable datoscliente = datos347;
                            // This renames the cloned table. datoscliente and datos347 are the
                            // same object, so datos347 is renamed too.
                            datoscliente.TableName = "Datos347";
                            informe.RegData("datos", datos);
                            informe.RegData("datos347", datoscliente);
                            // Synchronize is called after RegData so that the report dictionary
                            // picks up the newly registered tables and their columns.
                            informe.Dictionary.Synchronize();
                            // sendReport is called first so that every customer is sent even
                            // after an earlier send returned false.
                            enviado = sendReport(obcustomerDAO.GetCustomerById(rowItem["id_customer"].ToString()), informe, fmModalModelo347.year) && enviado;
                        } catch (Exception) {
                            // An exception from loading, rendering, exporting or mailing for one
                            // customer marks the batch as failed, and the loop goes on to the next
                            // row.
                            enviado = false;
                        }
                    }
                    // The success message is shown only when every attempted send returned true.
                    // Exceptions caught in the loop set enviado to false.
                    if (enviado) {
                        MessageBox.Show(PerformTranslate("CLI_MAIL_ENVIADO",SharedServices.Core.Classes.TranslationType.Clients), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                } else {//si es consultar o diseñar mostramos el informe igual para uno o varios
                    // This renames the modal's own table, and it is registered under datos347 in
                    // the same way as in the send loop.
                    fmModalModelo347.datos347.TableName = "Datos347";

                    informe.RegData("datos", datos);
                    informe.RegData("datos347", fmModalModelo347.datos347);
                    informe.Dictionary.Synchronize();
                    if (disenio) {
                        // Design opens the Stimulsoft designer with the data attached, so the
                        // template can be edited against real fields.
                        informe.Design();
                    } else {
                        informe.Show();
                    }
                }
            }
        }//fin método

        private void tsmiConsultar_Click(object sender, EventArgs e) {
            // Consult mode shows the report for any number of selected customers.
            Modelo347(false, false); ;
        }

        private void tsmiEnviar_Click(object sender, EventArgs e) {
            // Send mode always uses the per-customer template, even when several customers are
            // selected.
            Modelo347(true, false);
        }

        private void tsmiDisenio_click(object sender, EventArgs e) {
            // Design mode accepts at most one customer, so the designer opens on the
            // single-customer template.
            if (dgvClientes.GetSelectedRows().Count > 1) {
                MessageBox.Show(PerformTranslate("NO_VARIOS_ELEMENTOS",SharedServices.Core.Classes.TranslationType.Clients), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This is reached with zero or one selected row. Modelo347 itself rejects zero.
            Modelo347(false, true);
        }

        private bool sendReport(ps_customerDTO ps_Customer, StiReport informe, int year) {
            bool enviado = false;
            String email = "";
            // The customer's stored email is used as the only recipient.
            email = ps_Customer.Email;

            // CreateDirectory does nothing when the folder already exists, so this line is safe to
            // repeat for every customer.
            Directory.CreateDirectory(Tools.getDirectorioConexion("Modelo_347"));

            // The file name is the customer id, an underscore and the year. For customer 42 this
            // gives "42_<year>.pdf" in the Modelo_347 folder, and a second run for the same
            // customer and year writes to the same path.
            String ruta = Tools.getDirectorioConexion("Modelo_347") + @"\" + ps_Customer.Id_customer + "_" + year + ".pdf";

            // The report must be rendered before ExportDocument, or there is no document to write
            // to the PDF.
            informe.Render(false);
            informe.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, ruta);

            CMail emailsalida = new CMail();
            // MailAddress throws on an empty or malformed email. This line is outside the try, so
            // the exception goes back to the caller's catch in Modelo347.
            emailsalida.lstDestinatarios.Add(new MailAddress(email));
            String nombre = ps_Customer.Firstname + " " + ps_Customer.Lastname;
            // Line breaks in the body are written as HTML line-break tags.
            String salto = " <br /> ";

            // The subject and body are only filled when the FTP URL contains "360". In all other
            // cases the mail goes out with whatever CMail sets by default.
            if (Settings.Default.strFtpUrl.Contains("360")) {
                // The subject carries the same year that is used in the PDF file name and stored
                // as anio_347_enviado.
                emailsalida.Asunto = "Modelo 347 " + year;
                emailsalida.Cuerpo = "Hola " + nombre + "," + salto +
                    "Te adjuntamos un resumen del  modelo 347 de hacienda con tus compras facturadas en nuestra tienda para el año " + year + "¡Gracias por tus compras en Tienda Ejemplo!" + salto +
                      salto + salto +
                    "No contesten a este email ya que es una cuenta exclusiva de envíos y no tiene buzón de entrada." + salto +
                    "Para cualquier duda o aclaración, diríjanse al siguiente correo: administracion @tienda.example" + salto +
                       salto +

                      "Un saludo," + salto +
                      salto +
                      "Laura Gómez" + salto +
                      salto +
                      "Tienda Ejemplo" + salto +
                      "T. 600.000.000" + salto +
                      "www.tienda.example" + salto +
                      salto + salto + salto + salto +
                      "Este correo y en su caso su(s)archivo(s) adjunto(s), proceden de EMPRESA EJEMPLO, S.L.y se dirige exclusivamente a su destinatario, puede contener información privada o confidencial amparada por el secreto empresarial, y a la que sólo tiene el derecho de acceder el destinatario.Si no es Vd.el destinatario indicado, o la persona responsable de su entrega al mismo, deberá abstenerse de examinar su contenido y queda notificado de que la utilización, divulgación y / o copia sin autorización está prohibida en virtud de la legislación vigente.Si ha recibido este mensaje por error, le rogamos que nos lo comunique inmediatamente en el teléfono 900 000 000 o mediante correo electrónico a esta misma dirección, y proceda a su destrucción segura.En cumplimiento de lo establecido en el art. 5 de la Ley Orgánica 15 / 1999, de 13 de diciembre, de Protección de Datos de Carácter Personal, queda informado de que la dirección de correo electrónico y los datos de carácter personal contenidos en el presente mail, han sido incorporados para su tratamiento a un fichero titularidad de EMPRESA EJEMPLO, S.L., sito en Calle Ejemplo nº 1, 00000, Ciudad Ejemplo, inscrito en el Registro General de la Agencia Española de Protección de Datos, previo consentimiento del titular de los mismos, con la finalidad de facilitar las comunicaciones e intercambios de información con todas aquellas personas que tengan una relación con el titular del fichero, dentro de sus competencias y en desarrollo, por tanto, de las funciones que tiene encomendadas, así como las finalidades de envío de información del titular del fichero que pudiera ser de su interés. .La base jurídica para el tratamiento de sus datos es su consentimiento.Sus datos serán conservados mientras dure la relación con el responsable del tratamiento y finalizada ésta durante el plazo exigido por la normativa legal aplicable.Se le comunica que respecto a los datos de carácter personal recogidos para su tratamiento tiene la posibilidad de ejercitar los derechos de acceso, rectificación, limitación del tratamiento supresión, oposición y portabilidad, mediante solicitud dirigida por escrito al titular del fichero, acreditando su identidad a la dirección antes señalada, o mediante correo electrónico a la dirección info@tienda.example en los términos que suscribe la legislación vigente.";
            }
            try {
                // CMail.enviar receives the path of the exported PDF. Only a true result records
                // the send in the extra-info fields.
                if (emailsalida.enviar(ruta)) {
                    // updatePersonalizado only changes an existing row, so an extra-info row is
                    // inserted first for customers that do not have one yet.
                    if (obCustomerExtraInfo.select(ps_Customer.Id_customer.ToString()).Rows.Count == 0) {
                        //Insertamos una entrada dado que se busca un update
                        obCustomerExtraInfo.insert(ps_Customer.Id_customer.ToString(), "0", "0");
                    }
                    // The send date is written as the raw SQL now(), so it is the database
                    // server's time, not this machine's.
                    obCustomerExtraInfo.updatePersonalizado(ps_Customer.Id_customer + "", "fecha_envio_347", "now()");
                    // The year is stored as text. The grid's anio_enviado column can then show it
                    // after a reload.
                    obCustomerExtraInfo.updatePersonalizado(ps_Customer.Id_customer + "", "anio_347_enviado", year + "");
                    // The catch below returns false for any exception, including one raised by the
                    // extra-info updates after the mail was already sent.
                    enviado = true;
                }
            } catch (Exception) {
            }
            return enviado;
        }

        private void dgvClientes_FilterEditValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridFilterEditValueChangedEventArgs e) {
            e.ToString();
            e.GridColumn.HeaderText.ToString();
            e.GridColumn.FilterDisplayValue.ToString();
        }
        private void setVisualizationData() {
            cmbVisualizar.Items.Add("50");
            cmbVisualizar.Items.Add("100");
            cmbVisualizar.Items.Add("300");
            cmbVisualizar.Items.Add("500");
            cmbVisualizar.Items.Add("1000");
            cmbVisualizar.Items.Add("Todos");
            // The saved index must stay within the six items added above. The order of the items
            // is what the saved value refers to.
            this.cmbVisualizar.SelectedIndex = Settings.Default.intSelectorClientes;
        }

        /// <summary>
        /// setPaginationData : Método que genera la paginación
        /// </summary>
        private void setPaginationData() {
            if (chkPagination.Checked && cmbVisualizar.SelectedValue != null && cmbVisualizar.SelectedValue.ToString()!="Todos") {
                setCmbPaginas();
            }
        }

        private int calculateActualPagination(String quantity, int coincidencias) {
            int pagination = 1;
            pagination += coincidencias / int.Parse(quantity);
            return pagination;
        }

        private void setCmbPaginas() {
        }

        private String getFiltroPaginado() {
            // With no column filters, the result is the empty string. Each key adds its own " and
            // " clause, in the dictionary's enumeration order.
            string filtro = "";
            foreach (var key in filterDict.Keys) {

                // Backslashes are doubled before quotes are doubled, so the escapes added for
                // quotes are not escaped again. For example, O'Neil becomes O''Neil, and the value
                // is wrapped in % for a contains match.
                filtro += " and " + key + " like '%" + filterDict[key].Replace("\\", "\\\\").Replace("'", "''") + "%' ";
            }
            return filtro;
        }
        private void chkPagination_CheckedChanged(object sender, EventArgs e) {
            // The setting is changed here but only written to disk on the next
            // Settings.Default.Save call made elsewhere in this form.
            Settings.Default.simpleCustomer = chkPagination.Checked;
            // The same visibility rule as in ModificarInterfaz, applied immediately when the
            // checkbox changes.
            if (chkPagination.Checked) {
                this.gridColumn1.Visible = false;
            } else {
                this.gridColumn1.Visible = true;
            }
        }


        private void cmbPaginas_Click(object sender, EventArgs e) {

        }

        private void dgvClientes_FilterEndEdit(object sender, DevComponents.DotNetBar.SuperGrid.GridFilterEndEditEventArgs e) {
            
            // These are the DataPropertyNames of the first four grid columns. They are the fields
            // that column filters are collected for.
            List<string> columns = new List<string>();
            columns.Add("id_customer");
            columns.Add("lastname");
            columns.Add("firstname");
            columns.Add("email");
            // The key is the data field name, for example lastname for the Apellidos column, not
            // the column's Name property.
            var param = e.GridColumn.DataPropertyName;
            // Only these four columns feed filterDict. Filters typed on other columns stay on the
            // grid only and never reach getFiltroPaginado.
            if (columns.Contains(param)) {

                // An empty or null filter value removes the key, so clearing a filter box drops
                // that condition.
                if (e.GridColumn.FilterValue == null || String.IsNullOrEmpty(e.GridColumn.FilterValue.ToString())) {
                    filterDict.Remove(param);
                } else {
                    // A later filter on the same column replaces the earlier value rather than
                    // adding a second condition.
                    filterDict[param] = e.GridColumn.FilterValue.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                // Disposing the container releases stlGrid and ImageList1, which were created with
                // it in InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Método InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneralClientes));
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding4 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding5 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding6 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.wb3 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.wb2 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.wb1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.dgvClientes = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.id_customer = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Apellidos = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.product_name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.email = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.edad = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.activo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.newsletter = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.fechaalta = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.fUltimaVisita = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.fecha_envio_347 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.firma_sepa = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlBuscador = new System.Windows.Forms.Panel();
            this.chkPagination = new System.Windows.Forms.CheckBox();
            this.checkClientConnections = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.gpbFiltroEspecial = new System.Windows.Forms.GroupBox();
            this.lblA = new System.Windows.Forms.Label();
            this.lblDe = new System.Windows.Forms.Label();
            this.dtHasta = new System.Windows.Forms.DateTimePicker();
            this.dtDesde = new System.Windows.Forms.DateTimePicker();
            this.rdPersonalizado = new System.Windows.Forms.RadioButton();
            this.rdUltimoMes = new System.Windows.Forms.RadioButton();
            this.rdUltimaSemana = new System.Windows.Forms.RadioButton();
            this.rdRegistradosHoy = new System.Windows.Forms.RadioButton();
            this.rdMostrarTodos = new System.Windows.Forms.RadioButton();
            this.cmbGrupos = new System.Windows.Forms.ComboBox();
            this.lblGrupos = new System.Windows.Forms.Label();
            this.cmbPaginas = new System.Windows.Forms.ComboBox();
            this.cmbVisualizar = new System.Windows.Forms.ComboBox();
            this.lblVisualizarRegistros = new System.Windows.Forms.Label();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.tsbRecargar = new System.Windows.Forms.ToolStripLabel();
            this.tsbNuevoCliente = new System.Windows.Forms.ToolStripLabel();
            this.tsbEdiciónAvanzada = new System.Windows.Forms.ToolStripLabel();
            this.tsbEliminar = new System.Windows.Forms.ToolStripLabel();
            this.tsbDefaultAddress = new System.Windows.Forms.ToolStripLabel();
            this.tsbVerFicha = new System.Windows.Forms.ToolStripLabel();
            this.btnDocumentos = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPedido = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFactura = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModelo347 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisenio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEnviar = new System.Windows.Forms.ToolStripMenuItem();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlBuscador.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpbFiltroEspecial.SuspendLayout();
            this.tspMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204))))));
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
            this.pnlPrincipal.Controls.Add(this.wb3);
            this.pnlPrincipal.Controls.Add(this.wb2);
            this.pnlPrincipal.Controls.Add(this.wb1);
            this.pnlPrincipal.Controls.Add(this.dgvClientes);
            this.pnlPrincipal.Controls.Add(this.pnlBuscador);
            this.pnlPrincipal.Controls.Add(this.tspMenu);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(-3, 0);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(957, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // wb3
            // 
            this.wb3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.wb3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.wb3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wb3.Image = ((System.Drawing.Image)(resources.GetObject("wb3.Image")));
            this.wb3.Location = new System.Drawing.Point(359, 392);
            this.wb3.Name = "wb3";
            this.wb3.OptionsButtonVisible = false;
            this.wb3.Size = new System.Drawing.Size(344, 71);
            this.wb3.TabIndex = 62;
            this.wb3.Text = "CLI_AYUDA_FILTROS_3";
            this.wb3.Visible = false;
            this.wb3.WordWrap = true;
            this.wb3.CloseClick += new System.EventHandler(this.wb3_OptionsClick);
            // 
            // wb2
            // 
            this.wb2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.wb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.wb2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wb2.Image = ((System.Drawing.Image)(resources.GetObject("wb2.Image")));
            this.wb2.Location = new System.Drawing.Point(359, 194);
            this.wb2.Name = "wb2";
            this.wb2.OptionsButtonVisible = false;
            this.wb2.Size = new System.Drawing.Size(344, 71);
            this.wb2.TabIndex = 61;
            this.wb2.Text = "CLI_AYUDA_FILTROS_2";
            this.wb2.Visible = false;
            this.wb2.WordWrap = true;
            this.wb2.CloseClick += new System.EventHandler(this.wb2_OptionsClick);
            // 
            // wb1
            // 
            this.wb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.wb1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wb1.Image = ((System.Drawing.Image)(resources.GetObject("wb1.Image")));
            this.wb1.Location = new System.Drawing.Point(35, 117);
            this.wb1.Name = "wb1";
            this.wb1.OptionsButtonVisible = false;
            this.wb1.Size = new System.Drawing.Size(344, 71);
            this.wb1.TabIndex = 60;
            this.wb1.Text = "CLI_AYUDA_FILTROS";
            this.wb1.Visible = false;
            this.wb1.WordWrap = true;
            this.wb1.CloseClick += new System.EventHandler(this.wb1_CloseClick);
            this.wb1.OptionsClick += new System.EventHandler(this.wb1_OptionsClick);
            // 
            // dgvClientes
            // 
            this.dgvClientes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(240)))));
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvClientes.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            this.dgvClientes.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.TextColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.dgvClientes.DefaultVisualStyles.GroupHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.dgvClientes.DefaultVisualStyles.HeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.dgvClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClientes.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvClientes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvClientes.Location = new System.Drawing.Point(0, 55);
            this.dgvClientes.Name = "dgvClientes";
            // 
            // 
            // 
            this.dgvClientes.PrimaryGrid.Columns.Add(this.id_customer);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.Apellidos);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.product_name);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.email);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.edad);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.activo);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.newsletter);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.fechaalta);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.fUltimaVisita);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.fecha_envio_347);
            this.dgvClientes.PrimaryGrid.Columns.Add(this.firma_sepa);
            this.dgvClientes.PrimaryGrid.EnableFiltering = true;
            this.dgvClientes.PrimaryGrid.EnableRowFiltering = true;
            this.dgvClientes.PrimaryGrid.Filter.Visible = true;
            this.dgvClientes.PrimaryGrid.FrozenColumnCount = 4;
            this.dgvClientes.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvClientes.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.dgvClientes.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvClientes.Size = new System.Drawing.Size(709, 486);
            this.dgvClientes.TabIndex = 59;
            this.dgvClientes.Text = "SuperGridControl6";
            this.dgvClientes.FilterEndEdit += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridFilterEndEditEventArgs>(this.dgvClientes_FilterEndEdit);
            this.dgvClientes.DoubleClick += new System.EventHandler(this.dgvClientes_DoubleClick_1);
            // 
            // id_customer
            // 
            this.id_customer.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.id_customer.DataPropertyName = "id_customer";
            this.id_customer.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.id_customer.FillWeight = 0;
            this.id_customer.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.id_customer.HeaderText = "CLI_ID";
            this.id_customer.MinimumWidth = 0;
            this.id_customer.Name = "";
            this.id_customer.ReadOnly = true;
            this.id_customer.Width = 60;
            // 
            // Apellidos
            // 
            this.Apellidos.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding1.Left = 5;
            this.Apellidos.CellStyles.ReadOnly.Padding = padding1;
            this.Apellidos.DataPropertyName = "lastname";
            this.Apellidos.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.Apellidos.FillWeight = 0;
            this.Apellidos.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.Apellidos.HeaderText = "CLI_APELLIDOS";
            this.Apellidos.MinimumWidth = 0;
            this.Apellidos.Name = "";
            this.Apellidos.ReadOnly = true;
            this.Apellidos.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            this.Apellidos.Width = 150;
            // 
            // product_name
            // 
            this.product_name.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding2.Left = 5;
            this.product_name.CellStyles.ReadOnly.Padding = padding2;
            this.product_name.DataPropertyName = "firstname";
            this.product_name.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.product_name.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.product_name.HeaderText = "CLI_NOMBRE";
            this.product_name.Name = "nombre";
            this.product_name.ReadOnly = true;
            this.product_name.Width = 160;
            // 
            // email
            // 
            this.email.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            padding3.Left = 5;
            this.email.CellStyles.ReadOnly.Padding = padding3;
            this.email.DataPropertyName = "email";
            this.email.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.email.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.email.HeaderText = "CLI_MAIL";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.Width = 160;
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gridColumn1.CellStyles.ReadOnly.Background = background2;
            this.gridColumn1.CellStyles.ReadOnly.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            padding4.Right = 5;
            this.gridColumn1.CellStyles.ReadOnly.Padding = padding4;
            this.gridColumn1.CellStyles.ReadOnly.TextColor = System.Drawing.Color.White;
            this.gridColumn1.DataPropertyName = "total_spent";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn1.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.gridColumn1.HeaderText = "CLI_VENTAS";
            this.gridColumn1.Name = "total_spent";
            this.gridColumn1.ReadOnly = true;
            // 
            // edad
            // 
            padding5.Left = 5;
            this.edad.CellStyles.Default.Padding = padding5;
            this.edad.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.edad.DataPropertyName = "age";
            this.edad.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.edad.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.edad.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.edad.HeaderText = "CLI_EDAD";
            this.edad.Name = "edad";
            this.edad.ReadOnly = true;
            this.edad.Width = 60;
            // 
            // activo
            // 
            padding6.Left = 5;
            this.activo.CellStyles.Default.Padding = padding6;
            this.activo.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.activo.CellStyles.ReadOnly.TextColor = System.Drawing.Color.Black;
            this.activo.DataPropertyName = "active";
            this.activo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridImageEditControl);
            this.activo.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.activo.HeaderText = "CLI_ACTIVO";
            this.activo.Name = "active";
            this.activo.ReadOnly = true;
            this.activo.Width = 60;
            // 
            // newsletter
            // 
            this.newsletter.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.newsletter.DataPropertyName = "newsletter";
            this.newsletter.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridImageEditControl);
            this.newsletter.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.newsletter.HeaderText = "CLI_NEWS";
            this.newsletter.Name = "newsletter";
            this.newsletter.ReadOnly = true;
            this.newsletter.Width = 60;
            // 
            // fechaalta
            // 
            this.fechaalta.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.fechaalta.DataPropertyName = "date_add";
            this.fechaalta.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimeInputEditControl);
            this.fechaalta.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.fechaalta.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.fechaalta.HeaderText = "CLI_DATE_ADD";
            this.fechaalta.Name = "Fecha alta";
            this.fechaalta.ReadOnly = true;
            // 
            // fUltimaVisita
            // 
            this.fUltimaVisita.CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.fUltimaVisita.DataPropertyName = "connect";
            this.fUltimaVisita.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimeInputEditControl);
            this.fUltimaVisita.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.fUltimaVisita.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.fUltimaVisita.HeaderText = "CLI_ULTIMA_VISITA";
            this.fUltimaVisita.Name = "fUltimaVisita";
            this.fUltimaVisita.ReadOnly = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "anio_enviado";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            this.gridColumn2.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Custom;
            this.gridColumn2.HeaderText = "Último año enviado";
            this.gridColumn2.InfoImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.Name = "anio_envio_347";
            this.gridColumn2.ReadOnly = true;
            // 
            // fecha_envio_347
            // 
            this.fecha_envio_347.DataPropertyName = "fecha_envio_347";
            this.fecha_envio_347.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimeInputEditControl);
            this.fecha_envio_347.HeaderText = "Fecha del último envío";
            this.fecha_envio_347.Name = "fecha_envio_347";
            // 
            // firma_sepa
            // 
            this.firma_sepa.DataPropertyName = "firma_sepa";
            this.firma_sepa.Name = "firma_sepa";
            // 
            // pnlBuscador
            // 
            this.pnlBuscador.Controls.Add(this.chkPagination);
            this.pnlBuscador.Controls.Add(this.checkClientConnections);
            this.pnlBuscador.Controls.Add(this.groupBox1);
            this.pnlBuscador.Controls.Add(this.gpbFiltroEspecial);
            this.pnlBuscador.Controls.Add(this.cmbGrupos);
            this.pnlBuscador.Controls.Add(this.lblGrupos);
            this.pnlBuscador.Controls.Add(this.cmbPaginas);
            this.pnlBuscador.Controls.Add(this.cmbVisualizar);
            this.pnlBuscador.Controls.Add(this.lblVisualizarRegistros);
            this.pnlBuscador.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBuscador.Location = new System.Drawing.Point(709, 55);
            this.pnlBuscador.Name = "pnlBuscador";
            this.pnlBuscador.Size = new System.Drawing.Size(248, 486);
            this.pnlBuscador.TabIndex = 57;
            // 
            // chkPagination
            // 
            this.chkPagination.AutoSize = true;
            this.chkPagination.Location = new System.Drawing.Point(21, 65);
            this.chkPagination.Name = "chkPagination";
            this.chkPagination.Size = new System.Drawing.Size(57, 17);
            this.chkPagination.TabIndex = 65;
            this.chkPagination.Text = "Simple";
            this.chkPagination.UseVisualStyleBackColor = true;
            this.chkPagination.CheckedChanged += new System.EventHandler(this.chkPagination_CheckedChanged);
            // 
            // checkClientConnections
            // 
            this.checkClientConnections.AutoSize = true;
            this.checkClientConnections.Location = new System.Drawing.Point(10, 468);
            this.checkClientConnections.Name = "checkClientConnections";
            this.checkClientConnections.Size = new System.Drawing.Size(141, 17);
            this.checkClientConnections.TabIndex = 63;
            this.checkClientConnections.Text = "checkClientConnections";
            this.checkClientConnections.UseVisualStyleBackColor = true;
            this.checkClientConnections.CheckedChanged += new System.EventHandler(this.checkClientConnections_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btnGuardar);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.groupBox1.Location = new System.Drawing.Point(10, 319);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(225, 147);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CLI_TAREAS_FICH_CLI";
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(31, 95);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(168, 27);
            this.button2.TabIndex = 78;
            this.button2.Text = "CLI_ABRIR_CALCULADORA";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(31, 62);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(168, 27);
            this.button1.TabIndex = 77;
            this.button1.Text = "CLI_ABRIR_CALENDARIO";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(31, 29);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(168, 27);
            this.btnGuardar.TabIndex = 76;
            this.btnGuardar.Text = "CLI_EXPORTAR_PDF";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // gpbFiltroEspecial
            // 
            this.gpbFiltroEspecial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.gpbFiltroEspecial.Controls.Add(this.lblA);
            this.gpbFiltroEspecial.Controls.Add(this.lblDe);
            this.gpbFiltroEspecial.Controls.Add(this.dtHasta);
            this.gpbFiltroEspecial.Controls.Add(this.dtDesde);
            this.gpbFiltroEspecial.Controls.Add(this.rdPersonalizado);
            this.gpbFiltroEspecial.Controls.Add(this.rdUltimoMes);
            this.gpbFiltroEspecial.Controls.Add(this.rdUltimaSemana);
            this.gpbFiltroEspecial.Controls.Add(this.rdRegistradosHoy);
            this.gpbFiltroEspecial.Controls.Add(this.rdMostrarTodos);
            this.gpbFiltroEspecial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbFiltroEspecial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.gpbFiltroEspecial.Location = new System.Drawing.Point(10, 94);
            this.gpbFiltroEspecial.Name = "gpbFiltroEspecial";
            this.gpbFiltroEspecial.Size = new System.Drawing.Size(225, 221);
            this.gpbFiltroEspecial.TabIndex = 61;
            this.gpbFiltroEspecial.TabStop = false;
            this.gpbFiltroEspecial.Text = "CLI_ESPECIAL";
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(21, 188);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(70, 15);
            this.lblA.TabIndex = 8;
            this.lblA.Text = "CLI_HASTA";
            // 
            // lblDe
            // 
            this.lblDe.AutoSize = true;
            this.lblDe.Location = new System.Drawing.Point(21, 162);
            this.lblDe.Name = "lblDe";
            this.lblDe.Size = new System.Drawing.Size(47, 15);
            this.lblDe.TabIndex = 7;
            this.lblDe.Text = "CLI_DE";
            // 
            // dtHasta
            // 
            this.dtHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHasta.Location = new System.Drawing.Point(72, 183);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Size = new System.Drawing.Size(96, 21);
            this.dtHasta.TabIndex = 6;
            this.dtHasta.ValueChanged += new System.EventHandler(this.rdPersonalizado_Click);
            // 
            // dtDesde
            // 
            this.dtDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDesde.Location = new System.Drawing.Point(72, 156);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Size = new System.Drawing.Size(96, 21);
            this.dtDesde.TabIndex = 5;
            this.dtDesde.ValueChanged += new System.EventHandler(this.rdPersonalizado_Click);
            // 
            // rdPersonalizado
            // 
            this.rdPersonalizado.AutoSize = true;
            this.rdPersonalizado.Location = new System.Drawing.Point(11, 131);
            this.rdPersonalizado.Name = "rdPersonalizado";
            this.rdPersonalizado.Size = new System.Drawing.Size(148, 19);
            this.rdPersonalizado.TabIndex = 4;
            this.rdPersonalizado.Text = "CLI_PERSONALIZADO";
            this.rdPersonalizado.UseVisualStyleBackColor = true;
            this.rdPersonalizado.Click += new System.EventHandler(this.rdPersonalizado_Click);
            // 
            // rdUltimoMes
            // 
            this.rdUltimoMes.AutoSize = true;
            this.rdUltimoMes.Location = new System.Drawing.Point(11, 106);
            this.rdUltimoMes.Name = "rdUltimoMes";
            this.rdUltimoMes.Size = new System.Drawing.Size(125, 19);
            this.rdUltimoMes.TabIndex = 3;
            this.rdUltimoMes.Text = "CLI_ULTIMO_MES";
            this.rdUltimoMes.UseVisualStyleBackColor = true;
            this.rdUltimoMes.Click += new System.EventHandler(this.rdUltimoMes_Click);
            // 
            // rdUltimaSemana
            // 
            this.rdUltimaSemana.AutoSize = true;
            this.rdUltimaSemana.Location = new System.Drawing.Point(11, 81);
            this.rdUltimaSemana.Name = "rdUltimaSemana";
            this.rdUltimaSemana.Size = new System.Drawing.Size(148, 19);
            this.rdUltimaSemana.TabIndex = 2;
            this.rdUltimaSemana.Text = "CLI_ULTIMA_SEMANA";
            this.rdUltimaSemana.UseVisualStyleBackColor = true;
            this.rdUltimaSemana.Click += new System.EventHandler(this.rdUltimaSemana_Click);
            // 
            // rdRegistradosHoy
            // 
            this.rdRegistradosHoy.AutoSize = true;
            this.rdRegistradosHoy.Location = new System.Drawing.Point(11, 56);
            this.rdRegistradosHoy.Name = "rdRegistradosHoy";
            this.rdRegistradosHoy.Size = new System.Drawing.Size(242, 19);
            this.rdRegistradosHoy.TabIndex = 1;
            this.rdRegistradosHoy.Text = "CLI_REGISTRADOS_O_CREADOS_HOY";
            this.rdRegistradosHoy.UseVisualStyleBackColor = true;
            this.rdRegistradosHoy.Click += new System.EventHandler(this.rdRegistradosHoy_Click);
            // 
            // rdMostrarTodos
            // 
            this.rdMostrarTodos.AutoSize = true;
            this.rdMostrarTodos.Checked = true;
            this.rdMostrarTodos.Location = new System.Drawing.Point(11, 31);
            this.rdMostrarTodos.Name = "rdMostrarTodos";
            this.rdMostrarTodos.Size = new System.Drawing.Size(156, 19);
            this.rdMostrarTodos.TabIndex = 0;
            this.rdMostrarTodos.TabStop = true;
            this.rdMostrarTodos.Text = "CLI_MOSTRAR_TODOS";
            this.rdMostrarTodos.UseVisualStyleBackColor = true;
            this.rdMostrarTodos.Click += new System.EventHandler(this.rdMostrarTodos_Click);
            // 
            // cmbGrupos
            // 
            this.cmbGrupos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupos.FormattingEnabled = true;
            this.cmbGrupos.Items.AddRange(new object[] {
            "50",
            "100",
            "300",
            "500",
            "1000",
            "Todos"});
            this.cmbGrupos.Location = new System.Drawing.Point(132, 13);
            this.cmbGrupos.Name = "cmbGrupos";
            this.cmbGrupos.Size = new System.Drawing.Size(104, 21);
            this.cmbGrupos.TabIndex = 60;
            this.cmbGrupos.SelectedIndexChanged += new System.EventHandler(this.cmbGrupos_SelectedIndexChanged);
            // 
            // lblGrupos
            // 
            this.lblGrupos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupos.Location = new System.Drawing.Point(3, 15);
            this.lblGrupos.Name = "lblGrupos";
            this.lblGrupos.Size = new System.Drawing.Size(110, 17);
            this.lblGrupos.TabIndex = 59;
            this.lblGrupos.Text = "CLI_SELECCIONA_GRUPO";
            // 
            // cmbPaginas
            // 
            this.cmbPaginas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaginas.FormattingEnabled = true;
            this.cmbPaginas.Items.AddRange(new object[] {
            "50",
            "100",
            "300",
            "500",
            "1000",
            "Todos"});
            this.cmbPaginas.Location = new System.Drawing.Point(132, 61);
            this.cmbPaginas.Name = "cmbPaginas";
            this.cmbPaginas.Size = new System.Drawing.Size(104, 21);
            this.cmbPaginas.TabIndex = 58;
            this.cmbPaginas.SelectedIndexChanged += new System.EventHandler(this.cmbPaginas_SelectedIndexChanged);
            // 
            // cmbVisualizar
            // 
            this.cmbVisualizar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVisualizar.FormattingEnabled = true;
            this.cmbVisualizar.Location = new System.Drawing.Point(132, 37);
            this.cmbVisualizar.Name = "cmbVisualizar";
            this.cmbVisualizar.Size = new System.Drawing.Size(104, 21);
            this.cmbVisualizar.TabIndex = 58;
            this.cmbVisualizar.SelectedIndexChanged += new System.EventHandler(this.cmbVisualizar_SelectedIndexChanged);
            // 
            // lblVisualizarRegistros
            // 
            this.lblVisualizarRegistros.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisualizarRegistros.Location = new System.Drawing.Point(4, 37);
            this.lblVisualizarRegistros.Name = "lblVisualizarRegistros";
            this.lblVisualizarRegistros.Size = new System.Drawing.Size(122, 17);
            this.lblVisualizarRegistros.TabIndex = 57;
            this.lblVisualizarRegistros.Text = "CLI_VISUALIZA_REGISTROS";
            // 
            // tspMenu
            // 
            this.tspMenu.AllowMerge = false;
            this.tspMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tspMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecargar,
            this.tsbNuevoCliente,
            this.tsbEdiciónAvanzada,
            this.tsbEliminar,
            this.tsbDefaultAddress,
            this.tsbVerFicha,
            this.btnDocumentos});
            this.tspMenu.Location = new System.Drawing.Point(0, 26);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Padding = new System.Windows.Forms.Padding(5, 4, 0, 4);
            this.tspMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspMenu.ShowItemToolTips = false;
            this.tspMenu.Size = new System.Drawing.Size(957, 29);
            this.tspMenu.TabIndex = 10;
            this.tspMenu.Text = "toolStrip1";
            // 
            // tsbRecargar
            // 
            this.tsbRecargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbRecargar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecargar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbRecargar.Name = "tsbRecargar";
            this.tsbRecargar.Size = new System.Drawing.Size(88, 19);
            this.tsbRecargar.Text = "CLI_RECARGAR";
            this.tsbRecargar.Click += new System.EventHandler(this.tsbRecargar_Click);
            this.tsbRecargar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbRecargar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbNuevoCliente
            // 
            this.tsbNuevoCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbNuevoCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNuevoCliente.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbNuevoCliente.Name = "tsbNuevoCliente";
            this.tsbNuevoCliente.Size = new System.Drawing.Size(90, 19);
            this.tsbNuevoCliente.Text = "CLI_NUEVO_CLI";
            this.tsbNuevoCliente.Click += new System.EventHandler(this.tsbNuevoCliente_Click);
            this.tsbNuevoCliente.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbNuevoCliente.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEdiciónAvanzada
            // 
            this.tsbEdiciónAvanzada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEdiciónAvanzada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdiciónAvanzada.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEdiciónAvanzada.Name = "tsbEdiciónAvanzada";
            this.tsbEdiciónAvanzada.Size = new System.Drawing.Size(141, 19);
            this.tsbEdiciónAvanzada.Text = "CLI_EDICION_AVANZADA";
            this.tsbEdiciónAvanzada.Click += new System.EventHandler(this.tsbEdiciónAvanzada_Click);
            this.tsbEdiciónAvanzada.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEdiciónAvanzada.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEliminar.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Size = new System.Drawing.Size(82, 19);
            this.tsbEliminar.Text = "CLI_ELIMINAR";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            this.tsbEliminar.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbEliminar.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbDefaultAddress
            // 
            this.tsbDefaultAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbDefaultAddress.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDefaultAddress.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbDefaultAddress.Name = "tsbDefaultAddress";
            this.tsbDefaultAddress.Size = new System.Drawing.Size(121, 19);
            this.tsbDefaultAddress.Tag = "";
            this.tsbDefaultAddress.Text = "Dirección por defecto";
            this.tsbDefaultAddress.Click += new System.EventHandler(this.tsbDefaultAddress_Click);
            this.tsbDefaultAddress.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbDefaultAddress.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // tsbVerFicha
            // 
            this.tsbVerFicha.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbVerFicha.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVerFicha.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.tsbVerFicha.Name = "tsbVerFicha";
            this.tsbVerFicha.Size = new System.Drawing.Size(49, 19);
            this.tsbVerFicha.Text = "CLI_VER";
            this.tsbVerFicha.Click += new System.EventHandler(this.tsbVerFicha_Click);
            this.tsbVerFicha.MouseEnter += new System.EventHandler(this.buttons_MouseEnter);
            this.tsbVerFicha.MouseLeave += new System.EventHandler(this.buttons_MouseLeave);
            // 
            // btnDocumentos
            // 
            this.btnDocumentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnDocumentos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPedido,
            this.btnFactura,
            this.tsmiModelo347});
            this.btnDocumentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnDocumentos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocumentos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDocumentos.Margin = new System.Windows.Forms.Padding(8, 2, 8, 0);
            this.btnDocumentos.Name = "btnDocumentos";
            this.btnDocumentos.Size = new System.Drawing.Size(78, 19);
            this.btnDocumentos.Text = "CLI_CREAR";
            // 
            // btnPedido
            // 
            this.btnPedido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnPedido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnPedido.Name = "btnPedido";
            this.btnPedido.Size = new System.Drawing.Size(168, 22);
            this.btnPedido.Text = "CLI_PEDIDO";
            this.btnPedido.ToolTipText = "CLI_PEDIDO";
            this.btnPedido.Click += new System.EventHandler(this.btnPedido_Click);
            // 
            // btnFactura
            // 
            this.btnFactura.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnFactura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.btnFactura.Name = "btnFactura";
            this.btnFactura.Size = new System.Drawing.Size(168, 22);
            this.btnFactura.Text = "CLI_FACTURA";
            this.btnFactura.ToolTipText = "CLI_FACTURA";
            this.btnFactura.Visible = false;
            this.btnFactura.Click += new System.EventHandler(this.btnFactura_Click);
            // 
            // tsmiModelo347
            // 
            this.tsmiModelo347.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.tsmiModelo347.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDisenio,
            this.tsmiConsultar,
            this.tsmiEnviar});
            this.tsmiModelo347.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.tsmiModelo347.Name = "tsmiModelo347";
            this.tsmiModelo347.Size = new System.Drawing.Size(168, 22);
            this.tsmiModelo347.Text = "PRI_MODELO_347";
            // 
            // tsmiDisenio
            // 
            this.tsmiDisenio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.tsmiDisenio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.tsmiDisenio.Name = "tsmiDisenio";
            this.tsmiDisenio.Size = new System.Drawing.Size(209, 22);
            this.tsmiDisenio.Text = "CAT_MODIFICAR_DISEÑO";
            this.tsmiDisenio.Click += new System.EventHandler(this.tsmiDisenio_click);
            // 
            // tsmiConsultar
            // 
            this.tsmiConsultar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.tsmiConsultar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.tsmiConsultar.Name = "tsmiConsultar";
            this.tsmiConsultar.Size = new System.Drawing.Size(209, 22);
            this.tsmiConsultar.Text = "TPV_CONSULTAR";
            this.tsmiConsultar.Click += new System.EventHandler(this.tsmiConsultar_Click);
            // 
            // tsmiEnviar
            // 
            this.tsmiEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.tsmiEnviar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.tsmiEnviar.Name = "tsmiEnviar";
            this.tsmiEnviar.Size = new System.Drawing.Size(209, 22);
            this.tsmiEnviar.Text = "PRES_ENVIAR_CORREO";
            this.tsmiEnviar.Click += new System.EventHandler(this.tsmiEnviar_Click);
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
            this.mshFormulario.Size = new System.Drawing.Size(957, 26);
            this.mshFormulario.TabIndex = 4;
            // 
            // frmGeneralClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(958, 542);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGeneralClientes";
            this.Text = "CLI_LISTA_CLIENTES";
            this.Shown += new System.EventHandler(this.frmGeneralClientes_load);
            this.Resize += new System.EventHandler(this.frmGeneralClientes_Resize);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlBuscador.ResumeLayout(false);
            this.pnlBuscador.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.gpbFiltroEspecial.ResumeLayout(false);
            this.gpbFiltroEspecial.PerformLayout();
            this.tspMenu.ResumeLayout(false);
            this.tspMenu.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Class
        /// <summary>
        /// MyGridImageEditControl clase utilizada para el campo de imagen en el dgv.
        /// </summary>
        private class MyGridImageEditControl : DevComponents.DotNetBar.SuperGrid.GridImageEditControl {
            /// <summary>
            /// The grid builds this editor from EditorParams, passing the ImageList and then the
            /// size mode in that order.
            /// </summary>
            public MyGridImageEditControl(ImageList imageList, DevComponents.DotNetBar.SuperGrid.ImageSizeMode sizeMode) {
                // Storing the list on the base editor lets the cell show images from ImageList1,
                // whose first two keys are named in InitializeComponent.
                base.ImageList = imageList;
                // StretchImage, as passed from the Shown handler, scales each image to fill its
                // cell.
                base.ImageSizeMode = sizeMode;
            }
        }
        #endregion
    }
}
