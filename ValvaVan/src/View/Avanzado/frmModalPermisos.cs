/*
 * Lets a user view and change which functions one profile may see and create, edit or delete in,
 * using two grids of fixed function texts: one for back-office functions and one for point-of-sale
 * functions. The constructor styles the form from an XML template, translates it, and loads the
 * profile's stored permissions through CAcceso. The Load event then fills both grids, ticks the
 * granted rights, and stores a denied record for every row that has none, reloading afterwards. A
 * change handler shared by both grids keeps ticks equal between rows with the same text. Saving
 * copies each row's ticks back into the loaded records, sets their tpv flag and asks CAcceso to
 * update them, closing with OK on success.
 */
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.TPV;
using ValvaVan.Model;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ValvaVan.View.Avanzado
{
    /// <summary>
    /// Dialog that edits the view and create/edit/delete rights of one profile. Each grid row is
    /// matched to its stored permission only by the text in its first column, so renaming a row
    /// text detaches it from rights already saved.
    /// </summary>
    public class frmModalPermisos : FormBase
    {
        public LineaTicket obLineaTicket;
        //Instancia al XML de la plantilla
        CXml obXml;
        CLang<ps_tax_langDTO> obLang;
        /// <summary>
        /// Shared between load and save: lstPermissionsDTO holds the profile's stored records that
        /// rows are matched against, and lstPermissionsToSaveDTO collects new records for rows that
        /// have none.
        /// </summary>
        CAcceso obAcceso;
        /// <summary>
        /// Profile id received by the constructor. It is passed to cargarPermisos on both loads and
        /// stamped on every record queued for a row with no stored right.
        /// </summary>
        string strPerfil;
        bool blUpdate;

        //Constructor del formulario
        public frmModalPermisos(string strId)
        {
            strPerfil = strId;
            InitializeComponent();
            DoubleBuffered = true;
            // Both grids use one handler, which tells them apart by sender. A tick set in either
            // grid, including ticks set by code during load, is therefore copied to the other.
            dgvPermisos.CellValueChanged += dgvPermisos_CellValueChanged;
            dgvPermisosTPV.CellValueChanged += dgvPermisos_CellValueChanged;

            //Llamada a la carga de la plantilla
            obXml = new CXml();
            obAcceso = new CAcceso();

            // The template is applied before translation and before the permissions are loaded. A
            // template error is only shown in a message box, and the form keeps its designer
            // colours.
            cargarPlantilla();
            TranslateForm(this, TranslationType.Administracion);
            blUpdate = true;


            //Cargar lista de permisos.
            obAcceso.cargarPermisos(strId);

            // The licence is tested by substring, so a licence text containing both "ERP" and
            // "TPV" shows both tabs. One containing neither hides both.
            TabErp.Visible = Settings.Default.strLicencia.ToString().Contains("ERP");
            TabTpv.Visible = Settings.Default.strLicencia.ToString().Contains("TPV");
        }

        /*******btnGuardar_Click***********
         * Evento para guardar la relacion *
         * *********************************/
        
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Columns are read by position: 0 is the function text, 1 the view right and 2 the
            // create/edit/delete right, matching the designer column order.
            foreach (DataGridViewRow drwFila in dgvPermisos.Rows)
            {
                // A row with no stored record is skipped silently. Its ticks are lost, which is
                // why the load event first stores a record for every row.
                ps_in_permissionsDTO obItem = obAcceso.lstPermissionsDTO.Find(x => x.Funcionalidad == drwFila.Cells[0].Value.ToString());
                if (obItem != null)
                {
                    // A record is updated in place, so its tpv flag follows the grid that touches
                    // it last.
                    obItem.tpv = "0";
                    // Rows start with 0, so an untouched cell reads "0". Only a tick turns the
                    // cell into a bool whose text is "True". Anything else is stored as denied.
                    if (drwFila.Cells[1].Value.ToString() == "True")
                    {
                        obItem.Ver = "1";
                    }
                    else
                    {
                        obItem.Ver = "0";
                    }
                    if (drwFila.Cells[2].Value.ToString() == "True")
                    {
                        obItem.Crear = "1";
                    }
                    else
                    {
                        obItem.Crear = "0";
                    }
                }
            }
            // This loop runs after the back-office one. For a text found in both grids, Find
            // returns the same record, so the TPV row's ticks, kept equal to the back-office row,
            // and tpv "1" overwrite the back-office values.
            foreach (DataGridViewRow drwFila in dgvPermisosTPV.Rows)
            {
                ps_in_permissionsDTO obItem = obAcceso.lstPermissionsDTO.Find(x => x.Funcionalidad == drwFila.Cells[0].Value.ToString());
                if (obItem != null)
                {
                    // Example: "---Entrada de Mercancia" ticked for view in both grids. The first
                    // loop writes Ver "1" and tpv "0". This loop finds the same record and leaves
                    // Ver "1" with tpv "1".
                    obItem.tpv = "1";
                    if (drwFila.Cells[1].Value.ToString() == "True")
                    {
                        obItem.Ver = "1";
                    }
                    else
                    {
                        obItem.Ver = "0";
                    }
                    if (drwFila.Cells[2].Value.ToString() == "True")
                    {
                        obItem.Crear = "1";
                    }
                    else
                    {
                        obItem.Crear = "0";
                    }
                }
            }
            // The dialog closes with OK only when the update reports success. Otherwise it stays
            // open with the edits kept.
            if (obAcceso.ActualizarPermisos())
            {
                // A caller that shows this dialog modally can test for OK to know that the update
                // reported success.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        // Keeps a tick in one grid equal in the row with the same text in the other grid, since
        // both rows share one stored record.
        private void dgvPermisos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have row index -1, and column 0 holds the function text, so only tick
            // cells of real rows are copied.
            if (e.RowIndex < 0 || e.ColumnIndex < 1)
                return;
            DataGridView dgvOrigen = (DataGridView)sender;
            DataGridView dgvDestino = dgvOrigen == dgvPermisos ? dgvPermisosTPV : dgvPermisos;
            object obValor = dgvOrigen.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Convert.ToString turns a null cell value into an empty string instead of throwing,
            // so the comparison below works on any row.
            string strTexto = Convert.ToString(dgvOrigen.Rows[e.RowIndex].Cells[0].Value);
            foreach (DataGridViewRow drwFila in dgvDestino.Rows)
            {
                // The equality check ends the echo. Setting the other grid's cell raises this
                // handler for that grid, which finds the first grid already equal and writes
                // nothing back. Example: ticking view on "---Salida de Mercancia" in the
                // back-office grid sets true in the TPV row; the event raised there compares true
                // with true and stops.
                if (Convert.ToString(drwFila.Cells[0].Value) == strTexto && !object.Equals(drwFila.Cells[e.ColumnIndex].Value, obValor))
                    drwFila.Cells[e.ColumnIndex].Value = obValor;
            }
        }

        /***********cargarPlantilla***********
        * Evento para cargar la plantilla
        * ***********************************/
        private void cargarPlantilla()
        {
            // An exception at any step leaves the controls styled so far and the rest with their
            // designer values, because the catch only shows the message and returns.
            try
            {
                //Cargar el nombre del archivo
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //Obtener la plantilla del formulario
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                // The icon from resources replaces the one set by the designer.
                Icon = Resources.logo_form;

                //Obtener la plantilla del panelPrincipal
                obXml.getElemento("panelPrincipal");
                //Cambiar el color de fondo y el color del texto
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font size from the template is cast to float because the Font constructor
                // needs a float em size.
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            return;
        }

        /// <summary>
        /// Bound to the form's Load event in InitializeComponent, so it runs after the constructor
        /// has already loaded the stored permissions for strPerfil.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // The grids must be filled before the stored rights are applied, because ticks are set
            // row by row on existing rows.
            CargarFuncionalidades();
            RellenarPermisosTPV();
            // The queue is reset on every load so that rows queued on an earlier opening are not
            // stored twice.
            obAcceso.lstPermissionsToSaveDTO = new List<ps_in_permissionsDTO>();
            // Setting a tick in this loop raises the shared change handler. A shared text ticked
            // here is therefore already ticked in the TPV grid before the TPV loop reaches it.
            foreach (DataGridViewRow drwFila in dgvPermisos.Rows)
            {
               // Matching is by exact text, dashes included. "--Abrir TPV" here and "-Abrir TPV"
               // in the TPV grid are separate permissions, but a text used in both grids resolves
               // to the same stored record.
               ps_in_permissionsDTO obItem = obAcceso.lstPermissionsDTO.Find(x => x.Funcionalidad == drwFila.Cells[0].Value.ToString());
               if (obItem != null)
               {
                   if (obItem.Ver == "1")
                   {
                       // Only granted rights are ticked. Denied rights keep the initial 0, which
                       // the save reads as not "True".
                       drwFila.Cells[1].Value = true;
                   }
                   if (obItem.Crear == "1")
                   {
                       drwFila.Cells[2].Value = true;
                   }
               }
               else
               {
                   // The new record goes only into the save queue, not into lstPermissionsDTO, so
                   // Find cannot see it until the reload at the end of this method.
                   obItem = new ps_in_permissionsDTO();
                   obItem.Id_profile = strPerfil;
                   // The row text is the key that later loads and saves use to find this record
                   // again.
                   obItem.Funcionalidad = drwFila.Cells[0].Value.ToString();
                   obItem.Crear = "0";
                   obItem.Ver = "0";
                   // This marks the record as belonging to the back-office grid. A TPV row with
                   // the same text that is also missing gets a second queued record with tpv "1".
                   obItem.tpv = "0";
                   obAcceso.lstPermissionsToSaveDTO.Add(obItem);
               }
            }
            foreach (DataGridViewRow drwFila in dgvPermisosTPV.Rows)
            {
                // For a shared text this Find returns the record already applied by the
                // back-office loop. The ticks it sets equal the copies the handler already made,
                // so the handler changes nothing.
                ps_in_permissionsDTO obItem = obAcceso.lstPermissionsDTO.Find(x => x.Funcionalidad == drwFila.Cells[0].Value.ToString());
                if (obItem != null)
                {
                    if (obItem.Ver == "1")
                    {
                        drwFila.Cells[1].Value = true;
                    }
                    if (obItem.Crear == "1")
                    {
                        drwFila.Cells[2].Value = true;
                    }
                }
                else
                {
                    obItem = new ps_in_permissionsDTO();
                    obItem.Id_profile = strPerfil;
                    obItem.Funcionalidad = drwFila.Cells[0].Value.ToString();
                    obItem.Crear = "0";
                    obItem.Ver = "0";
                    obItem.tpv = "1";
                    obAcceso.lstPermissionsToSaveDTO.Add(obItem);
                }
            }
            // The queue is filled only on the first opening for a profile, or after new rows are
            // added. Reloading afterwards brings the newly stored records into lstPermissionsDTO.
            // Without the reload, btnGuardar_Click would skip those rows.
            if (obAcceso.lstPermissionsToSaveDTO.Count > 0)
            {
                // GuardarPermisos stores the queued records. The queue itself is not cleared here,
                // only at the start of the next load.
                obAcceso.GuardarPermisos();
                obAcceso.cargarPermisos(strPerfil);
            }
        }

        /// <summary>
        /// These are the back-office functions. The leading dashes show nesting depth and are part
        /// of the stored key.
        /// </summary>
        private void CargarFuncionalidades()
        {
            // Each row starts with 0 in both tick columns, and the load event replaces a 0 with
            // true only for granted rights. Texts without dashes are group headers, but they still
            // get their own stored record like any other row.
            dgvPermisos.Rows.Add("Clientes", 0, 0);
            dgvPermisos.Rows.Add("--Clientes", 0, 0);
            dgvPermisos.Rows.Add("--Grupos", 0, 0);
            dgvPermisos.Rows.Add("--Direcciones", 0, 0);
            dgvPermisos.Rows.Add("--Vendedores", 0, 0);
            dgvPermisos.Rows.Add("--Credito A Clientes", 0, 0);
            dgvPermisos.Rows.Add("Catalogo", 0, 0);
            dgvPermisos.Rows.Add("--Productos", 0, 0);
            dgvPermisos.Rows.Add("--Categorias", 0, 0);
            dgvPermisos.Rows.Add("--Atributos", 0, 0);
            dgvPermisos.Rows.Add("--Generar etiquetas", 0, 0);
            dgvPermisos.Rows.Add("--Reglas de carrito", 0, 0);
            dgvPermisos.Rows.Add("--Reglas de catalogo", 0, 0);
            dgvPermisos.Rows.Add("--Adjuntos", 0, 0);
            dgvPermisos.Rows.Add("--Características", 0, 0);
            dgvPermisos.Rows.Add("Almacenes", 0, 0);
            dgvPermisos.Rows.Add("--Almacenes", 0, 0);
            dgvPermisos.Rows.Add("--Existencias", 0, 0);
            dgvPermisos.Rows.Add("--Trasbases", 0, 0);
            dgvPermisos.Rows.Add("--Lotes", 0, 0);
            dgvPermisos.Rows.Add("Ventas", 0, 0);
            dgvPermisos.Rows.Add("--Pedidos", 0, 0);
            dgvPermisos.Rows.Add("--Presupuestos", 0, 0);
            dgvPermisos.Rows.Add("Compras", 0, 0);
            dgvPermisos.Rows.Add("--Proveedores", 0, 0);
            dgvPermisos.Rows.Add("--Fabricantes", 0, 0);
            dgvPermisos.Rows.Add("--Pedidos a proveedores", 0, 0);
            // This text also appears in the TPV grid, so it shares a stored record with that row,
            // like the three-dash entries below.
            dgvPermisos.Rows.Add("--Movimiento de mercancia", 0, 0);
            // These texts are also listed in the TPV grid, so both grids share one stored record
            // for each of them.
            dgvPermisos.Rows.Add("---Entrada de Mercancia", 0, 0);
            dgvPermisos.Rows.Add("---Salida de Mercancia", 0, 0);
            dgvPermisos.Rows.Add("---Traspaso de Mercancia", 0, 0);
            dgvPermisos.Rows.Add("---Ejecutar Movimiento", 0, 0);
            dgvPermisos.Rows.Add("---Nueva Operacion", 0, 0);
            dgvPermisos.Rows.Add("---Editar Operacion", 0, 0);
            dgvPermisos.Rows.Add("---Eliminar Operacion", 0, 0);

            dgvPermisos.Rows.Add("Facturacion", 0, 0);
            dgvPermisos.Rows.Add("--Facturas", 0, 0);
            dgvPermisos.Rows.Add("--Lineas Contables", 0, 0);
            dgvPermisos.Rows.Add("--Cuentas y subcuentas", 0, 0);
            dgvPermisos.Rows.Add("--Asientos contables", 0, 0);
            dgvPermisos.Rows.Add("--Modelos hacienda", 0, 0);

            dgvPermisos.Rows.Add("TPV", 0, 0);
            dgvPermisos.Rows.Add("--Abrir TPV", 0, 0);

            dgvPermisos.Rows.Add("Herramientas", 0, 0);
            dgvPermisos.Rows.Add("--Edicion de plantillas", 0, 0);
            dgvPermisos.Rows.Add("Avanzado", 0, 0);
            dgvPermisos.Rows.Add("--Transportistas", 0, 0);
            dgvPermisos.Rows.Add("--Zonas", 0, 0);
            dgvPermisos.Rows.Add("--Paises", 0, 0);
            dgvPermisos.Rows.Add("--Provincias", 0, 0);
            dgvPermisos.Rows.Add("--Localizacion", 0, 0);
            dgvPermisos.Rows.Add("--Monedas", 0, 0);
            dgvPermisos.Rows.Add("--Impuestos", 0, 0);
            dgvPermisos.Rows.Add("--Plantillas", 0, 0);
            // "Diseños" here and "-Diseños" in the TPV grid are different keys, so each has its
            // own record.
            dgvPermisos.Rows.Add("Diseños", 0, 0);
            dgvPermisos.Rows.Add("--Tracking", 0, 0);
        }

        /// <summary>
        /// These are the point-of-sale functions. The texts double as stored keys, so they must
        /// stay exactly as they are written.
        /// </summary>
        private void RellenarPermisosTPV()
        {
            // Single-dash rows are the top level of this grid, and deeper dashes mark nesting
            // below them, as in the back-office grid.
            dgvPermisosTPV.Rows.Add("-Borrar TPV", 0, 0);
            dgvPermisosTPV.Rows.Add("-Nuevo TPV", 0, 0);
            dgvPermisosTPV.Rows.Add("-Editar TPV", 0, 0);
            dgvPermisosTPV.Rows.Add("-Abrir TPV", 0, 0);
            dgvPermisosTPV.Rows.Add("--Descuento manual", 0, 0);
            dgvPermisosTPV.Rows.Add("--Producto manual", 0, 0);
            dgvPermisosTPV.Rows.Add("--Datos de clientes", 0, 0);
            dgvPermisosTPV.Rows.Add("--Crédito de clientes", 0, 0);
            dgvPermisosTPV.Rows.Add("--Vales de descuento", 0, 0);
            dgvPermisosTPV.Rows.Add("--Ticket presupuesto", 0, 0);
            // This row and the next seven are also in the back-office grid and share records with
            // it. "---Generar factura soportada" below exists only in this grid.
            dgvPermisosTPV.Rows.Add("--Movimiento de mercancia", 0, 0);
            dgvPermisosTPV.Rows.Add("---Entrada de Mercancia", 0, 0);
            dgvPermisosTPV.Rows.Add("---Salida de Mercancia", 0, 0);
            dgvPermisosTPV.Rows.Add("---Traspaso de Mercancia", 0, 0);
            dgvPermisosTPV.Rows.Add("---Ejecutar Movimiento", 0, 0);
            dgvPermisosTPV.Rows.Add("---Nueva Operacion", 0, 0);
            dgvPermisosTPV.Rows.Add("---Editar Operacion", 0, 0);
            dgvPermisosTPV.Rows.Add("---Eliminar Operacion", 0, 0);
            dgvPermisosTPV.Rows.Add("---Generar factura soportada", 0, 0);
            dgvPermisosTPV.Rows.Add("--Formas de pago", 0, 0);
            dgvPermisosTPV.Rows.Add("--Opciones generales", 0, 0);
            dgvPermisosTPV.Rows.Add("--Opciones de plantilla", 0, 0);
            dgvPermisosTPV.Rows.Add("--Gestión de vendedores", 0, 0);
            dgvPermisosTPV.Rows.Add("--Gestión de productos", 0, 0);
            dgvPermisosTPV.Rows.Add("-Configurar TPV", 0, 0);
            dgvPermisosTPV.Rows.Add("-Cierre de TPV", 0, 0);
            dgvPermisosTPV.Rows.Add("-Consultar Histórico", 0, 0);
            dgvPermisosTPV.Rows.Add("-Diseños", 0, 0);
        }

        #region "Componentes"
        //Componentes del formulario
        private System.ComponentModel.IContainer components;
        //Panel principal del formulario
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.DataGridView dgvPermisos;
        //Botones del formulario
        private System.Windows.Forms.Button btnGuardar;
        /// <summary>
        /// The three columns of each grid give cell indexes 0, 1 and 2 in this order. The load
        /// event, the save and the change handler all read cells by these positions.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn EMP_FUNCIONALIDAD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn EMP_VER;
        private System.Windows.Forms.DataGridViewCheckBoxColumn EMP_CREAR_EDITAR_BORRAR;
        //El control contenedor de pestañas
        private DevComponents.DotNetBar.SuperTabControl SuperTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanel1;
        /// <summary>
        /// TabErp and TabTpv are shown or hidden in the constructor according to the licence text.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabItem TabErp;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem TabTpv;
        internal System.Windows.Forms.DateTimePicker fecha_actual;
        internal System.Windows.Forms.DateTimePicker fecha_hasta;
        internal System.Windows.Forms.DateTimePicker fecha_desde;
        private System.Windows.Forms.DataGridView dgvPermisosTPV;
        /// <summary>
        /// Same column layout as the back-office grid, so the change handler can copy a tick using
        /// the same column index in both grids.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        #endregion

        #region Limpiar recursos

        //Método para limpiar los recursos
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose. Finalizer calls skip
            // them.
            if (disposing && (components != null))
                components.Dispose();
            // The base form's own disposal runs on both the explicit path and the finalizer path.
            base.Dispose(disposing);
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        ///Método necesario para admitir el Diseñador. No se puede modificar
        ///el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabColorTable superTabColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates1 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable1 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable superTabPanelColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable superTabPanelItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable5 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemColorTable superTabItemColorTable2 = new DevComponents.DotNetBar.Rendering.SuperTabItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabColorStates superTabColorStates2 = new DevComponents.DotNetBar.Rendering.SuperTabColorStates();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable3 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable superTabItemStateColorTable4 = new DevComponents.DotNetBar.Rendering.SuperTabItemStateColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable superTabLinearGradientColorTable7 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalPermisos));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.dgvPermisos = new System.Windows.Forms.DataGridView();
            this.EMP_FUNCIONALIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMP_VER = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EMP_CREAR_EDITAR_BORRAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SuperTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgvPermisosTPV = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TabTpv = new DevComponents.DotNetBar.SuperTabItem();
            this.SuperTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.TabErp = new DevComponents.DotNetBar.SuperTabItem();
            this.fecha_actual = new System.Windows.Forms.DateTimePicker();
            this.fecha_hasta = new System.Windows.Forms.DateTimePicker();
            this.fecha_desde = new System.Windows.Forms.DateTimePicker();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).BeginInit();
            this.SuperTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermisosTPV)).BeginInit();
            this.SuperTabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);            
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(609, 475);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(609, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(536, 445);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "EMP_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // dgvPermisos
            // 
            this.dgvPermisos.AllowUserToAddRows = false;
            this.dgvPermisos.AllowUserToDeleteRows = false;
            this.dgvPermisos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPermisos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EMP_FUNCIONALIDAD,
            this.EMP_VER,
            this.EMP_CREAR_EDITAR_BORRAR});
            this.dgvPermisos.Location = new System.Drawing.Point(3, 3);
            this.dgvPermisos.Name = "dgvPermisos";
            this.dgvPermisos.RowHeadersWidth = 20;
            this.dgvPermisos.Size = new System.Drawing.Size(601, 369);
            this.dgvPermisos.TabIndex = 77;            
            // 
            // EMP_FUNCIONALIDAD
            // 
            this.EMP_FUNCIONALIDAD.HeaderText = "EMP_FUNCIONALIDAD";
            this.EMP_FUNCIONALIDAD.Name = "EMP_FUNCIONALIDAD";
            this.EMP_FUNCIONALIDAD.Width = 250;
            // 
            // EMP_VER
            // 
            this.EMP_VER.HeaderText = "EMP_VER";
            this.EMP_VER.Name = "EMP_VER";
            this.EMP_VER.Width = 85;
            // 
            // EMP_CREAR_EDITAR_BORRAR
            // 
            this.EMP_CREAR_EDITAR_BORRAR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EMP_CREAR_EDITAR_BORRAR.HeaderText = "EMP_CREAR_EDITAR_BORRAR";
            this.EMP_CREAR_EDITAR_BORRAR.Name = "EMP_CREAR_EDITAR_BORRAR";            
            // 
            // SuperTabControl1
            // 
            this.SuperTabControl1.BackColor = System.Drawing.Color.FromArgb(61, 61, 61);
            this.SuperTabControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SuperTabControl1.ControlBox.CloseBox.Name = "";
            this.SuperTabControl1.ControlBox.MenuBox.Name = "";
            this.SuperTabControl1.ControlBox.Name = "";
            this.SuperTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl1.ControlBox.MenuBox,
            this.SuperTabControl1.ControlBox.CloseBox});
            this.SuperTabControl1.Controls.Add(this.superTabControlPanel2);
            this.SuperTabControl1.Controls.Add(this.SuperTabControlPanel1);
            this.SuperTabControl1.Controls.Add(this.fecha_actual);
            this.SuperTabControl1.Controls.Add(this.fecha_hasta);
            this.SuperTabControl1.Controls.Add(this.fecha_desde);
            this.SuperTabControl1.ForeColor = System.Drawing.Color.Black;
            this.SuperTabControl1.Location = new System.Drawing.Point(5, 35);
            this.SuperTabControl1.Name = "SuperTabControl1";
            this.SuperTabControl1.ReorderTabsEnabled = true;
            this.SuperTabControl1.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl1.SelectedTabIndex = 0;
            this.SuperTabControl1.Size = new System.Drawing.Size(609, 409);
            this.SuperTabControl1.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SuperTabControl1.TabIndex = 174;
            this.SuperTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabErp,
            this.TabTpv});            
            superTabLinearGradientColorTable1.GradientAngle = 0;
            superTabColorTable1.Background = superTabLinearGradientColorTable1;
            this.SuperTabControl1.TabStripColor = superTabColorTable1;
            this.SuperTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            this.SuperTabControl1.Text = "SuperTabControl1";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.dgvPermisosTPV);            
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            superTabLinearGradientColorTable2.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable1.Background = superTabLinearGradientColorTable2;
            superTabPanelColorTable1.Default = superTabPanelItemColorTable1;
            this.superTabControlPanel2.PanelColor = superTabPanelColorTable1;
            this.superTabControlPanel2.Size = new System.Drawing.Size(609, 375);
            this.superTabControlPanel2.TabIndex = 48;
            this.superTabControlPanel2.TabItem = this.TabTpv;
            this.superTabControlPanel2.Visible = false;
            // 
            // dgvPermisosTPV
            // 
            this.dgvPermisosTPV.AllowUserToAddRows = false;
            this.dgvPermisosTPV.AllowUserToDeleteRows = false;
            this.dgvPermisosTPV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPermisosTPV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2});
            this.dgvPermisosTPV.Location = new System.Drawing.Point(4, 3);
            this.dgvPermisosTPV.Name = "dgvPermisosTPV";
            this.dgvPermisosTPV.RowHeadersWidth = 20;
            this.dgvPermisosTPV.Size = new System.Drawing.Size(601, 369);
            this.dgvPermisosTPV.TabIndex = 78;            
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "EMP_FUNCIONALIDAD";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 250;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "EMP_VER";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 85;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn2.HeaderText = "EMP_CREAR_EDITAR_BORRAR";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // TabTpv
            // 
            this.TabTpv.AttachedControl = this.superTabControlPanel2;
            this.TabTpv.GlobalItem = false;
            this.TabTpv.Name = "TabTpv";
            this.TabTpv.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Orange;
            superTabLinearGradientColorTable3.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable1.Background = superTabLinearGradientColorTable3;
            superTabItemStateColorTable1.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates1.Normal = superTabItemStateColorTable1;
            superTabLinearGradientColorTable4.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable2.Background = superTabLinearGradientColorTable4;
            superTabItemStateColorTable2.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable2.Text = System.Drawing.Color.White;
            superTabColorStates1.Selected = superTabItemStateColorTable2;
            superTabItemColorTable1.Default = superTabColorStates1;
            this.TabTpv.TabColor = superTabItemColorTable1;
            this.TabTpv.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabTpv.Text = "TPV";
            this.TabTpv.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsque" +
    "da.";
            // 
            // SuperTabControlPanel1
            // 
            this.SuperTabControlPanel1.Controls.Add(this.dgvPermisos);            
            this.SuperTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanel1.Location = new System.Drawing.Point(0, 34);
            this.SuperTabControlPanel1.Name = "SuperTabControlPanel1";
            superTabLinearGradientColorTable5.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))))};
            superTabPanelItemColorTable2.Background = superTabLinearGradientColorTable5;
            superTabPanelColorTable2.Default = superTabPanelItemColorTable2;
            this.SuperTabControlPanel1.PanelColor = superTabPanelColorTable2;
            this.SuperTabControlPanel1.Size = new System.Drawing.Size(609, 375);
            this.SuperTabControlPanel1.TabIndex = 47;
            this.SuperTabControlPanel1.TabItem = this.TabErp;
            this.SuperTabControlPanel1.Visible = false;
            // 
            // TabErp
            // 
            this.TabErp.AttachedControl = this.SuperTabControlPanel1;
            this.TabErp.GlobalItem = false;
            this.TabErp.Name = "TabErp";
            this.TabErp.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Orange;
            superTabLinearGradientColorTable6.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            superTabItemStateColorTable3.Background = superTabLinearGradientColorTable6;
            superTabItemStateColorTable3.Text = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            superTabColorStates2.Normal = superTabItemStateColorTable3;
            superTabLinearGradientColorTable7.Colors = new System.Drawing.Color[] {
        System.Drawing.Color.Chocolate};
            superTabItemStateColorTable4.Background = superTabLinearGradientColorTable7;
            superTabItemStateColorTable4.InnerBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.OuterBorder = System.Drawing.Color.Transparent;
            superTabItemStateColorTable4.Text = System.Drawing.Color.White;
            superTabColorStates2.Selected = superTabItemStateColorTable4;
            superTabItemColorTable2.Default = superTabColorStates2;
            this.TabErp.TabColor = superTabItemColorTable2;
            this.TabErp.TabFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabErp.Text = "ERP";
            this.TabErp.Tooltip = "Resultado principal, listado de productos que coinciden con el criterio de búsque" +
    "da.";
            // 
            // fecha_actual
            // 
            this.fecha_actual.Location = new System.Drawing.Point(141, 230);
            this.fecha_actual.Name = "fecha_actual";
            this.fecha_actual.Size = new System.Drawing.Size(199, 20);
            this.fecha_actual.TabIndex = 46;
            this.fecha_actual.Visible = false;
            // 
            // fecha_hasta
            // 
            this.fecha_hasta.Location = new System.Drawing.Point(142, 207);
            this.fecha_hasta.Name = "fecha_hasta";
            this.fecha_hasta.Size = new System.Drawing.Size(199, 20);
            this.fecha_hasta.TabIndex = 45;
            this.fecha_hasta.Visible = false;
            // 
            // fecha_desde
            // 
            this.fecha_desde.Location = new System.Drawing.Point(142, 181);
            this.fecha_desde.Name = "fecha_desde";
            this.fecha_desde.Size = new System.Drawing.Size(199, 20);
            this.fecha_desde.TabIndex = 44;
            this.fecha_desde.Visible = false;
            // 
            // frmModalPermisos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(619, 485);
            this.Controls.Add(this.SuperTabControl1);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalPermisos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EMP_PERMISOS";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl1)).EndInit();
            this.SuperTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermisosTPV)).EndInit();
            this.SuperTabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
