/*
 * Collects one warehouse's data in a modal form, either for a new warehouse or for an existing one
 * whose id is passed to the constructor, and hands it to CAlmacenes to store. The constructor
 * styles the controls from an XML template, translates them, registers the required fields and
 * fills both check-box trees, and in edit mode loads the warehouse into the controller's DTOs.
 * Load then binds the country, currency, administrator and management-type combos, and Shown
 * copies the loaded DTOs into the controls. That order matters: Shown can only select combo values
 * and tick tree nodes because Load and the constructor filled them first. On save, the controls
 * are copied back into the DTOs and the controller inserts or updates before the form closes with
 * OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Data;
using ValvaVan.Controller.Transporte;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalCrearAlmacen : FormBase
    {
        #region Fields
        /// <summary>
        /// Reads the styling template; each getElemento call picks the section that the later
        /// getColor and getPropiedad calls read from.
        /// </summary>
        private CXml obXml = new CXml();
        private CCurrency obCurrency = new CCurrency();
        private CCountry obCountry = new CCountry();
        /// <summary>
        /// Only its obStateDTO.Id_country is set here, and it must be set before each cargarNombre
        /// call.
        /// </summary>
        private CStates obState = new CStates();
        private CAcceso obAcceso = new CAcceso();
        private CTransportistas obTransportistas = new CTransportistas();
        /// <summary>
        /// Holds every piece of data the form exchanges: the warehouse and address DTOs plus the
        /// shop and carrier lists, loaded by cargarIdToDTO and written by the save handler.
        /// </summary>
        private CAlmacenes obAlmacenes = new CAlmacenes();
        private CMultitienda obMultitienda = new CMultitienda();
        /// <summary>
        /// Set only in the constructor, when an id is given; it picks actualizar over guardar and
        /// makes Shown fill the controls.
        /// </summary>
        private bool blUpdate;
        #endregion

        #region Constructor
        /// <summary>
        /// A null id opens the form for a new warehouse; any other value loads that warehouse
        /// before the form is shown.
        /// </summary>
        public frmModalCrearAlmacen(string strIdWarehouse = null)
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Styling runs before translation, so TranslateForm works on controls whose fonts and
            // colours already come from the template.
            cargarPlantilla();
            TranslateForm(this,TranslationType.Html);
            InitializeValidations();
            // Both trees are filled here rather than in Load, so their nodes already exist when
            // Shown ticks the saved shops and carriers.
            cargarTransportistas();
            cargarMultitienda();
            if (strIdWarehouse != null)
            {
                blUpdate = true;
                // The DTOs are only loaded here; the controls are filled in Shown, after Load has
                // bound the combos whose values must be selected.
                obAlmacenes.cargarIdToDTO(strIdWarehouse);
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Only the reference and the name get validation rules, both marked required and not
        /// empty; every other field can be saved blank.
        /// </summary>
        private void InitializeValidations()
        {
            // The rule travels in the control's Tag, and ViewFieldName is the label given to that
            // field.
            txtReferencia.Tag = new ValidationOperations
            {
                OperationToRealize = ValidationTask.NoEmpty,
                IsRequired = true,
                ViewFieldName = "Referencia"
            };
            // Adding the box to controlsList, which comes from the base form, is what puts it
            // under the rule.
            controlsList.Add(txtReferencia);
            txtNombre.Tag = new ValidationOperations
            {
                OperationToRealize = ValidationTask.NoEmpty,
                IsRequired = true,
                ViewFieldName = "Nombre"
            };
            controlsList.Add(txtNombre);
        }
        /// <summary>
        /// Copies the controls into the controller's DTOs and stores them. Nothing is written if
        /// validation fails, and the form stays open.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            //Valida y establece el objeto de validación
            if (!PerformValidation())
            {
                return;
            }
            // Rebuilds the shop list from the current ticks, replacing any list loaded for an
            // edit.
            CrearObjetosMultitienda();
            // This line and the administrator and management-type lines call ToString on
            // SelectedValue, so each of those combos must hold a selection.
            obAlmacenes.obWarehouseDTO.Id_currency = cmbMoneda.SelectedValue.ToString();
            // A new warehouse gets address id "0"; on an update the id loaded by cargarIdToDTO is
            // kept.
            if (!blUpdate)
                obAlmacenes.obWarehouseDTO.Id_address = "0";
            obAlmacenes.obWarehouseDTO.Id_employee = cmbAdministrador.SelectedValue.ToString();
            obAlmacenes.obWarehouseDTO.Reference = txtReferencia.Text;
            obAlmacenes.obWarehouseDTO.Name = txtNombre.Text;
            // The stored value is the id column of the table built in Load, so "WA", "FIFO" or
            // "LIFO", not the translated text.
            obAlmacenes.obWarehouseDTO.Management_type = cmbTipoAdministracion.SelectedValue.ToString();
            obAlmacenes.obWarehouseDTO.Deleted = "0";
            
            obAlmacenes.obAddressDTO.Id_country = cmbPais.SelectedValue.ToString();
            // Id_state is read only when the state combo is showing with a state chosen; a
            // hidden combo may still hold the states of the country picked before, so "0".
            if(cmbEstado.Visible && cmbEstado.SelectedValue != null)
                obAlmacenes.obAddressDTO.Id_state = cmbEstado.SelectedValue.ToString();
            else
                obAlmacenes.obAddressDTO.Id_state = "0";
            // The address record's person and company fields are not on the form, so they are all
            // filled with the fixed word "warehouse".
            obAlmacenes.obAddressDTO.Alias = "warehouse";
            obAlmacenes.obAddressDTO.Company = "warehouse";
            obAlmacenes.obAddressDTO.Lastname = "warehouse";
            obAlmacenes.obAddressDTO.Firstname = "warehouse";
            obAlmacenes.obAddressDTO.Address1 = txtDireccion.Text;
            obAlmacenes.obAddressDTO.Address2 = txtDireccion2.Text;
            obAlmacenes.obAddressDTO.Postcode = txtCP.Text;
            obAlmacenes.obAddressDTO.City = txtCiudad.Text;
            obAlmacenes.obAddressDTO.Phone = txtTelefono.Text;
            // VAT number and DNI are not asked for and are stored as "0".
            obAlmacenes.obAddressDTO.Vat_number = "0";
            obAlmacenes.obAddressDTO.Dni = "0";
            // Both dates are set to the current time on every save, so an update also rewrites
            // Date_add.
            obAlmacenes.obAddressDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);;
            obAlmacenes.obAddressDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);;
            obAlmacenes.obAddressDTO.Active = "1";
            obAlmacenes.obAddressDTO.Deleted = "0";
            

            // A fresh list each time, so unticking a carrier in edit mode drops it from what is
            // stored.
            obAlmacenes.lstWarehouseCarrierDTO = new List<ps_warehouse_carrierDTO>();
            foreach (TreeNode trnNodoRaiz in trvTransportistas.Nodes)
            {
                if (trnNodoRaiz.Checked)
                {
                    ps_warehouse_carrierDTO obWarehouseCarrierDTO = new ps_warehouse_carrierDTO();
                    // The Tag holds the first column of the carrier summary row, set in
                    // cargarTransportistas.
                    obWarehouseCarrierDTO.Id_carrier = trnNodoRaiz.Tag.ToString();
                    obAlmacenes.lstWarehouseCarrierDTO.Add(obWarehouseCarrierDTO);
                }
            }
            // Which controller call runs depends only on blUpdate; the same DTOs feed both.
            if (blUpdate)
                obAlmacenes.actualizar();
            else
                obAlmacenes.guardar();
            // OK tells the caller that a save ran; cancelling leaves a different result.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
        #region UI Controls
        /// <summary>
        /// Any exception, such as a missing image file or template entry, is shown in a message box
        /// and stops the remaining styling, so later controls keep their designer look; the
        /// constructor still goes on.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                #region Propiedades Form
                // The path is relative, so it is resolved against the process's current directory.
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                #endregion
                #region Propiedades Panel
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                #endregion
                #region Propiedades Panel Titulo
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                #endregion
                #region Propiedades Labels
                // One font, size and pair of colours from the "label" section is applied to every
                // label and to the title bar's label.
                obXml.getElemento("label");
                lblReferencia.BackColor = obXml.getColor("BackColor");
                lblReferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReferencia.ForeColor = obXml.getColor("ForeColor");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                lblTelefono.BackColor = obXml.getColor("BackColor");
                lblTelefono.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTelefono.ForeColor = obXml.getColor("ForeColor");
                lblDireccion.BackColor = obXml.getColor("BackColor");
                lblDireccion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccion.ForeColor = obXml.getColor("ForeColor");
                lblPais.BackColor = obXml.getColor("BackColor");
                lblPais.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPais.ForeColor = obXml.getColor("ForeColor");
                lblDireccion2.BackColor = obXml.getColor("BackColor");
                lblDireccion2.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccion2.ForeColor = obXml.getColor("ForeColor");
                lblEstado.BackColor = obXml.getColor("BackColor");
                lblEstado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEstado.ForeColor = obXml.getColor("ForeColor");
                lblCiudad.BackColor = obXml.getColor("BackColor");
                lblCiudad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCiudad.ForeColor = obXml.getColor("ForeColor");
                lblCp.BackColor = obXml.getColor("BackColor");
                lblCp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCp.ForeColor = obXml.getColor("ForeColor");
                lblMoneda.BackColor = obXml.getColor("BackColor");
                lblMoneda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMoneda.ForeColor = obXml.getColor("ForeColor");
                lblTipoAdmon.BackColor = obXml.getColor("BackColor");
                lblTipoAdmon.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTipoAdmon.ForeColor = obXml.getColor("ForeColor");
                lblAdmon.BackColor = obXml.getColor("BackColor");
                lblAdmon.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAdmon.ForeColor = obXml.getColor("ForeColor");
                lblTransportistas.BackColor = obXml.getColor("BackColor");
                lblTransportistas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTransportistas.ForeColor = obXml.getColor("ForeColor");
                lblMultitienda.BackColor = obXml.getColor("BackColor");
                lblMultitienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMultitienda.ForeColor = obXml.getColor("ForeColor");


                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                #endregion
                #region Propiedades TextBox
                obXml.getElemento("textbox");
                txtReferencia.BackColor = obXml.getColor("BackColor");
                txtReferencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtReferencia.ForeColor = obXml.getColor("ForeColor");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");
                txtTelefono.BackColor = obXml.getColor("BackColor");
                txtTelefono.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTelefono.ForeColor = obXml.getColor("ForeColor");
                txtDireccion.BackColor = obXml.getColor("BackColor");
                txtDireccion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion.ForeColor = obXml.getColor("ForeColor");
                cmbPais.BackColor = obXml.getColor("BackColor");
                cmbPais.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbPais.ForeColor = obXml.getColor("ForeColor");
                txtDireccion2.BackColor = obXml.getColor("BackColor");
                txtDireccion2.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion2.ForeColor = obXml.getColor("ForeColor");
                cmbEstado.BackColor = obXml.getColor("BackColor");
                cmbEstado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbEstado.ForeColor = obXml.getColor("ForeColor");
                txtCiudad.BackColor = obXml.getColor("BackColor");
                txtCiudad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCiudad.ForeColor = obXml.getColor("ForeColor");
                txtCP.BackColor = obXml.getColor("BackColor");
                txtCP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCP.ForeColor = obXml.getColor("ForeColor");
                cmbMoneda.BackColor = obXml.getColor("BackColor");
                cmbMoneda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbMoneda.ForeColor = obXml.getColor("ForeColor");
                cmbTipoAdministracion.BackColor = obXml.getColor("BackColor");
                cmbTipoAdministracion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbTipoAdministracion.ForeColor = obXml.getColor("ForeColor");
                cmbAdministrador.BackColor = obXml.getColor("BackColor");
                cmbAdministrador.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbAdministrador.ForeColor = obXml.getColor("ForeColor");
                trvMultitienda.BackColor = obXml.getColor("BackColor");
                trvMultitienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvMultitienda.ForeColor = obXml.getColor("ForeColor");
                trvTransportistas.BackColor = obXml.getColor("BackColor");
                trvTransportistas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                trvTransportistas.ForeColor = obXml.getColor("ForeColor");
                #endregion
                #region Propiedades Panel Background
                // The same background image file is loaded once for each panel, so each panel gets
                // its own Image; the administrator combo is given one as well.
                obXml.getElemento("panelTextBox");
                cmbAdministrador.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlReferencia.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTelefono.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDireccion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPais.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDireccion2.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEstados.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCiudad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMoneda.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTipoAdministracion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlAdministrador.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The postcode panel is narrower than the others, and its image comes from the
                // "panelNumerico" section instead.
                obXml.getElemento("panelNumerico");
                pnlCp.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion
                #region Propiedades Button
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");

                #endregion

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// The tree is built by CMultitienda; the true argument is passed on to cargarResumenToTree
        /// as it stands.
        /// </summary>
        private void cargarMultitienda()
        {
            obMultitienda.cargarResumenToTree(trvMultitienda,true);
            // Expanded so that every shop node can be seen and ticked.
            trvMultitienda.ExpandAll();
        }
        /// <summary>
        /// Turns the ticks in the shop tree into lstWarehouseShopDTO, one entry per shop id taken
        /// from a child node's Tag; root nodes only group shops.
        /// </summary>
        private void CrearObjetosMultitienda()
        {
            // Becomes true once a root tagged "0" is ticked; roots visited after it add nothing
            // more.
            bool blAllSelected = false;
            obAlmacenes.lstWarehouseShopDTO = new List<ps_warehouse_shopDTO>();
            foreach (TreeNode trnNodoRaiz in trvMultitienda.Nodes)
            {
                if (trnNodoRaiz.Checked)
                {
                    // A ticked root whose Tag is "0" stands for every shop: all children of all
                    // roots are added. With roots X (tag "0", ticked), Y (children 1, 2) and Z
                    // (child 3), the list becomes 1, 2, 3 whatever their own ticks.
                    if (trnNodoRaiz.Tag.ToString() == "0")
                    {
                        foreach (TreeNode trnNodoRoot in trvMultitienda.Nodes)
                        {
                            foreach (TreeNode trnNodoHijo in trnNodoRoot.Nodes)
                            {
                                ps_warehouse_shopDTO obWarehouseShopDTO = new ps_warehouse_shopDTO();
                                obWarehouseShopDTO.Id_shop = trnNodoHijo.Tag.ToString();

                                obAlmacenes.lstWarehouseShopDTO.Add(obWarehouseShopDTO);
                            }
                        }
                        blAllSelected = true;
                    }
                    else
                    {
                        // Any other ticked root adds all of its own children, ticked or not.
                        if (!blAllSelected)
                        {
                            foreach (TreeNode trnNodoHijo in trnNodoRaiz.Nodes)
                            {


                                ps_warehouse_shopDTO obWarehouseShopDTO = new ps_warehouse_shopDTO();
                                obWarehouseShopDTO.Id_shop = trnNodoHijo.Tag.ToString();

                                obAlmacenes.lstWarehouseShopDTO.Add(obWarehouseShopDTO);

                            }
                        }
                    }
                }
                else
                {
                    // An unticked root adds only those of its children that are ticked.
                    if (!blAllSelected)
                    {
                        foreach (TreeNode trnNodoHijo in trnNodoRaiz.Nodes)
                        {
                            if (trnNodoHijo.Checked)
                            {
                                ps_warehouse_shopDTO obWarehouseShopDTO = new ps_warehouse_shopDTO();
                                obWarehouseShopDTO.Id_shop = trnNodoHijo.Tag.ToString();

                                obAlmacenes.lstWarehouseShopDTO.Add(obWarehouseShopDTO);
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds a flat, single-level tree of carriers, with one node per row of the summary
        /// table.
        /// </summary>
        private void cargarTransportistas()
        {
            DataTable dtTransportistas = obTransportistas.cargarResumen();

            foreach (DataRow drDatos in dtTransportistas.Rows)
            {
                TreeNode trnNodo = new TreeNode();
                // The first column of the row becomes the Tag, later read as Id_carrier; the
                // second becomes the text shown.
                trnNodo.Tag = drDatos.ItemArray[0].ToString();
                trnNodo.Text = drDatos.ItemArray[1].ToString();
                trvTransportistas.Nodes.Add(trnNodo);
            }
        }

        #endregion
        #region ComboBox Paises y Estados

        /// <summary>
        /// Binds the combos once the form has loaded. The management types are fixed codes paired
        /// with translated names.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            // Binding the source raises SelectedIndexChanged before ValueMember is set; the
            // handler skips those calls.
            cmbPais.DataSource = obCountry.cargarResumen(true);
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            // Starts from the country kept in the application settings.
            Tools.seleccionarValor(cmbPais, Properties.Settings.Default.strIdCountry);
            // Called by hand: a country already at index 0 fires no SelectedIndexChanged.
            cmbPais_SelectedIndexChanged(null, null);

            cmbMoneda.DataSource = obCurrency.cargarResumen();
            cmbMoneda.DisplayMember = "name";
            cmbMoneda.ValueMember = "id_currency";

            cmbAdministrador.DataSource = obAcceso.CargarResumen();
            cmbAdministrador.DisplayMember = "name";
            cmbAdministrador.ValueMember = "id_employee";

            // Built in code with an id column and a name column, so the combo's value is the code
            // and its text is translated.
            DataTable dtAdministracion = new DataTable();
            dtAdministracion.Columns.Add("id");
            dtAdministracion.Columns.Add("name");
            dtAdministracion.Rows.Add("WA", PerformTranslate("COM_PESO_PROMEDIO", TranslationType.Html, 0));
            dtAdministracion.Rows.Add("FIFO", PerformTranslate("COM_PRIMERO_EN_ENTRAR_PRIMERO_EN_SALIR", TranslationType.Html, 0));
            dtAdministracion.Rows.Add("LIFO", PerformTranslate("COM_ULTIMO_EN_ENTRAR_PRIMERO_EN_SALIR", TranslationType.Html, 0));

            // No value is selected here, so the combo starts on its first row, "WA", unless Shown
            // chooses another.
            cmbTipoAdministracion.DataSource = dtAdministracion;
            cmbTipoAdministracion.DisplayMember = "name";
            cmbTipoAdministracion.ValueMember = "id";
        }
        /// <summary>
        /// Reloads the state list for the chosen country and shows or hides the state combo to
        /// match.
        /// </summary>
        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a DataTable is bound and ValueMember is not set yet, SelectedValue is the
            // DataRowView row itself, so that text is checked for to skip the call.
            if (cmbPais.SelectedValue != null && cmbPais.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                // The country id is put in the state DTO first because cargarNombre reads it from
                // there.
                obState.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                DataTable dtbEstado = obState.cargarNombre();
                // The state combo, its panel and its label are shown only when the country has
                // states. Save reads Visible to decide whether to read Id_state, so a hidden
                // combo saves Id_state "0".
                if (dtbEstado != null && dtbEstado.Rows.Count > 0)
                {
                    cmbEstado.Visible = true;
                    pnlEstados.Visible = true;
                    lblEstado.Visible = true;
                    cmbEstado.DataSource = dtbEstado;
                    cmbEstado.DisplayMember = "name";
                    cmbEstado.ValueMember = "id_state";
                }
                else
                {
                    cmbEstado.Visible = false;
                    pnlEstados.Visible = false;
                    lblEstado.Visible = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Only in edit mode: copies the loaded DTOs into the controls. Shown runs after Load, so
        /// each combo already has the rows that its value is chosen from.
        /// </summary>
        private void frmModalCrearAlmacen_Shown(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                txtReferencia.Text = obAlmacenes.obWarehouseDTO.Reference;
                txtNombre.Text = obAlmacenes.obWarehouseDTO.Name;
                txtTelefono.Text = obAlmacenes.obAddressDTO.Phone;
                txtDireccion.Text = obAlmacenes.obAddressDTO.Address1;
                // Setting another country fires cmbPais_SelectedIndexChanged, which reloads the
                // state list (Load filled it for the one selected); so the state is assigned after.
                if(obAlmacenes.obAddressDTO.Id_country != null)
                    Tools.seleccionarValor(cmbPais, obAlmacenes.obAddressDTO.Id_country);
                else
                    cmbPais.SelectedIndex = 0;
                // The second address line is not tied to any combo, so its place in this order
                // does not matter.
                txtDireccion2.Text = obAlmacenes.obAddressDTO.Address2;
                // This runs after the country has been set, so it picks from the states of the
                // saved country.
                Tools.seleccionarValor(cmbEstado, obAlmacenes.obAddressDTO.Id_state);
                txtCiudad.Text = obAlmacenes.obAddressDTO.City;
                txtCP.Text = obAlmacenes.obAddressDTO.Postcode;
                Tools.seleccionarValor(cmbMoneda, obAlmacenes.obWarehouseDTO.Id_currency);
                Tools.seleccionarValor(cmbAdministrador, obAlmacenes.obWarehouseDTO.Id_employee);
                // Set directly against the "id" column of the table built in Load.
                cmbTipoAdministracion.SelectedValue = obAlmacenes.obWarehouseDTO.Management_type;
                // Only child nodes are ticked from the saved shop ids; root nodes stay unticked,
                // so a later save reads them back through their ticked children.
                foreach (TreeNode trnNodoRaiz in trvMultitienda.Nodes)
                {
                    foreach (TreeNode trnNodoHijo in trnNodoRaiz.Nodes)
                    {
                        // Each shop node's Tag is looked up in the loaded list; a node whose id is
                        // not in the list stays unticked.
                        if (obAlmacenes.lstWarehouseShopDTO.Find(obj => obj.Id_shop == trnNodoHijo.Tag.ToString()) != null)
                            trnNodoHijo.Checked = true;
                    }
                }
                // Carriers are root nodes, matched on Tag against the loaded carrier ids in the
                // same way.
                foreach (TreeNode trnNodo in trvTransportistas.Nodes)
                {
                    if (obAlmacenes.lstWarehouseCarrierDTO.Find(obj => obj.Id_carrier == trnNodo.Tag.ToString()) != null)
                        trnNodo.Checked = true;
                }
            }
        }

        /// <summary>
        /// Closes without touching the DTOs or setting DialogResult, so nothing is stored and the
        /// caller does not get OK.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
