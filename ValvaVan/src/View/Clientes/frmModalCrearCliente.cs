using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Clientes
{
    /// <summary>
    /// Creates or edits a customer with its default group and first address. After OK the
    /// callers read id_customer, nombreCliente and id_default_group.
    /// </summary>
    public partial class frmModalCrearCliente : FormBase
    {
        public string id_customer;
        public string nombreCliente;
        public string id_default_group;

        private CClientes obClientes = new CClientes(true);
        private CDirecciones obDirecciones = new CDirecciones();
        private CCountry obCountry = new CCountry();
        private CStates obState = new CStates();
        private bool blUpdate;
        private bool blTPV;
        private bool blTieneDireccion;

        public frmModalCrearCliente()
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate("CLI_CREAR_CLIENTE");
        }

        public frmModalCrearCliente(string strId) : this()
        {
            blUpdate = true;
            obClientes.cargarIdToDTO(strId);
            obDirecciones.cargarFirstIdClienteToDTO(strId);
            blTieneDireccion = !string.IsNullOrEmpty(obDirecciones.obAddressDTO.Id_address) && obDirecciones.obAddressDTO.Id_customer == strId;
            Text = PerformTranslate("CLI_ACTUALIZAR_CLIENTE"); // MetroBar copies the form's text into its label at Load
            btnCuentasBancarias.Visible = true;
        }

        public frmModalCrearCliente(bool tpv) : this()
        {
            blTPV = tpv;
            TopMost = tpv;
        }


        /// <summary>Copy of a table with text columns, so the combos can be set by id as text whatever the column type.</summary>
        private static DataTable comoTexto(DataTable dt)
        {
            DataTable t = new DataTable();
            if (dt == null) return t;
            foreach (DataColumn c in dt.Columns) t.Columns.Add(c.ColumnName, typeof(string));
            foreach (DataRow r in dt.Rows) t.Rows.Add(Array.ConvertAll(r.ItemArray, v => v == DBNull.Value ? null : Convert.ToString(v)));
            return t;
        }
        private void frmModalCrearCliente_Load(object sender, EventArgs e)
        {
            cmbSexo.Items.AddRange(new object[] { "-", PerformTranslate("CLI_MASCULINO"), PerformTranslate("CLI_FEMENINO") });
            cmbSexo.SelectedIndex = 0;
            cmbGrupo.DataSource = comoTexto(new CConsultasManuales().consultar("SELECT g.`id_group`, l.`name` FROM `" + Settings.Default.strBDPrefix + "group` g INNER JOIN `" + Settings.Default.strBDPrefix
                + "group_lang` l ON l.`id_group` = g.`id_group` AND l.`id_lang` = :p0 ORDER BY g.`id_group`", Settings.Default.strIdLang));
            cmbGrupo.DisplayMember = "name";
            cmbGrupo.ValueMember = "id_group";
            cmbPais.DataSource = comoTexto(obCountry.cargarResumen(true));
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            cmbPais.SelectedValue = Settings.Default.strIdCountry;
            if (cmbPais.SelectedIndex == -1 && cmbPais.Items.Count > 0) cmbPais.SelectedIndex = 0;
            cmbPais_SelectedIndexChanged(null, null);

            if (blUpdate)
            {
                ps_customerDTO c = obClientes.obCustomerDTO;
                int genero;
                cmbSexo.SelectedIndex = int.TryParse(c.Id_gender, out genero) && genero >= 0 && genero <= 2 ? genero : 0;
                txtNombre.Text = c.Firstname;
                txtApellidos.Text = c.Lastname;
                txtEmail.Text = c.Email;
                txtEmpresa.Text = c.Company;
                DateTime fecha;
                if (DateTime.TryParse(c.Birthday, out fecha) && fecha > dtpFechaNacimiento.MinDate) { dtpFechaNacimiento.Value = fecha; dtpFechaNacimiento.Checked = true; }
                chkActivo.Checked = c.Active == "1" || c.Active == "True";
                chkNewsletter.Checked = c.Newsletter == "1" || c.Newsletter == "True";
                cmbGrupo.SelectedValue = c.Id_default_group ?? "";
                if (blTieneDireccion)
                {
                    ps_addressDTO a = obDirecciones.obAddressDTO;
                    txtDni.Text = a.Dni;
                    txtTelefono.Text = a.Phone;
                    txtDireccion.Text = a.Address1;
                    txtCodigoPostal.Text = a.Postcode;
                    txtCiudad.Text = a.City;
                    cmbPais.SelectedValue = a.Id_country ?? "0";
                    cmbPais_SelectedIndexChanged(null, null);
                    if (cmbEstado.Visible) cmbEstado.SelectedValue = a.Id_state ?? "0";
                }
            }
            else
            {
                chkActivo.Checked = true;
                string grupo = blTPV ? Settings.Default.strIdGrupoClienteTpv : new CConfiguration().getValue("PS_CUSTOMER_GROUP");
                cmbGrupo.SelectedValue = string.IsNullOrEmpty(grupo) || grupo == "-1" ? "3" : grupo;
                if (cmbGrupo.SelectedIndex == -1 && cmbGrupo.Items.Count > 0) cmbGrupo.SelectedIndex = 0;
            }
        }

        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool conEstados = false;
            if (cmbPais.SelectedValue != null && CValidations.isDecimal(cmbPais.SelectedValue.ToString()))
            {
                obState.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                DataTable dtbEstados = obState.cargarNombre();
                conEstados = dtbEstados != null && dtbEstados.Rows.Count > 0;
                if (conEstados)
                {
                    cmbEstado.DataSource = comoTexto(dtbEstados);
                    cmbEstado.DisplayMember = "name";
                    cmbEstado.ValueMember = "id_state";
                }
            }
            cmbEstado.Visible = lblEstado.Visible = conEstados;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Trim() == "" || txtApellidos.Text.Trim() == "" || txtEmail.Text.Trim() == "" || cmbGrupo.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("CLI_DATOS_INCORRECTOS"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!blUpdate && obClientes.nuevoClienteYaExiste(txtEmail.Text.Trim(), Settings.Default.intIdShop))
                return;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string ahora = CTime.toMysqlDateTime(DateTime.Now);
                ps_customerDTO c = obClientes.obCustomerDTO;
                c.Id_gender = cmbSexo.SelectedIndex.ToString();
                c.Id_default_group = cmbGrupo.SelectedValue.ToString();
                c.Firstname = txtNombre.Text.Trim();
                c.Lastname = txtApellidos.Text.Trim();
                c.Email = txtEmail.Text.Trim();
                c.Company = txtEmpresa.Text;
                c.Birthday = dtpFechaNacimiento.Checked ? CTime.toMysqlDateTime(dtpFechaNacimiento.Value.Date) : "0000-00-00";
                c.Active = chkActivo.Checked ? "1" : "0";
                if (c.Newsletter != (chkNewsletter.Checked ? "1" : "0")) c.Newsletter_date_add = ahora;
                c.Newsletter = chkNewsletter.Checked ? "1" : "0";
                c.Date_upd = ahora;
                if (txtContrasena.Text != "")
                {
                    c.Passwd = CCrypto.MD5(Settings.Default.strCookieId + txtContrasena.Text);
                    c.Last_passwd_gen = ahora;
                }
                if (!blUpdate)
                {
                    c.Id_shop_group = new Model.DAO.ps_shopDAO().getbyidShop(Settings.Default.intIdShop).Id_shop_group;
                    c.Id_shop = Settings.Default.intIdShop.ToString();
                    c.Id_lang = Settings.Default.strIdLang;
                    c.Id_risk = "0";
                    c.Siret = c.Ape = c.Note = c.Website = c.Ip_registration_newsletter = "";
                    if (string.IsNullOrEmpty(c.Passwd))
                    {
                        c.Passwd = CCrypto.MD5(Settings.Default.strCookieId + CCrypto.generateSeed(12));
                        c.Last_passwd_gen = ahora;
                    }
                    if (string.IsNullOrEmpty(c.Newsletter_date_add)) c.Newsletter_date_add = "0";
                    c.Optin = "0";
                    c.Outstanding_allow_amount = "0";
                    c.Show_public_prices = "0";
                    c.Max_payment_days = "0";
                    c.Secure_key = CCrypto.MD5(CCrypto.generateSeed(12));
                    c.Is_guest = "0";
                    c.Deleted = "0";
                    c.Date_add = ahora;
                    c.Points = "0";
                    c.Ean13 = "";
                }
                obClientes.lstCustomerGroup.Clear();
                obClientes.lstCustomerGroup.Add(new ps_customer_groupDTO { Id_group = c.Id_default_group });
                if (!(blUpdate ? obClientes.actualizar() : obClientes.guardar()))
                    return;

                ps_addressDTO a = obDirecciones.obAddressDTO;
                a.Id_customer = c.Id_customer;
                a.Id_manufacturer = a.Id_supplier = a.Id_warehouse = "0";
                if (string.IsNullOrEmpty(a.Alias)) a.Alias = PerformTranslate("CLI_DIRECCION");
                a.Firstname = c.Firstname;
                a.Lastname = c.Lastname;
                a.Company = c.Company;
                a.Dni = txtDni.Text.Trim();
                a.Phone = txtTelefono.Text;
                a.Phone_mobile = a.Phone_mobile ?? "";
                a.Address1 = txtDireccion.Text;
                a.Address2 = a.Address2 ?? "";
                a.Postcode = txtCodigoPostal.Text;
                a.City = txtCiudad.Text;
                a.Other = a.Other ?? "";
                a.Vat_number = a.Vat_number ?? "";
                a.Id_country = cmbPais.SelectedValue == null ? "0" : cmbPais.SelectedValue.ToString();
                bool blDireccionEscrita = (txtDireccion.Text + txtCodigoPostal.Text + txtCiudad.Text).Trim() != "";
                a.Id_state = cmbEstado.Visible && cmbEstado.SelectedValue != null && blDireccionEscrita ? cmbEstado.SelectedValue.ToString() : "0";
                a.Active = "1";
                a.Deleted = "0";
                a.Date_upd = ahora;
                if (!blTieneDireccion) a.Date_add = ahora;
                // A new address is saved only where one was typed (DNI and phone are kept on it): a customer saved with only name and e-mail gets none.
                bool blConDireccion = blTieneDireccion || blDireccionEscrita || (txtDni.Text + txtTelefono.Text).Trim() != "";
                if (blConDireccion && !(blTieneDireccion ? obDirecciones.actualizar() : obDirecciones.guardar()))
                    return;

                id_customer = c.Id_customer;
                nombreCliente = c.Firstname + " " + c.Lastname;
                id_default_group = c.Id_default_group;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCuentasBancarias_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new frmModalCuentasCorrientes(obClientes.obCustomerDTO.Id_customer));
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
