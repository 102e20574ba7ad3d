/*
 * Creates or edits a customer address in a modal form, choosing the mode by constructor: no
 * argument lets the user pick the customer from the grid, an int fixes the customer and hides the
 * grid, and a string loads an existing address and switches to update mode. Load fills the country
 * list and, in update mode, copies the loaded address into the fields; Shown then loads the
 * customer grid, selects the matching row and sets country and state. Saving runs the field
 * validators in order, copies every field into obDirecciones.obAddressDTO through rellenarDTO,
 * then calls guardar or actualizar and closes with OK. The DTO, blUpdate, intIdCliente and
 * dtbClientes are the state these steps share.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Localizacion;
using ValvaVan.AppResources.Validations;
using System.Runtime.InteropServices;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Clientes
{
    public partial class frmModalCrearDireccion : FormBase
    {
        /// <summary>
        /// Supplies the customer grid data in Shown and, when a customer id is fixed, the company
        /// and names prefilled in Load.
        /// </summary>
        private CClientes obClientes = new CClientes(true);
        /// <summary>
        /// Its obAddressDTO is the one record the form works on: constructors seed it, Load reads
        /// it into the fields, rellenarDTO writes the fields back, and guardar or actualizar
        /// persist it.
        /// </summary>
        private CDirecciones obDirecciones = new CDirecciones();
        /// <summary>
        /// The states list comes from cargarNombre after obStateDTO.Id_country is set, so the
        /// country id must be assigned before each call.
        /// </summary>
        private CStates obEstados = new CStates();
        private CCountry obPaises = new CCountry();
        /// <summary>
        /// Read only in cargarPlantilla, where getElemento picks a section and the following
        /// getColor and getPropiedad calls read from that section.
        /// </summary>
        private CXml obXml = new CXml();

        public Controller.TPV.LineaTicket obLineaTicket;

        /// <summary>
        /// True only when the string constructor loaded an existing address; it picks actualizar
        /// over guardar, keeps Date_add untouched and skips the customer prefill in Load.
        /// </summary>
        private bool blUpdate;
        /// <summary>
        /// Full customer table loaded in Shown; the filter always searches from it and clearing the
        /// filter rebinds it.
        /// </summary>
        private DataTable dtbClientes;
        /// <summary>
        /// Set only by the int constructor; a value above zero makes Shown select that customer's
        /// row.
        /// </summary>
        private int intIdCliente;

        /// <summary>
        /// Permite que el formulario aparezca delante de los demás.
        /// </summary>
        /// <param name="hwnd"></param>
        /// <returns></returns>
        [DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// Create mode with the grid visible, so the customer is taken from the selected grid row
        /// when saving.
        /// </summary>
        public frmModalCrearDireccion()
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Runs after InitializeComponent so the template's colours, fonts and images replace
            // the designer values rather than being overwritten by them.
            cargarPlantilla();

            TranslateForm(this);
        }

        /// <summary>
        /// Create mode for a known customer: the grid and filter are hidden and the customer id
        /// goes straight into the DTO.
        /// </summary>
        public frmModalCrearDireccion(int intId)
        {
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();

            TranslateForm(this);

            intIdCliente = intId;
            // A non-empty Id_customer makes Load prefill company and names from this customer, and
            // because it is not "0" or null rellenarDTO never reads the hidden grid.
            obDirecciones.obAddressDTO.Id_customer = intId.ToString();           

            dgvClientes.Visible = false;
            pnlFiltro.Visible = false;
            lblFiltro.Visible = false;
            // The form has no border, so Height equals the client height of 689 and becomes 439,
            // while the panel goes from 679 to 429; bottom-anchored fields move up 250, so
            // pnlAlias at 294 lands at 44, just under the 24-pixel title bar.
            this.Height -= 250;
            pnlPrincipal.Height -= 250;
        }

        /// <summary>
        /// Edit mode: the address with this id is loaded into the DTO, and the grid is hidden and
        /// the form shrunk as in the int constructor.
        /// </summary>
        public frmModalCrearDireccion(string strId)
        {
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();

            TranslateForm(this);

            blUpdate = true;
            obDirecciones.cargarIdDireccionToDTO(strId);

            dgvClientes.Visible = false;
            pnlFiltro.Visible = false;
            lblFiltro.Visible = false;
            this.Height -= 250;
            pnlPrincipal.Height -= 250;
        }


        /// <summary>
        /// Guardar el formulario.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {

            // Each validator returns true on an invalid field after showing its own message, and
            // || stops at the first true, so only the first failing field in this order is
            // reported and nothing is saved.
            if (TxtAlias_Validating() ||
                TxtNombre_Validating() ||
                TxtApellidos_Validating() ||
                TxtNombreEmpresa_Validating()  ||
                TxtDireccion_Validating() ||
                TxtCodPos_Validating() ||
                TxtCiudad_TextChanged())
                return;

            // rellenarDTO throws with a translated message when no customer is selected, and a
            // null country SelectedValue throws on ToString; either way the catch shows the
            // message and the form stays open.
            try
            {
                rellenarDTO();

                if (!blUpdate)
                {
                    // When guardar returns false the form stays open with the entered data and
                    // nothing is shown here.
                    if (obDirecciones.guardar())
                    {
                        // DialogResult OK tells the caller the address was stored before Dispose
                        // closes the form.
                        DialogResult = DialogResult.OK;
                        this.Dispose();
                    }
                }
                else
                {
                    if (obDirecciones.actualizar())
                    {
                        DialogResult = DialogResult.OK;
                        this.Dispose();
                    }
                }
            }
            catch (Exception Exe)
            {
                MessageBox.Show(Exe.Message);
            }
        }

        /// <summary>
        /// Guardar el formulario y recoger los datos de la ventana direccion que aparece.
        /// </summary>
        private void btnGuardarYDireccion_Click(object sender, EventArgs e)
        {
            // Raises btnGuardar's Click so the same validation and save path runs; PerformClick
            // does nothing if the button cannot be selected.
            btnGuardar.PerformClick();
        }

        /// <summary>
        /// Cargar la plantilla XML.
        /// </summary>
        private void cargarPlantilla()
        {
            // Every block below must stay after its getElemento call, since that call changes the
            // section the following reads come from. Any exception stops styling at that point,
            // leaves the remaining controls with their designer look and shows the message.
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // Replaces the icon loaded from the form's resources by the designer.
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblAlias.BackColor = obXml.getColor("BackColor");
                // Fonts take name and size from the template but are always built bold, whatever
                // the template says.
                lblAlias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlias.ForeColor = obXml.getColor("ForeColor");

                lblCiudad.BackColor = obXml.getColor("BackColor");
                lblCiudad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCiudad.ForeColor = obXml.getColor("ForeColor");

                lblPais.BackColor = obXml.getColor("BackColor");
                lblPais.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPais.ForeColor = obXml.getColor("ForeColor");

                lblAlias.BackColor = obXml.getColor("BackColor");
                lblAlias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlias.ForeColor = obXml.getColor("ForeColor");

                lblEstado.BackColor = obXml.getColor("BackColor");
                lblEstado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEstado.ForeColor = obXml.getColor("ForeColor");

                lblTelefono.BackColor = obXml.getColor("BackColor");
                lblTelefono.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTelefono.ForeColor = obXml.getColor("ForeColor");

                lblTelefonoMovil.BackColor = obXml.getColor("BackColor");
                lblTelefonoMovil.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTelefonoMovil.ForeColor = obXml.getColor("ForeColor");

                lblOtros.BackColor = obXml.getColor("BackColor");
                lblOtros.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblOtros.ForeColor = obXml.getColor("ForeColor");

                lblDireccion.BackColor = obXml.getColor("BackColor");
                lblDireccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccion.ForeColor = obXml.getColor("ForeColor");

                lblVat.BackColor = obXml.getColor("BackColor");
                lblVat.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVat.ForeColor = obXml.getColor("ForeColor");

                lblDni.BackColor = obXml.getColor("BackColor");
                lblDni.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDni.ForeColor = obXml.getColor("ForeColor");

                lblApellidos.BackColor = obXml.getColor("BackColor");
                lblApellidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblApellidos.ForeColor = obXml.getColor("ForeColor");

                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblNombreEmpresa.BackColor = obXml.getColor("BackColor");
                lblNombreEmpresa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombreEmpresa.ForeColor = obXml.getColor("ForeColor");

                lblCodPos.BackColor = obXml.getColor("BackColor");
                lblCodPos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCodPos.ForeColor = obXml.getColor("ForeColor");

                // The title bar's inner label is styled from the label section, like the field
                // labels.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                lblFiltro.BackColor = obXml.getColor("BackColor");
                lblFiltro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFiltro.ForeColor = obXml.getColor("ForeColor");


                // From here the textbox section applies, to the text boxes and also to both combo
                // boxes.
                obXml.getElemento("textbox");
                txtFiltro.BackColor = obXml.getColor("BackColor");
                txtFiltro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtFiltro.ForeColor = obXml.getColor("ForeColor");

                txtAlias.BackColor = obXml.getColor("BackColor");
                txtAlias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtAlias.ForeColor = obXml.getColor("ForeColor");

                txtDireccion.BackColor = obXml.getColor("BackColor");
                txtDireccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion.ForeColor = obXml.getColor("ForeColor");

                txtVat.BackColor = obXml.getColor("BackColor");
                txtVat.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtVat.ForeColor = obXml.getColor("ForeColor");

                txtDni.BackColor = obXml.getColor("BackColor");
                txtDni.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDni.ForeColor = obXml.getColor("ForeColor");

                txtApellidos.BackColor = obXml.getColor("BackColor");
                txtApellidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtApellidos.ForeColor = obXml.getColor("ForeColor");

                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                txtCodPos.BackColor = obXml.getColor("BackColor");
                txtCodPos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCodPos.ForeColor = obXml.getColor("ForeColor");

                txtNombreEmpresa.BackColor = obXml.getColor("BackColor");
                txtNombreEmpresa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombreEmpresa.ForeColor = obXml.getColor("ForeColor");

                txtDireccion2.BackColor = obXml.getColor("BackColor");
                txtDireccion2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtDireccion2.ForeColor = obXml.getColor("ForeColor");

                txtCiudad.BackColor = obXml.getColor("BackColor");
                txtCiudad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCiudad.ForeColor = obXml.getColor("ForeColor");

                txtTelefono.BackColor = obXml.getColor("BackColor");
                txtTelefono.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTelefono.ForeColor = obXml.getColor("ForeColor");

                txtTelefonoMovil.BackColor = obXml.getColor("BackColor");
                txtTelefonoMovil.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTelefonoMovil.ForeColor = obXml.getColor("ForeColor");

                txtOtros.BackColor = obXml.getColor("BackColor");
                txtOtros.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtOtros.ForeColor = obXml.getColor("ForeColor");

                cmbPais.BackColor = obXml.getColor("BackColor");
                cmbPais.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbPais.ForeColor = obXml.getColor("ForeColor");

                cmbEstado.BackColor = obXml.getColor("BackColor");
                cmbEstado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbEstado.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Each Image.FromFile call loads its own image from the path given by the
                // template; a missing file throws FileNotFoundException and ends the styling
                // through the catch.
                pnlAlias.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDireccion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlVat.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDni.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlApellidos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNombreEmpresa.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCodPos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCiudad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTelefono.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTelefonoMovil.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEstados.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPais.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFiltro.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelDireccion");
                // pnlDireccion already got the panelTextBox image above; this later assignment
                // from panelDireccion is the one that stays.
                pnlDireccion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDireccion2.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelDireccionMayor");
                // pnlOtros, the 78-pixel-high panel around the multiline text box, takes its image
                // from its own section.
                pnlOtros.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception Exe)
            {
                MessageBox.Show(Exe.Message);
            }
        }

        /// <summary>
        /// Al seleccionar un país, busco entre sus estados.
        /// </summary>
        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The isDecimal check passes only numeric country ids, which holds because Load sets
            // ValueMember before binding the list. For a country with states, cmbEstado gets rows
            // and a selection and is shown; for one with none, the list is empty, SelectedValue is
            // null, both controls are hidden and rellenarDTO later stores Id_state "0".
            if (cmbPais.SelectedValue != null && CValidations.isDecimal(cmbPais.SelectedValue.ToString()))
            {
                obEstados.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                cmbEstado.DataSource = obEstados.cargarNombre();

                // DisplayMember and ValueMember are not yet set at this check, so SelectedValue is
                // the selected row itself and is non-null only when the bound list has at least
                // one row.
                if (cmbEstado.SelectedValue != null)
                {
                    lblEstado.Visible = true;
                    pnlEstados.Visible = true;
                    cmbEstado.DisplayMember = "name";
                    cmbEstado.ValueMember = "id_state";

                }
                else
                {
                    lblEstado.Visible = false;
                    pnlEstados.Visible = false;
                }
            }
            else
            {
                lblEstado.Visible = false;
                pnlEstados.Visible = false;
            }
        }

        /// <summary>
        /// Cuando se produzca un evento de click de celda, cambiamos el color de la fila seleccionada.
        /// </summary>
        private void dgvClientes_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1, which the guard skips; selecting the row
            // makes it the one rellenarDTO reads through SelectedRows[0].
            if (e.RowIndex >= 0)
            {
                dgvClientes.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Cargamos los clientes.
        /// </summary>
        private void frmModalCrearDireccion_Shown(System.Object sender, System.EventArgs e)
        {
            // The designer sets TopMost so the form opens above its owner; clearing it and calling
            // SetForegroundWindow keeps it in front once without pinning it above every other
            // window.
            TopMost = false;
            SetForegroundWindow(this.Handle);
            this.Refresh();

            this.Cursor = Cursors.WaitCursor;
            // Loading can take a while, so the wait cursor is shown until the table is bound; shop
            // group and shop ids come from application settings.
            dtbClientes = obClientes.cargarResumen(Properties.Settings.Default.intIdShopGroup, Properties.Settings.Default.intIdShop, "");
            dgvClientes.DataSource = dtbClientes;
            this.Refresh();
            this.Cursor = Cursors.Default;

            // Only the row whose dgcId matches the DTO's Id_customer stays selected, because
            // ClearSelection runs before it is marked; with no match the selection is not cleared.
            if (blUpdate || intIdCliente > 0)
            {
                foreach (DataGridViewRow row in dgvClientes.Rows)
                {
                    if (row.Cells["dgcId"].Value.ToString() == obDirecciones.obAddressDTO.Id_customer)
                    {
                        dgvClientes.ClearSelection();
                        row.Selected = true;
                    }
                }

                this.Refresh();
            }

            // In edit mode the country is selected, its states reloaded and the saved state
            // selected; "0" and empty both mean no state, matching what rellenarDTO stores.
            if (blUpdate)
            {
                Tools.seleccionarValor(cmbPais, obDirecciones.obAddressDTO.Id_country);

                if (!string.IsNullOrEmpty(obDirecciones.obAddressDTO.Id_state) && (obDirecciones.obAddressDTO.Id_state != "0"))
                {
                    if (cmbPais.SelectedValue != null && CValidations.isDecimal(cmbPais.SelectedValue.ToString()))
                    {
                        obEstados.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                        cmbEstado.DataSource = obEstados.cargarNombre();

                        if (cmbEstado.SelectedValue != null)
                        {
                            lblEstado.Visible = true;
                            pnlEstados.Visible = true;
                            cmbEstado.DisplayMember = "name";
                            cmbEstado.ValueMember = "id_state";
                        }
                        else
                        {
                            lblEstado.Visible = false;
                            pnlEstados.Visible = false;
                        }
                    }
                    else
                    {
                        lblEstado.Visible = false;
                        pnlEstados.Visible = false;
                    }

                    try
                    {
                        // An exception while selecting the saved state is ignored, leaving the
                        // state combo on whatever it shows.
                        Tools.seleccionarValor(cmbEstado, obDirecciones.obAddressDTO.Id_state);
                    }
                    catch (Exception) { }
                }
            }

            if (!blUpdate)
            {
                // New addresses start on the country id stored under PS_COUNTRY_DEFAULT in the
                // configuration.
                Tools.seleccionarValor(cmbPais, new CConfiguration().getValue("PS_COUNTRY_DEFAULT"));
            }
        }

        /// <summary>
        /// Rellenar el Form con las cosas básicas.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            // Runs before Shown. Only the int constructor gives a customer id in create mode; for
            // example, new frmModalCrearDireccion(42) prefills company, first name and last name
            // from customer 42, which the user can still edit.
            if (!string.IsNullOrEmpty(obDirecciones.obAddressDTO.Id_customer) && !blUpdate)
            {
                obClientes.cargarIdToDTO(obDirecciones.obAddressDTO.Id_customer);

                txtNombreEmpresa.Text = obClientes.obCustomerDTO.Company;
                txtNombre.Text = obClientes.obCustomerDTO.Firstname;
                txtApellidos.Text = obClientes.obCustomerDTO.Lastname;
            }

            // DisplayMember and ValueMember are set before DataSource, so the SelectedIndexChanged
            // raised by binding already sees id_country values and passes the numeric check.
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            cmbPais.DataSource = obPaises.cargarResumen(false);

            if (blUpdate)
            {
                // State selection here and again in Shown relies on the state list the country
                // change loaded; a failure is ignored.
                Tools.seleccionarValor(cmbPais, obDirecciones.obAddressDTO.Id_country);
                this.Refresh();

                if (!string.IsNullOrEmpty(obDirecciones.obAddressDTO.Id_state) && (obDirecciones.obAddressDTO.Id_state != "0"))
                {
                    try
                    {
                        Tools.seleccionarValor(cmbEstado, obDirecciones.obAddressDTO.Id_state);
                    }
                    catch (Exception) { }
                }

                txtAlias.Text = obDirecciones.obAddressDTO.Alias;
                txtNombreEmpresa.Text = obDirecciones.obAddressDTO.Company;
                txtNombre.Text = obDirecciones.obAddressDTO.Firstname;
                txtApellidos.Text = obDirecciones.obAddressDTO.Lastname;
                txtDireccion.Text = obDirecciones.obAddressDTO.Address1;
                txtDireccion2.Text = obDirecciones.obAddressDTO.Address2;
                txtCodPos.Text = obDirecciones.obAddressDTO.Postcode;
                txtCiudad.Text = obDirecciones.obAddressDTO.City;
                txtOtros.Text = obDirecciones.obAddressDTO.Other;
                txtTelefono.Text = obDirecciones.obAddressDTO.Phone;
                txtTelefonoMovil.Text = obDirecciones.obAddressDTO.Phone_mobile;
                txtVat.Text = obDirecciones.obAddressDTO.Vat_number;
                txtDni.Text = obDirecciones.obAddressDTO.Dni;
                // Marks the edited record active and not deleted; rellenarDTO sets the same values
                // again on save.
                obDirecciones.obAddressDTO.Active = "1";
                obDirecciones.obAddressDTO.Deleted = "0";
            }
        }

        /// <summary>
        /// Copies the form into obAddressDTO just before guardar or actualizar. Country and state
        /// are set first, so a missing customer throws after those but before any text is copied,
        /// and btnGuardar_Click shows the translated message.
        /// </summary>
        private void rellenarDTO()
        {
            obDirecciones.obAddressDTO.Id_country = cmbPais.SelectedValue.ToString();

            // Both checks are needed: an empty state list leaves SelectedValue null and Items
            // empty, and either case stores "0", as for a country with no states.
            if (cmbEstado.SelectedValue != null && cmbEstado.Items.Count > 0)
                obDirecciones.obAddressDTO.Id_state = cmbEstado.SelectedValue.ToString();
            else
                obDirecciones.obAddressDTO.Id_state = "0";


            // "0" or null means no customer has been fixed yet, so only then is the grid selection
            // used; in edit mode and in the int constructor the stored customer is kept.
            if (obDirecciones.obAddressDTO.Id_customer == "0" || obDirecciones.obAddressDTO.Id_customer == null)
            {
                if (dgvClientes.SelectedRows.Count > 0)
                {
                    obDirecciones.obAddressDTO.Id_customer = dgvClientes.SelectedRows[0].Cells["dgcId"].Value.ToString();
                }
                else
                {
                    throw new Exception(PerformTranslate("CLI_PRIMERO_DEBE_SELECCIONAR_UN_CLIENTE"));
                }
            }


            // These ids are always saved as "0" for addresses created or edited here.
            obDirecciones.obAddressDTO.Id_manufacturer = "0";
            obDirecciones.obAddressDTO.Id_supplier = "0";
            obDirecciones.obAddressDTO.Id_warehouse = "0";
            obDirecciones.obAddressDTO.Alias = txtAlias.Text;
            obDirecciones.obAddressDTO.Company = txtNombreEmpresa.Text;
            obDirecciones.obAddressDTO.Firstname = txtNombre.Text;
            obDirecciones.obAddressDTO.Lastname = txtApellidos.Text;
            obDirecciones.obAddressDTO.Address1 = txtDireccion.Text;
            obDirecciones.obAddressDTO.Address2 = txtDireccion2.Text;
            obDirecciones.obAddressDTO.Postcode = txtCodPos.Text;
            obDirecciones.obAddressDTO.City = txtCiudad.Text;
            obDirecciones.obAddressDTO.Other = txtOtros.Text;
            obDirecciones.obAddressDTO.Phone = txtTelefono.Text;
            obDirecciones.obAddressDTO.Phone_mobile = txtTelefonoMovil.Text;
            obDirecciones.obAddressDTO.Vat_number = txtVat.Text;
            obDirecciones.obAddressDTO.Dni = txtDni.Text;

            // Date_add is written only on create, so an update keeps the creation time loaded with
            // the address; Date_upd gets the current local time on every save.
            if (!blUpdate)
            {
                obDirecciones.obAddressDTO.Date_add = CTime.toMysqlDateTime(System.DateTime.Now);
            }

            obDirecciones.obAddressDTO.Date_upd = CTime.toMysqlDateTime(System.DateTime.Now);
            obDirecciones.obAddressDTO.Active = "1";
            obDirecciones.obAddressDTO.Deleted = "0";

        }

        /// <summary>
        /// Buscador dinámico.
        /// </summary>
        private void txtFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filtering runs only on Enter with a non-empty box. The full table is rebound first
            // so each search covers every customer, not the previous result.
            if (e.KeyChar == Convert.ToChar(Keys.Return) && txtFiltro.TextLength > 0)
            {
                dgvClientes.DataSource = dtbClientes;

                // Null cells become empty strings, and names and mail are upper-cased on both
                // sides, so the match ignores case; the id is compared against the upper-cased
                // filter as it is. The combined name check also matches across the two columns:
                // filter "ana lo" becomes "ANA LO", which is found in "ANA LÓPEZ" built from "Ana"
                // and "López" though neither column holds it alone.
                var lstDataGridView = (from item in dgvClientes.Rows.Cast<DataGridViewRow>()
                                       let apellidos = Convert.ToString(item.Cells["dgcApellidos"].Value ?? string.Empty)
                                       let id = Convert.ToString(item.Cells["dgcId"].Value ?? string.Empty)
                                       let nombre = Convert.ToString(item.Cells["dgcNombre"].Value ?? string.Empty)
                                       let mail = Convert.ToString(item.Cells["dgcMail"].Value ?? string.Empty)
                                       where id.Contains(txtFiltro.Text.ToUpper()) ||
                                                nombre.ToUpper().Contains(txtFiltro.Text.ToUpper()) ||
                                                apellidos.ToUpper().Contains(txtFiltro.Text.ToUpper()) ||
                                                (nombre + " " + apellidos).ToUpper().Contains(txtFiltro.Text.ToUpper()) ||
                                                mail.ToUpper().Contains(txtFiltro.Text.ToUpper())
                                       select item).ToList();

                // The matching grid rows are turned back into a table, with dtbClientes passed
                // along, and bound in place of the full list.
                dgvClientes.DataSource = COperations.ConvertToDatatable(lstDataGridView, dtbClientes);
            }
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box restores the full list at once; typing text does not filter until
            // Enter is pressed.
            if (txtFiltro.Text.Length == 0)
                dgvClientes.DataSource = dtbClientes;
        }

        /// <summary>
        /// Returns true when the alias is invalid, which stops the save in btnGuardar_Click. The
        /// message joins the translated field name, the translated INVALID_CHARACTER text and the
        /// raw character list.
        /// </summary>
        private bool TxtAlias_Validating()
        {
            string strCharacter = "<>;=#{}";
            bool blIsValidating = false;

            if (!Tools.field_validation(true, strCharacter, txtAlias.Text))
            {
                blIsValidating = true;
                MessageBox.Show(PerformTranslate("CLI_ALIAS_DIRECCION") + ": " + PerformTranslate("INVALID_CHARACTER") + ": " + strCharacter);
            }

            return blIsValidating;

        }

        private bool TxtNombre_Validating()
        {
            // Same list as for last names; unlike the alias list it also includes digits and more
            // punctuation.
            string strCharacter = "0123456789!<>,;?=+()@#\"{}$%:";
            bool blIsValidating = false;

            if (!Tools.field_validation(true, strCharacter, txtNombre.Text))
            {
                blIsValidating = true;
                MessageBox.Show(PerformTranslate("CLI_NOMBRE") + ": " + PerformTranslate("INVALID_CHARACTER") + ": " + strCharacter);
            }

            return blIsValidating;
        }

        private bool TxtApellidos_Validating()
        {
            string strCharacter = "0123456789!<>,;?=+()@#\"{}$%:";
            bool blIsValidating = false;

            if (!Tools.field_validation(true, strCharacter, txtApellidos.Text))
            {
                blIsValidating = true;
                MessageBox.Show(PerformTranslate("CLI_APELLIDOS") + ": " + PerformTranslate("INVALID_CHARACTER") + ": " + strCharacter);
            }

            return blIsValidating;
        }

        private bool TxtNombreEmpresa_Validating()
        {
            string strCharacter = "<>;=#{}";
            bool blIsValidating = false;

            // The only validator here that passes false as the first argument of
            // Tools.field_validation; the rest pass true.
            if (!Tools.field_validation(false, strCharacter, txtNombreEmpresa.Text))
            {
                blIsValidating = true;
                MessageBox.Show(PerformTranslate("CLI_EMPRESA") + ": " + PerformTranslate("INVALID_CHARACTER") + ": " + strCharacter);
            }

            return blIsValidating;
        }

        private bool TxtDireccion_Validating()
        {
            string strCharacter = "";
            bool blIsValidating = false;

            // Same true-means-invalid pattern; a true result stops the save before rellenarDTO
            // runs.
            if (!Tools.field_validation(true, strCharacter, txtDireccion.Text))
            {
                blIsValidating = true;
                MessageBox.Show(PerformTranslate("CLI_DIRECCION") + ": " + PerformTranslate("INVALID_CHARACTER") + ": " + strCharacter);
            }

            return blIsValidating;
        }

        /// <summary>
        /// Despite its name it is called from btnGuardar_Click as a validator, not as an event
        /// handler, and returns true when the city is invalid.
        /// </summary>
        private bool TxtCiudad_TextChanged()
        {
            string strCharacter = "";
            bool blIsValidating = false;

            if (!Tools.field_validation(true, strCharacter, txtCiudad.Text))
            {
                blIsValidating = true;
                MessageBox.Show(PerformTranslate("CLI_CIUDAD") + ": " + PerformTranslate("INVALID_CHARACTER") + ": " + strCharacter);
            }

            return blIsValidating;
        }

        private bool TxtCodPos_Validating()
        {
            string strCharacter = "";
            bool blIsValidating = false;

            // Checked after the address and before the city, so a bad postcode is reported ahead
            // of a bad city.
            if (!Tools.field_validation(true, strCharacter, txtCodPos.Text))
            {
                blIsValidating = true;
                MessageBox.Show(PerformTranslate("CLI_CODIGO_POSTAL") + ": " + PerformTranslate("INVALID_CHARACTER") + ": " + strCharacter);
            }

            return blIsValidating;
        
        }

        /// <summary>
        /// Returns false, which by this form's convention means the field has no error.
        /// </summary>
        private bool TxtVAT_Validation()
        {
            return false;
        }
    }
}
