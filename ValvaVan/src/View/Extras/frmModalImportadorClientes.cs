/*
 * Imports customers and their addresses from a delimited text file into the shop database.
 * Choosing a file reads it once to count its lines and split the first line into column headers.
 * It then fills every mapping drop-down with an unmapped entry plus one entry per column, and
 * enables the mapping group. Saving reads the file again line by line, builds a customer from the
 * mapped columns and fixed defaults, saves it, then builds and saves an address tied to that
 * customer. Styling is read from an XML theme during construction, so the designer controls must
 * already exist when cargarPlantilla runs.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ValvaVan.View.Extras
{
    /// <summary>
    /// Modal import dialog. It ends with DialogResult.OK only when the save pass finishes every
    /// line without an exception; any exception leaves the dialog open.
    /// </summary>
    public class frmModalImportadorClientes : FormBase
    {
        public LineaTicket obLineaTicket;
        /// <summary>
        /// Theme reader created in the constructor and used only by cargarPlantilla.
        /// </summary>
        CXml obXml;
        /// <summary>
        /// Replaced with a new controller for each imported line in btnGuardar_Click; the address
        /// step reads the customer id from it after its guardar call.
        /// </summary>
        CClientes obClientes;
        /// <summary>
        /// Also replaced for every imported line, so no address value carries over from the
        /// previous row.
        /// </summary>
        CDirecciones obDirecciones;
        String strFileName;
        /// <summary>
        /// Fields of the first line of the last selected file. Its length decides how many "Columna
        /// n" entries each mapping drop-down offers, and the header text labels those entries.
        /// </summary>
        String[] strColumnas;
        bool blUpdate;
        #region INIT
        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        /// <summary>
        /// Placed inside gbxElementos, so it cannot be clicked until a file selection has enabled
        /// that group.
        /// </summary>
        private Button btnGuardar;
        private Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private Panel pnlSeparadorColumnas;
        /// <summary>
        /// Only the first character of this box is used to split lines; the designer default is
        /// ';'. An empty box makes ToCharArray(0, 1) throw inside both handlers, and their catch
        /// blocks absorb it.
        /// </summary>
        private TextBox txtSeparadorColumnas;
        private Label lblSeparador;
        private Label lblApellidos;
        /// <summary>
        /// The panel names do not match their contents: pnlIdiomaDef, pnlPaisDef, pnlDivisaDef and
        /// pnlZonaHoraria host cmbNombre, cmbApellidos, cmbEmail and cmbContrasena, as set up in
        /// InitializeComponent.
        /// </summary>
        private Panel pnlPaisDef;
        private ComboBox cmbApellidos;
        private Panel pnlDivisaDef;
        private ComboBox cmbEmail;
        private Label lblNombre;
        private Panel pnlIdiomaDef;
        private ComboBox cmbNombre;
        private Label lblEmail;
        private Label lblContrasena;
        private Panel pnlZonaHoraria;
        private ComboBox cmbContrasena;
        private Button btnSeleccionarFichero;
        private Label lblNumeroFilas;
        private Label lblColumnas;
        /// <summary>
        /// Filtered to .TXT and .CSV. btnGuardar_Click reopens its FileName, so the save always
        /// reads the file chosen most recently.
        /// </summary>
        private OpenFileDialog ofdTexto;
        /// <summary>
        /// Configured with Step 1 and Maximum equal to the file's line count when a file is chosen,
        /// then advanced once per line during the save.
        /// </summary>
        private ProgressBar pgbProgreso;
        /// <summary>
        /// When checked, the line with index 0 (normally the header) is not imported; otherwise it
        /// is imported like any other line.
        /// </summary>
        private CheckBox chkIgnorarPrimerItem;
        /// <summary>
        /// Disabled in the designer; the file selection handler enables it, including from its
        /// catch block.
        /// </summary>
        private GroupBox gbxElementos;
        private Panel panel5;
        private ComboBox cmbEmpresa;
        private Panel panel6;
        private ComboBox cmbSiret;
        private Label lblSiret;
        private Panel panel7;
        private ComboBox cmbApe;
        private Label lblEmpresa;
        private Label lblApe;
        private Label lblWeb;
        private Panel panel8;
        private ComboBox cmbWeb;
        private Panel panel1;
        private ComboBox cmbFechaNto;
        private Panel panel2;
        /// <summary>
        /// Offers the column entries plus "act" and "des", which set Active to a fixed 1 or 0
        /// instead of reading a column.
        /// </summary>
        private ComboBox cmbActivo;
        private Label lblActivo;
        private Panel panel3;
        private ComboBox cmbNewsletter;
        private Label lblFechaNto;
        private Label lblNewsletter;
        private Label lblGrupoDef;
        private Panel panel4;
        /// <summary>
        /// Offers the column entries plus "vis", "gue" and "cus", which pick fixed group ids
        /// instead of reading a column.
        /// </summary>
        private ComboBox cmbGrupoDef;
        private Panel panel9;
        private ComboBox cmbNif;
        private Label lbNif;
        private Panel panel16;
        private ComboBox cmbTelefono;
        private Label lblTelefono;
        private Panel panel15;
        private ComboBox cmbProvincia;
        private Label lblProvincia;
        private Panel panel14;
        private ComboBox cmbPais;
        private Label lblPais;
        private Panel panel13;
        private ComboBox cmbCiudad;
        private Label lblCiudad;
        private Panel panel12;
        private ComboBox cmbCodPos;
        private Label lblCodPos;
        private Panel panel11;
        private ComboBox cmbMasDireccion;
        private Label lblMasDireccion;
        private Panel panel10;
        private ComboBox cmbDireccion;
        private Label lblDireccion;
        private Panel panel17;
        private ComboBox cmbAlias;
        private Label lblAlias;
        #region CONSTRUCTORS
        /// <summary>
        /// The order matters: controls are created first, then styled from the theme, then
        /// translated.
        /// </summary>
        public frmModalImportadorClientes()
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            // Must run after InitializeComponent because it assigns colours, fonts and images to
            // the designer controls.
            cargarPlantilla();
            // Runs last; the designer texts are EXT_ keys that this call is given the form to
            // translate.
            TranslateForm(this, TranslationType.Extras);
        }
        #endregion


        #region METHODS
        /// <summary>
        /// Imports every qualifying line of the selected file. For each line it maps the chosen
        /// columns onto a customer DTO, fills fixed defaults, and saves. It then builds an address
        /// for the same customer and saves that too. Each drop-down value is either "void" (not
        /// mapped), a column index as text, or one of the fixed codes added by
        /// btnSeleccionarFichero_Click.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                String strValue = "";
                // Read with ISO-8859-1 here, while the preview pass in btnSeleccionarFichero_Click
                // opens the file with the StreamReader default encoding.
                StreamReader objReader = new StreamReader(ofdTexto.FileName, Encoding.GetEncoding("iso-8859-1"));
                int i = 0;
                while ((strValue = objReader.ReadLine()) != null)
                {
                    // Splits on the first character of the separator box only. With ";" the line
                    // a;b;c gives three fields; quotes are not treated specially here, so a
                    // separator inside a quoted field still splits it.
                    String[] sTemp = strValue.Split(txtSeparadorColumnas.Text.ToCharArray(0, 1)[0]);
                    // Lines that yield a single field, such as blank lines or lines without the
                    // separator, are not imported but still count towards i and the progress bar.
                    if (sTemp.Length > 1)
                    {
                        // Skips only index 0, and only when the checkbox is checked. For example,
                        // checked gives i=0 skipped and i=1 imported; unchecked imports both.
                        if ((chkIgnorarPrimerItem.Checked == false && i == 0) || i > 0)
                        {
                            #region CUSTOMER
                            // A new controller per line, so its DTO and lstCustomerGroup start
                            // fresh for every row.
                            obClientes = new CClientes(true);
                            // The shop group is looked up from the shop configured in
                            // Settings.Default.intIdShop on every line.
                            obClientes.obCustomerDTO.Id_shop_group = new Model.DAO.ps_shopDAO().getbyidShop(Settings.Default.intIdShop).Id_shop_group;
                            obClientes.obCustomerDTO.Id_shop = Settings.Default.intIdShop.ToString();
                            obClientes.obCustomerDTO.Id_lang = Settings.Default.strIdLang;
                            obClientes.obCustomerDTO.Id_gender = "0";
                            obClientes.obCustomerDTO.Id_risk = "0";
                            obClientes.obCustomerDTO.Last_passwd_gen = CTime.timestamp().ToString();
                            // Fixed codes are tested before the column case, so Convert.ToInt32 is
                            // only reached for numeric values. vis gives group 1, gue gives group
                            // 2 with Is_guest 1, and cus gives group 3.
                            if (cmbGrupoDef.SelectedValue.ToString() == "vis")
                            {
                                obClientes.obCustomerDTO.Id_default_group = "1";
                                obClientes.obCustomerDTO.Is_guest = "0";
                            }
                            else if (cmbGrupoDef.SelectedValue.ToString() == "gue")
                            {
                                obClientes.obCustomerDTO.Id_default_group = "2";
                                obClientes.obCustomerDTO.Is_guest = "1";
                            }
                            else if (cmbGrupoDef.SelectedValue.ToString() == "cus")
                            {
                                obClientes.obCustomerDTO.Id_default_group = "3";
                                obClientes.obCustomerDTO.Is_guest = "0";
                            }
                            else if (cmbGrupoDef.SelectedValue.ToString() != "void")
                            {
                                // Takes the mapped column, strips quotes and looks up a group id
                                // by exact name, keeping the first match. For example, a field
                                // "VIP" queries name='VIP' in the prefixed group_lang table.
                                String strGrupo = Regex.Match(sTemp[Convert.ToInt32(cmbGrupoDef.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                                obClientes.obCustomerDTO.Id_default_group = Tools.ejecutaConsultaGenericoCampo<String>("Select id_group from " + Settings.Default.strBDPrefix + "group_lang where name='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(strGrupo) + "' limit 1");
                                obClientes.obCustomerDTO.Is_guest = "0";
                            }
                            else
                            {
                                // An unmapped group leaves the customer with group id "0"; the
                                // same value is later added to lstCustomerGroup.
                                obClientes.obCustomerDTO.Id_default_group = "0";
                                obClientes.obCustomerDTO.Is_guest = "0";
                            }
                            if (cmbEmpresa.SelectedValue.ToString() != "void")
                            {
                                // The regex keeps the first run of characters that are not double
                                // quotes. For example, "ACME" becomes ACME, and a"b keeps only a.
                                // An empty field gives no match, so an empty string is stored
                                // rather than null. A mapped index beyond the line's field count
                                // throws, which ends the whole import in the catch block.
                                obClientes.obCustomerDTO.Company = Regex.Match(sTemp[Convert.ToInt32(cmbEmpresa.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obClientes.obCustomerDTO.Company = null;
                            }
                            if (cmbSiret.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Siret = Regex.Match(sTemp[Convert.ToInt32(cmbSiret.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obClientes.obCustomerDTO.Siret = null;
                            }
                            if (cmbApe.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Ape = Regex.Match(sTemp[Convert.ToInt32(cmbApe.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obClientes.obCustomerDTO.Ape = null;
                            }
                            if (cmbNombre.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Firstname = Regex.Match(sTemp[Convert.ToInt32(cmbNombre.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obClientes.obCustomerDTO.Firstname = null;
                            }
                            if (cmbApellidos.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Lastname = Regex.Match(sTemp[Convert.ToInt32(cmbApellidos.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obClientes.obCustomerDTO.Lastname = null;
                            }
                            if (cmbEmail.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Email = Regex.Match(sTemp[Convert.ToInt32(cmbEmail.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obClientes.obCustomerDTO.Email = null;
                            }
                            if (cmbContrasena.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Passwd = Regex.Match(sTemp[Convert.ToInt32(cmbContrasena.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                // An unmapped password column stores the literal "0" in Passwd.
                                obClientes.obCustomerDTO.Passwd = "0";
                            }
                            if (cmbFechaNto.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Birthday = Regex.Match(sTemp[Convert.ToInt32(cmbFechaNto.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                // An unmapped birthday column stores the current date and time in
                                // MySQL format.
                                obClientes.obCustomerDTO.Birthday = CTime.toMysqlDateTime(DateTime.Now);
                            }
                            // "act" and "des" are fixed choices; any other non-void value is a
                            // column whose stripped text is stored as is.
                            if (cmbActivo.SelectedValue.ToString() == "act")
                            {
                                obClientes.obCustomerDTO.Active = "1";
                            }
                            else if (cmbActivo.SelectedValue.ToString() == "des")
                            {
                                obClientes.obCustomerDTO.Active = "0";
                            }
                            else if (cmbActivo.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Active = Regex.Match(sTemp[Convert.ToInt32(cmbActivo.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                // Unmapped leaves Active null, unlike the newsletter date below,
                                // which is always set.
                                obClientes.obCustomerDTO.Active = null;
                            }
                            // Every branch of this chain stamps Newsletter_date_add with the
                            // current time, even when Newsletter itself stays null.
                            if (cmbNewsletter.SelectedValue.ToString() == "act")
                            {
                                obClientes.obCustomerDTO.Newsletter = "1";
                                obClientes.obCustomerDTO.Newsletter_date_add = CTime.toMysqlDateTime(DateTime.Now);
                            }
                            else if (cmbNewsletter.SelectedValue.ToString() == "des")
                            {
                                obClientes.obCustomerDTO.Newsletter = "0";
                                obClientes.obCustomerDTO.Newsletter_date_add = CTime.toMysqlDateTime(DateTime.Now);
                            }
                            else if (cmbNewsletter.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Newsletter = Regex.Match(sTemp[Convert.ToInt32(cmbNewsletter.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                                obClientes.obCustomerDTO.Newsletter_date_add = CTime.toMysqlDateTime(DateTime.Now);
                            }
                            else
                            {
                                obClientes.obCustomerDTO.Newsletter = null;
                                obClientes.obCustomerDTO.Newsletter_date_add = CTime.toMysqlDateTime(DateTime.Now);
                            }
                            if (cmbWeb.SelectedValue.ToString() != "void")
                            {
                                obClientes.obCustomerDTO.Website = Regex.Match(sTemp[Convert.ToInt32(cmbWeb.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obClientes.obCustomerDTO.Website = null;
                            }
                            // These flags are not offered in the mapping UI and are always stored
                            // as "0".
                            obClientes.obCustomerDTO.Optin = "0";
                            obClientes.obCustomerDTO.Outstanding_allow_amount = "0";
                            obClientes.obCustomerDTO.Show_public_prices = "0";
                            // A per-customer key built from CCrypto.MD5 over a fresh
                            // CCrypto.generateSeed(12) value, so each imported row gets its own
                            // key.
                            obClientes.obCustomerDTO.Secure_key = CCrypto.MD5(CCrypto.generateSeed(12));
                            obClientes.obCustomerDTO.Deleted = "0";
                            obClientes.obCustomerDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now); ;
                            obClientes.obCustomerDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now); ;
                            // The customer is linked to exactly one group, the same id chosen as
                            // the default group above, including "0" when unmapped.
                            ps_customer_groupDTO obGroup = new ps_customer_groupDTO()
                            {
                                Id_group = obClientes.obCustomerDTO.Id_default_group
                            };
                            obClientes.lstCustomerGroup.Add(obGroup);
                            // Saved before the address is built. The address copies Id_customer
                            // from the DTO after this call, so moving this call later would change
                            // which id the address receives.
                            obClientes.guardar();
                            #endregion
                            #region DIRECCIONES
                            // New address controller per imported line; its fields not set below
                            // keep whatever CDirecciones starts with.
                            obDirecciones = new CDirecciones();
                            obDirecciones.obAddressDTO.Id_customer = obClientes.obCustomerDTO.Id_customer;
                            // Name and company are copied from the customer only when non-empty;
                            // otherwise the address keeps its own initial values.
                            if (String.IsNullOrEmpty(obClientes.obCustomerDTO.Lastname) == false)
                            { 
                                obDirecciones.obAddressDTO.Lastname = obClientes.obCustomerDTO.Lastname;
                            }
                            if (String.IsNullOrEmpty(obClientes.obCustomerDTO.Firstname) == false)
                            { 
                                obDirecciones.obAddressDTO.Firstname = obClientes.obCustomerDTO.Firstname;
                            }
                            if (String.IsNullOrEmpty(obClientes.obCustomerDTO.Company) == false)
                            {
                                obDirecciones.obAddressDTO.Company = obClientes.obCustomerDTO.Company;
                            }
                            if (cmbNif.SelectedValue.ToString() != "void")
                            {
                                obDirecciones.obAddressDTO.Dni = Regex.Match(sTemp[Convert.ToInt32(cmbNif.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                // Unmapped text fields of the address get empty strings, unlike
                                // phone and alias below, which get "0".
                                obDirecciones.obAddressDTO.Dni = "";
                            }
                            if (cmbDireccion.SelectedValue.ToString() != "void")
                            {
                                obDirecciones.obAddressDTO.Address1 = Regex.Match(sTemp[Convert.ToInt32(cmbDireccion.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obDirecciones.obAddressDTO.Address1 = "";
                            }
                            if (cmbMasDireccion.SelectedValue.ToString() != "void")
                            {
                                obDirecciones.obAddressDTO.Address2 = Regex.Match(sTemp[Convert.ToInt32(cmbMasDireccion.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obDirecciones.obAddressDTO.Address2 = "";
                            }
                            if (cmbCodPos.SelectedValue.ToString() != "void")
                            {
                                obDirecciones.obAddressDTO.Postcode = Regex.Match(sTemp[Convert.ToInt32(cmbCodPos.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obDirecciones.obAddressDTO.Postcode = "";
                            }
                            if (cmbCiudad.SelectedValue.ToString() != "void")
                            {
                                obDirecciones.obAddressDTO.City = Regex.Match(sTemp[Convert.ToInt32(cmbCiudad.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obDirecciones.obAddressDTO.City = "";
                            }
                            // A country value that Tools.ConvertToDecimal turns into a non-zero
                            // number is stored as the id, so "34" becomes Id_country 34. Otherwise
                            // the value is treated as a name.
                            if (cmbPais.SelectedValue.ToString() != "void")
                            { 
                                String country = Regex.Match(sTemp[Convert.ToInt32(cmbPais.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                                if (Tools.ConvertToDecimal(country, false) != 0)
                                {
                                    obDirecciones.obAddressDTO.Id_country = country;
                                }
                                else
                                { 
                                    // Name lookup uses a LIKE match, so "Esp" matches the first
                                    // country_lang name containing Esp, and the query result
                                    // replaces the typed text.
                                    country = Tools.ejecutaConsultaGenericoCampo<String>("select id_country from " + Settings.Default.strBDPrefix + "country_lang where name like '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(country) + "%' limit 1");
                                }
                                // When the name lookup returns nothing usable, the country id
                                // falls back to "0".
                                if (String.IsNullOrEmpty(country))
                                {
                                    country = "0";
                                }
                                obDirecciones.obAddressDTO.Id_country = country;
                            }
                            else
                            {
                                obDirecciones.obAddressDTO.Id_country = "0";
                            }
                            if (cmbProvincia.SelectedValue.ToString() != "void")
                            {
                                // The province column is stored straight into Id_state with no
                                // name lookup, so the file must hold state ids here.
                                obDirecciones.obAddressDTO.Id_state = Regex.Match(sTemp[Convert.ToInt32(cmbProvincia.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obDirecciones.obAddressDTO.Id_state = "0";
                            }
                            if (cmbTelefono.SelectedValue.ToString() != "void")
                            {
                                obDirecciones.obAddressDTO.Phone = Regex.Match(sTemp[Convert.ToInt32(cmbTelefono.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                // Unmapped phone and alias both default to the text "0".
                                obDirecciones.obAddressDTO.Phone = "0";
                            }
                            if (cmbAlias.SelectedValue.ToString() != "void")
                            {
                                obDirecciones.obAddressDTO.Alias = Regex.Match(sTemp[Convert.ToInt32(cmbAlias.SelectedValue.ToString())], @"[^""]+").Groups[0].ToString();
                            }
                            else
                            {
                                obDirecciones.obAddressDTO.Alias = "0";
                            }
                            // Imported addresses are always stored as active and not deleted.
                            obDirecciones.obAddressDTO.Active = "1";
                            obDirecciones.obAddressDTO.Deleted = "0";
                            obDirecciones.obAddressDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now); ;
                            obDirecciones.obAddressDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now); ;
                            // Each row is saved as soon as it is built, so rows processed before
                            // an exception remain stored after the import stops.
                            obDirecciones.guardar();
                            #endregion
                        }
                    }
                    // Counts every line read, imported or skipped, so the header check above and
                    // the progress bar both follow physical line numbers.
                    i++;
                    pgbProgreso.PerformStep();
                    // Forces a repaint because the loop runs on the UI thread and no messages are
                    // processed until it ends.
                    pgbProgreso.Refresh();
                }
                // Reached only when every line succeeded; an exception jumps straight to the
                // catch.
                objReader.Close();
            }
            catch(Exception ex)
            {
                // Shows the error and returns, leaving the dialog open with whatever rows were
                // saved before the failure.
                MessageBox.Show(ex.Message);
                return;
            }
            // OK is reported only after the whole file has been processed.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Applies the theme from an XML file. Each getElemento call selects the section that the
        /// following getColor, getPropiedad and getPropiedadNumerica calls read from, so a style
        /// line must stay below the getElemento of its section.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Relative path, so it resolves against the process working directory.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                // The "label" section styles all labels, the field group box, the skip-header
                // checkbox and the title label of the top bar.
                obXml.getElemento("label");
                lblSeparador.BackColor = obXml.getColor("BackColor");
                lblSeparador.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSeparador.ForeColor = obXml.getColor("ForeColor");
                lblNumeroFilas.BackColor = obXml.getColor("BackColor");
                lblNumeroFilas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNumeroFilas.ForeColor = obXml.getColor("ForeColor");
                lblColumnas.BackColor = obXml.getColor("BackColor");
                lblColumnas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblColumnas.ForeColor = obXml.getColor("ForeColor");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                lblApellidos.BackColor = obXml.getColor("BackColor");
                lblApellidos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblApellidos.ForeColor = obXml.getColor("ForeColor");
                lblEmail.BackColor = obXml.getColor("BackColor");
                lblEmail.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEmail.ForeColor = obXml.getColor("ForeColor");
                lblContrasena.BackColor = obXml.getColor("BackColor");
                lblContrasena.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblContrasena.ForeColor = obXml.getColor("ForeColor");
                lblFechaNto.BackColor = obXml.getColor("BackColor");
                lblFechaNto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaNto.ForeColor = obXml.getColor("ForeColor");
                lblNewsletter.BackColor = obXml.getColor("BackColor");
                lblNewsletter.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNewsletter.ForeColor = obXml.getColor("ForeColor");
                lblActivo.BackColor = obXml.getColor("BackColor");
                lblActivo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblActivo.ForeColor = obXml.getColor("ForeColor");
                lblGrupoDef.BackColor = obXml.getColor("BackColor");
                lblGrupoDef.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblGrupoDef.ForeColor = obXml.getColor("ForeColor");
                lblApe.BackColor = obXml.getColor("BackColor");
                lblApe.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblApe.ForeColor = obXml.getColor("ForeColor");
                lblSiret.BackColor = obXml.getColor("BackColor");
                lblSiret.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSiret.ForeColor = obXml.getColor("ForeColor");
                lblEmpresa.BackColor = obXml.getColor("BackColor");
                lblEmpresa.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEmpresa.ForeColor = obXml.getColor("ForeColor");
                lblWeb.BackColor = obXml.getColor("BackColor");
                lblWeb.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblWeb.ForeColor = obXml.getColor("ForeColor");
                lbNif.BackColor = obXml.getColor("BackColor");
                lbNif.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lbNif.ForeColor = obXml.getColor("ForeColor");
                lblDireccion.BackColor = obXml.getColor("BackColor");
                lblDireccion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDireccion.ForeColor = obXml.getColor("ForeColor");
                lblMasDireccion.BackColor = obXml.getColor("BackColor");
                lblMasDireccion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMasDireccion.ForeColor = obXml.getColor("ForeColor");
                lblCodPos.BackColor = obXml.getColor("BackColor");
                lblCodPos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCodPos.ForeColor = obXml.getColor("ForeColor");
                lblCiudad.BackColor = obXml.getColor("BackColor");
                lblCiudad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCiudad.ForeColor = obXml.getColor("ForeColor");
                lblPais.BackColor = obXml.getColor("BackColor");
                lblPais.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPais.ForeColor = obXml.getColor("ForeColor");
                lblProvincia.BackColor = obXml.getColor("BackColor");
                lblProvincia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProvincia.ForeColor = obXml.getColor("ForeColor");
                lblTelefono.BackColor = obXml.getColor("BackColor");
                lblTelefono.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTelefono.ForeColor = obXml.getColor("ForeColor");
                lblAlias.BackColor = obXml.getColor("BackColor");
                lblAlias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlias.ForeColor = obXml.getColor("ForeColor");
                gbxElementos.BackColor = obXml.getColor("BackColor");
                gbxElementos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxElementos.ForeColor = obXml.getColor("ForeColor");
                chkIgnorarPrimerItem.BackColor = obXml.getColor("BackColor");
                chkIgnorarPrimerItem.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkIgnorarPrimerItem.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                // The "textbox" section styles the separator box and every mapping drop-down.
                obXml.getElemento("textbox");
                txtSeparadorColumnas.BackColor = obXml.getColor("BackColor");
                txtSeparadorColumnas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtSeparadorColumnas.ForeColor = obXml.getColor("ForeColor");
                cmbNombre.BackColor = obXml.getColor("BackColor");
                cmbNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbNombre.ForeColor = obXml.getColor("ForeColor");
                cmbApellidos.BackColor = obXml.getColor("BackColor");
                cmbApellidos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbApellidos.ForeColor = obXml.getColor("ForeColor");
                cmbEmail.BackColor = obXml.getColor("BackColor");
                cmbEmail.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbEmail.ForeColor = obXml.getColor("ForeColor");
                cmbContrasena.BackColor = obXml.getColor("BackColor");
                cmbContrasena.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbContrasena.ForeColor = obXml.getColor("ForeColor");
                cmbFechaNto.BackColor = obXml.getColor("BackColor");
                cmbFechaNto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbFechaNto.ForeColor = obXml.getColor("ForeColor");
                cmbActivo.BackColor = obXml.getColor("BackColor");
                cmbActivo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbActivo.ForeColor = obXml.getColor("ForeColor");
                cmbNewsletter.BackColor = obXml.getColor("BackColor");
                cmbNewsletter.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbNewsletter.ForeColor = obXml.getColor("ForeColor");
                cmbGrupoDef.BackColor = obXml.getColor("BackColor");
                cmbGrupoDef.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbGrupoDef.ForeColor = obXml.getColor("ForeColor");
                cmbEmpresa.BackColor = obXml.getColor("BackColor");
                cmbEmpresa.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbEmpresa.ForeColor = obXml.getColor("ForeColor");
                cmbSiret.BackColor = obXml.getColor("BackColor");
                cmbSiret.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbSiret.ForeColor = obXml.getColor("ForeColor");
                cmbApe.BackColor = obXml.getColor("BackColor");
                cmbApe.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbApe.ForeColor = obXml.getColor("ForeColor");
                cmbWeb.BackColor = obXml.getColor("BackColor");
                cmbWeb.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbWeb.ForeColor = obXml.getColor("ForeColor");
                cmbTelefono.BackColor = obXml.getColor("BackColor");
                cmbTelefono.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbTelefono.ForeColor = obXml.getColor("ForeColor");
                cmbProvincia.BackColor = obXml.getColor("BackColor");
                cmbProvincia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbProvincia.ForeColor = obXml.getColor("ForeColor");
                cmbPais.BackColor = obXml.getColor("BackColor");
                cmbPais.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbPais.ForeColor = obXml.getColor("ForeColor");
                cmbCiudad.BackColor = obXml.getColor("BackColor");
                cmbCiudad.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbCiudad.ForeColor = obXml.getColor("ForeColor");
                cmbCodPos.BackColor = obXml.getColor("BackColor");
                cmbCodPos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbCodPos.ForeColor = obXml.getColor("ForeColor");
                cmbMasDireccion.BackColor = obXml.getColor("BackColor");
                cmbMasDireccion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbMasDireccion.ForeColor = obXml.getColor("ForeColor");
                cmbDireccion.BackColor = obXml.getColor("BackColor");
                cmbDireccion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbDireccion.ForeColor = obXml.getColor("ForeColor");
                cmbNif.BackColor = obXml.getColor("BackColor");
                cmbNif.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbNif.ForeColor = obXml.getColor("ForeColor");
                cmbAlias.BackColor = obXml.getColor("BackColor");
                cmbAlias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbAlias.ForeColor = obXml.getColor("ForeColor");
                // Every drop-down host panel gets the same background image from the
                // "panelTextBox" section; the file is loaded once per panel.
                obXml.getElemento("panelTextBox");
                pnlIdiomaDef.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPaisDef.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDivisaDef.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlZonaHoraria.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel1.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel2.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel3.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel4.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel5.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel6.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel7.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel8.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel17.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel9.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel10.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel11.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel12.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel13.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel14.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel15.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel16.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The separator box panel uses its own "panelNumerico" image.
                obXml.getElemento("panelNumerico");
                pnlSeparadorColumnas.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // Both buttons share the "button" section.
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnSeleccionarFichero.BackColor = obXml.getColor("BackColor");
                btnSeleccionarFichero.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarFichero.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                // A failure shows the message and stops styling, so controls after the failing
                // line keep their designer look.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the Load event but does nothing; all setup happens in the constructor.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a file, then reads it once to count lines and capture the first
        /// line's fields. It rebuilds the options of every mapping drop-down from those fields and
        /// enables the mapping group. Choosing another file rebuilds all options, so earlier
        /// mappings are lost.
        /// </summary>
        private void btnSeleccionarFichero_Click(object sender, EventArgs e)
        {
            try
            {
                if (ofdTexto.ShowDialog(this) == DialogResult.OK)
                {
                    #region LEER
                    String strValue = "";
                    // Opened with the StreamReader default encoding; this pass only counts lines
                    // and splits the first one.
                    StreamReader objReader = new StreamReader(ofdTexto.FileName);
                    int i = 0;
                    while ((strValue = objReader.ReadLine()) != null)
                    {
                        i++;
                        if (i == 1)
                        {
                            // Only the first line is split, so every option label comes from that
                            // line even when the checkbox does not treat it as a header.
                            strColumnas = strValue.Split(txtSeparadorColumnas.Text.ToCharArray(0, 1)[0]);
                        }
                    }
                    pgbProgreso.Step = 1;
                    // Maximum equals the total line count, matching the one step per line taken
                    // during the save.
                    pgbProgreso.Maximum = i;
                    // Shows the line count and the number of fields in the first line, prefixed by
                    // translated captions.
                    lblNumeroFilas.Text = PerformTranslate("EXT_FILAS", TranslationType.Extras, 0) + ": " + i.ToString();
                    lblColumnas.Text = PerformTranslate("EXT_COLUMNAS", TranslationType.Extras, 0) + ": " + strColumnas.Length.ToString();
                    i = 0;
                    objReader.Close();
                    #endregion
                    // Enabled only after the counts and headers are known, since btnGuardar inside
                    // the group relies on the drop-downs being filled.
                    gbxElementos.Enabled = true;
                    #region RELLENADO COMBOS
                    // Template table with a display column Clave and a value column Valor; every
                    // drop-down is bound to a copy of it.
                    DataTable dtDatos = new DataTable("Opciones");
                    DataColumn dcClave = new DataColumn("Clave", System.Type.GetType("System.String"));
                    DataColumn dcValor = new DataColumn("Valor", System.Type.GetType("System.String"));
                    dtDatos.Columns.Add(dcClave);
                    dtDatos.Columns.Add(dcValor);
                    // The first option "Vacío" carries "void", the value btnGuardar_Click reads as
                    // "not mapped". Binding selects this first row, so every field starts
                    // unmapped.
                    DataRow drFila = dtDatos.NewRow();
                    drFila[0] = "Vacío";
                    drFila[1] = "void";
                    dtDatos.Rows.Add(drFila);
                    i = 0;
                    // Adds one option per header field. For example, a first line nombre;email
                    // adds "Columna 0 | nombre" with value 0 and "Columna 1 | email" with value 1.
                    // The integer is stored as text because Valor is a string column.
                    while (i < strColumnas.Length)
                    {
                        DataRow drFilaC = dtDatos.NewRow();
                        drFilaC[0] = "Columna " + i.ToString() + " | " + strColumnas[i];
                        drFilaC[1] = i;
                        dtDatos.Rows.Add(drFilaC);
                        i++;
                    }
                    // Each drop-down gets its own copy. Drop-downs bound to the same table share
                    // one position in the form's binding context, so choosing a column in one
                    // would change them all.
                    DataTable cmbNombreValues = dtDatos.Copy();
                    cmbNombre.DataSource = cmbNombreValues;
                    cmbNombre.DisplayMember = "Clave";
                    cmbNombre.ValueMember = "Valor";
                    DataTable cmbApellidosValues = dtDatos.Copy();
                    cmbApellidos.DataSource = cmbApellidosValues;
                    cmbApellidos.DisplayMember = "Clave";
                    cmbApellidos.ValueMember = "Valor";
                    DataTable cmbEmailValues = dtDatos.Copy();
                    cmbEmail.DataSource = cmbEmailValues;
                    cmbEmail.DisplayMember = "Clave";
                    cmbEmail.ValueMember = "Valor";
                    DataTable cmbContrasenaValues = dtDatos.Copy();
                    cmbContrasena.DataSource = cmbContrasenaValues;
                    cmbContrasena.DisplayMember = "Clave";
                    cmbContrasena.ValueMember = "Valor";
                    DataTable cmbFechaNtoValues = dtDatos.Copy();
                    cmbFechaNto.DataSource = cmbFechaNtoValues;
                    cmbFechaNto.DisplayMember = "Clave";
                    cmbFechaNto.ValueMember = "Valor";

                    // Activo gets two extra options, "act" and "des", after the column entries;
                    // btnGuardar_Click tests these codes before treating a value as a column
                    // index.
                    DataTable cmbActivoValues = dtDatos.Copy();
                    DataRow drActivoNew1;
                    drActivoNew1 = cmbActivoValues.NewRow();
                    drActivoNew1[0] = "Activo";
                    drActivoNew1[1] = "act";
                    cmbActivoValues.Rows.Add(drActivoNew1);
                    DataRow drActivoNew2;
                    drActivoNew2 = cmbActivoValues.NewRow();
                    drActivoNew2[0] = "Inactivo";
                    drActivoNew2[1] = "des";
                    cmbActivoValues.Rows.Add(drActivoNew2);
                    cmbActivo.DataSource = cmbActivoValues;
                    cmbActivo.DisplayMember = "Clave";
                    cmbActivo.ValueMember = "Valor";
                    // Newsletter offers the same two fixed options as Activo.
                    DataTable cmbNewsletterValues = dtDatos.Copy();
                    DataRow drNewsletterNew1;
                    drNewsletterNew1 = cmbNewsletterValues.NewRow();
                    drNewsletterNew1[0] = "Activo";
                    drNewsletterNew1[1] = "act";
                    cmbNewsletterValues.Rows.Add(drNewsletterNew1);
                    DataRow drNewsletterNew2;
                    drNewsletterNew2 = cmbNewsletterValues.NewRow();
                    drNewsletterNew2[0] = "Inactivo";
                    drNewsletterNew2[1] = "des";
                    cmbNewsletterValues.Rows.Add(drNewsletterNew2);
                    cmbNewsletter.DataSource = cmbNewsletterValues;
                    cmbNewsletter.DisplayMember = "Clave";
                    cmbNewsletter.ValueMember = "Valor";
                    // Group options add the fixed codes vis, gue and cus after the column entries,
                    // matching the checks in btnGuardar_Click.
                    DataTable cmbGrupoDefValues = dtDatos.Copy();
                    DataRow drGrupoDefNew1;
                    drGrupoDefNew1 = cmbGrupoDefValues.NewRow();
                    drGrupoDefNew1[0] = "Visitor";
                    drGrupoDefNew1[1] = "vis";
                    cmbGrupoDefValues.Rows.Add(drGrupoDefNew1);
                    DataRow drGrupoDefNew2;
                    drGrupoDefNew2 = cmbGrupoDefValues.NewRow();
                    drGrupoDefNew2[0] = "Guest";
                    drGrupoDefNew2[1] = "gue";
                    cmbGrupoDefValues.Rows.Add(drGrupoDefNew2);
                    DataRow drGrupoDefNew3;
                    drGrupoDefNew3 = cmbGrupoDefValues.NewRow();
                    drGrupoDefNew3[0] = "Customers";
                    drGrupoDefNew3[1] = "cus";
                    cmbGrupoDefValues.Rows.Add(drGrupoDefNew3);
                    cmbGrupoDef.DataSource = cmbGrupoDefValues;
                    cmbGrupoDef.DisplayMember = "Clave";
                    cmbGrupoDef.ValueMember = "Valor";
                    DataTable cmbEmpresaValues = dtDatos.Copy();
                    cmbEmpresa.DataSource = cmbEmpresaValues;
                    cmbEmpresa.DisplayMember = "Clave";
                    cmbEmpresa.ValueMember = "Valor";
                    DataTable cmbSiretValues = dtDatos.Copy();
                    cmbSiret.DataSource = cmbSiretValues;
                    cmbSiret.DisplayMember = "Clave";
                    cmbSiret.ValueMember = "Valor";
                    DataTable cmbApeValues = dtDatos.Copy();
                    cmbApe.DataSource = cmbApeValues;
                    cmbApe.DisplayMember = "Clave";
                    cmbApe.ValueMember = "Valor";
                    DataTable cmbWebValues = dtDatos.Copy();
                    cmbWeb.DataSource = cmbWebValues;
                    cmbWeb.DisplayMember = "Clave";
                    cmbWeb.ValueMember = "Valor";
                    DataTable cmbNifValues = dtDatos.Copy();
                    cmbNif.DataSource = cmbNifValues;
                    cmbNif.DisplayMember = "Clave";
                    cmbNif.ValueMember = "Valor";
                    DataTable cmbDireccionValues = dtDatos.Copy();
                    cmbDireccion.DataSource = cmbDireccionValues;
                    cmbDireccion.DisplayMember = "Clave";
                    cmbDireccion.ValueMember = "Valor";
                    DataTable cmbMasDireccionValues = dtDatos.Copy();
                    cmbMasDireccion.DataSource = cmbMasDireccionValues;
                    cmbMasDireccion.DisplayMember = "Clave";
                    cmbMasDireccion.ValueMember = "Valor";
                    DataTable cmbCodPosValues = dtDatos.Copy();
                    cmbCodPos.DataSource = cmbCodPosValues;
                    cmbCodPos.DisplayMember = "Clave";
                    cmbCodPos.ValueMember = "Valor";
                    DataTable cmbCiudadValues = dtDatos.Copy();
                    cmbCiudad.DataSource = cmbCiudadValues;
                    cmbCiudad.DisplayMember = "Clave";
                    cmbCiudad.ValueMember = "Valor";
                    DataTable cmbPaisValues = dtDatos.Copy();
                    cmbPais.DataSource = cmbPaisValues;
                    cmbPais.DisplayMember = "Clave";
                    cmbPais.ValueMember = "Valor";
                    DataTable cmbProvinciaValues = dtDatos.Copy();
                    cmbProvincia.DataSource = cmbProvinciaValues;
                    cmbProvincia.DisplayMember = "Clave";
                    cmbProvincia.ValueMember = "Valor";
                    DataTable cmbTelefonoValues = dtDatos.Copy();
                    cmbTelefono.DataSource = cmbTelefonoValues;
                    cmbTelefono.DisplayMember = "Clave";
                    cmbTelefono.ValueMember = "Valor";
                    DataTable cmbAliasValues = dtDatos.Copy();
                    cmbAlias.DataSource = cmbAliasValues;
                    cmbAlias.DisplayMember = "Clave";
                    cmbAlias.ValueMember = "Valor";
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // No message is shown; the group is still enabled, with any drop-downs not reached
                // left as they were before.
                gbxElementos.Enabled = true;
            }
        }
        #endregion

        #region Designer Generated Code
        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The mapping group starts disabled with the save button inside it, the
        /// separator defaults to ';', the file dialog accepts .TXT and .CSV, and Load is wired to
        /// the empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalImportadorClientes));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.gbxElementos = new System.Windows.Forms.GroupBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cmbAlias = new System.Windows.Forms.ComboBox();
            this.lblAlias = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.cmbTelefono = new System.Windows.Forms.ComboBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cmbProvincia = new System.Windows.Forms.ComboBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmbPais = new System.Windows.Forms.ComboBox();
            this.lblPais = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmbCiudad = new System.Windows.Forms.ComboBox();
            this.lblCiudad = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cmbCodPos = new System.Windows.Forms.ComboBox();
            this.lblCodPos = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmbMasDireccion = new System.Windows.Forms.ComboBox();
            this.lblMasDireccion = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cmbDireccion = new System.Windows.Forms.ComboBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmbNif = new System.Windows.Forms.ComboBox();
            this.lbNif = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmbEmpresa = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmbSiret = new System.Windows.Forms.ComboBox();
            this.lblSiret = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmbApe = new System.Windows.Forms.ComboBox();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.lblApe = new System.Windows.Forms.Label();
            this.lblWeb = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmbWeb = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbFechaNto = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbActivo = new System.Windows.Forms.ComboBox();
            this.lblActivo = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbNewsletter = new System.Windows.Forms.ComboBox();
            this.lblFechaNto = new System.Windows.Forms.Label();
            this.lblNewsletter = new System.Windows.Forms.Label();
            this.lblGrupoDef = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbGrupoDef = new System.Windows.Forms.ComboBox();
            this.pnlIdiomaDef = new System.Windows.Forms.Panel();
            this.cmbNombre = new System.Windows.Forms.ComboBox();
            this.pnlPaisDef = new System.Windows.Forms.Panel();
            this.cmbApellidos = new System.Windows.Forms.ComboBox();
            this.lblApellidos = new System.Windows.Forms.Label();
            this.pnlDivisaDef = new System.Windows.Forms.Panel();
            this.cmbEmail = new System.Windows.Forms.ComboBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblContrasena = new System.Windows.Forms.Label();
            this.pnlZonaHoraria = new System.Windows.Forms.Panel();
            this.cmbContrasena = new System.Windows.Forms.ComboBox();
            this.chkIgnorarPrimerItem = new System.Windows.Forms.CheckBox();
            this.pgbProgreso = new System.Windows.Forms.ProgressBar();
            this.lblColumnas = new System.Windows.Forms.Label();
            this.lblNumeroFilas = new System.Windows.Forms.Label();
            this.btnSeleccionarFichero = new System.Windows.Forms.Button();
            this.pnlSeparadorColumnas = new System.Windows.Forms.Panel();
            this.txtSeparadorColumnas = new System.Windows.Forms.TextBox();
            this.lblSeparador = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.ofdTexto = new System.Windows.Forms.OpenFileDialog();
            this.pnlPrincipal.SuspendLayout();
            this.gbxElementos.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlIdiomaDef.SuspendLayout();
            this.pnlPaisDef.SuspendLayout();
            this.pnlDivisaDef.SuspendLayout();
            this.pnlZonaHoraria.SuspendLayout();
            this.pnlSeparadorColumnas.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(696, 396);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "EXT_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            //
            // pnlPrincipal
            //
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.gbxElementos);
            this.pnlPrincipal.Controls.Add(this.chkIgnorarPrimerItem);
            this.pnlPrincipal.Controls.Add(this.pgbProgreso);
            this.pnlPrincipal.Controls.Add(this.lblColumnas);
            this.pnlPrincipal.Controls.Add(this.lblNumeroFilas);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarFichero);
            this.pnlPrincipal.Controls.Add(this.pnlSeparadorColumnas);
            this.pnlPrincipal.Controls.Add(this.lblSeparador);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(802, 597);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // gbxElementos
            // 
            this.gbxElementos.Controls.Add(this.panel17);
            this.gbxElementos.Controls.Add(this.lblAlias);
            this.gbxElementos.Controls.Add(this.panel16);
            this.gbxElementos.Controls.Add(this.lblTelefono);
            this.gbxElementos.Controls.Add(this.panel15);
            this.gbxElementos.Controls.Add(this.lblProvincia);
            this.gbxElementos.Controls.Add(this.panel14);
            this.gbxElementos.Controls.Add(this.lblPais);
            this.gbxElementos.Controls.Add(this.panel13);
            this.gbxElementos.Controls.Add(this.lblCiudad);
            this.gbxElementos.Controls.Add(this.panel12);
            this.gbxElementos.Controls.Add(this.lblCodPos);
            this.gbxElementos.Controls.Add(this.panel11);
            this.gbxElementos.Controls.Add(this.lblMasDireccion);
            this.gbxElementos.Controls.Add(this.panel10);
            this.gbxElementos.Controls.Add(this.lblDireccion);
            this.gbxElementos.Controls.Add(this.panel9);
            this.gbxElementos.Controls.Add(this.lbNif);
            this.gbxElementos.Controls.Add(this.panel5);
            this.gbxElementos.Controls.Add(this.panel6);
            this.gbxElementos.Controls.Add(this.lblSiret);
            this.gbxElementos.Controls.Add(this.panel7);
            this.gbxElementos.Controls.Add(this.lblEmpresa);
            this.gbxElementos.Controls.Add(this.lblApe);
            this.gbxElementos.Controls.Add(this.lblWeb);
            this.gbxElementos.Controls.Add(this.panel8);
            this.gbxElementos.Controls.Add(this.panel1);
            this.gbxElementos.Controls.Add(this.panel2);
            this.gbxElementos.Controls.Add(this.lblActivo);
            this.gbxElementos.Controls.Add(this.panel3);
            this.gbxElementos.Controls.Add(this.lblFechaNto);
            this.gbxElementos.Controls.Add(this.lblNewsletter);
            this.gbxElementos.Controls.Add(this.lblGrupoDef);
            this.gbxElementos.Controls.Add(this.panel4);
            this.gbxElementos.Controls.Add(this.pnlIdiomaDef);
            this.gbxElementos.Controls.Add(this.pnlPaisDef);
            this.gbxElementos.Controls.Add(this.lblApellidos);
            this.gbxElementos.Controls.Add(this.pnlDivisaDef);
            this.gbxElementos.Controls.Add(this.lblNombre);
            this.gbxElementos.Controls.Add(this.lblEmail);
            this.gbxElementos.Controls.Add(this.lblContrasena);
            this.gbxElementos.Controls.Add(this.pnlZonaHoraria);
            this.gbxElementos.Controls.Add(this.btnGuardar);
            this.gbxElementos.Enabled = false;
            this.gbxElementos.Location = new System.Drawing.Point(20, 166);
            this.gbxElementos.Name = "gbxElementos";
            this.gbxElementos.Size = new System.Drawing.Size(775, 424);
            this.gbxElementos.TabIndex = 93;
            this.gbxElementos.TabStop = false;
            this.gbxElementos.Text = "EXT_CAMPOS";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cmbAlias);
            this.panel17.Location = new System.Drawing.Point(533, 16);
            this.panel17.Margin = new System.Windows.Forms.Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(3);
            this.panel17.Size = new System.Drawing.Size(231, 28);
            this.panel17.TabIndex = 120;
            // 
            // cmbAlias
            // 
            this.cmbAlias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAlias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlias.FormattingEnabled = true;
            this.cmbAlias.IntegralHeight = false;
            this.cmbAlias.ItemHeight = 13;
            this.cmbAlias.Location = new System.Drawing.Point(3, 3);
            this.cmbAlias.Name = "cmbAlias";
            this.cmbAlias.Size = new System.Drawing.Size(225, 21);
            this.cmbAlias.TabIndex = 17;
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.lblAlias.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblAlias.Location = new System.Drawing.Point(397, 21);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(63, 15);
            this.lblAlias.TabIndex = 121;
            this.lblAlias.Text = "EXT_ALIAS";
            this.lblAlias.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.cmbTelefono);
            this.panel16.Location = new System.Drawing.Point(533, 289);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(3);
            this.panel16.Size = new System.Drawing.Size(231, 28);
            this.panel16.TabIndex = 118;
            // 
            // cmbTelefono
            // 
            this.cmbTelefono.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTelefono.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTelefono.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTelefono.FormattingEnabled = true;
            this.cmbTelefono.IntegralHeight = false;
            this.cmbTelefono.ItemHeight = 13;
            this.cmbTelefono.Location = new System.Drawing.Point(3, 3);
            this.cmbTelefono.Name = "cmbTelefono";
            this.cmbTelefono.Size = new System.Drawing.Size(225, 21);
            this.cmbTelefono.TabIndex = 17;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblTelefono.Location = new System.Drawing.Point(397, 294);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(89, 15);
            this.lblTelefono.TabIndex = 119;
            this.lblTelefono.Text = "EXT_TELEFONO";
            this.lblTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.cmbProvincia);
            this.panel15.Location = new System.Drawing.Point(533, 255);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Padding = new System.Windows.Forms.Padding(3);
            this.panel15.Size = new System.Drawing.Size(231, 28);
            this.panel15.TabIndex = 116;
            // 
            // cmbProvincia
            // 
            this.cmbProvincia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvincia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProvincia.FormattingEnabled = true;
            this.cmbProvincia.IntegralHeight = false;
            this.cmbProvincia.ItemHeight = 13;
            this.cmbProvincia.Location = new System.Drawing.Point(3, 3);
            this.cmbProvincia.Name = "cmbProvincia";
            this.cmbProvincia.Size = new System.Drawing.Size(225, 21);
            this.cmbProvincia.TabIndex = 17;
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProvincia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblProvincia.Location = new System.Drawing.Point(397, 260);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(93, 15);
            this.lblProvincia.TabIndex = 117;
            this.lblProvincia.Text = "EXT_PROVINCIA";
            this.lblProvincia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.cmbPais);
            this.panel14.Location = new System.Drawing.Point(533, 222);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Padding = new System.Windows.Forms.Padding(3);
            this.panel14.Size = new System.Drawing.Size(231, 28);
            this.panel14.TabIndex = 114;
            // 
            // cmbPais
            // 
            this.cmbPais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPais.FormattingEnabled = true;
            this.cmbPais.IntegralHeight = false;
            this.cmbPais.ItemHeight = 13;
            this.cmbPais.Location = new System.Drawing.Point(3, 3);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Size = new System.Drawing.Size(225, 21);
            this.cmbPais.TabIndex = 17;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPais.Location = new System.Drawing.Point(397, 227);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(55, 15);
            this.lblPais.TabIndex = 115;
            this.lblPais.Text = "EXT_PAIS";
            this.lblPais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.cmbCiudad);
            this.panel13.Location = new System.Drawing.Point(533, 188);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Padding = new System.Windows.Forms.Padding(3);
            this.panel13.Size = new System.Drawing.Size(231, 28);
            this.panel13.TabIndex = 112;
            // 
            // cmbCiudad
            // 
            this.cmbCiudad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCiudad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCiudad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCiudad.FormattingEnabled = true;
            this.cmbCiudad.IntegralHeight = false;
            this.cmbCiudad.ItemHeight = 13;
            this.cmbCiudad.Location = new System.Drawing.Point(3, 3);
            this.cmbCiudad.Name = "cmbCiudad";
            this.cmbCiudad.Size = new System.Drawing.Size(225, 21);
            this.cmbCiudad.TabIndex = 17;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCiudad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCiudad.Location = new System.Drawing.Point(397, 193);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(74, 15);
            this.lblCiudad.TabIndex = 113;
            this.lblCiudad.Text = "EXT_CIUDAD";
            this.lblCiudad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cmbCodPos);
            this.panel12.Location = new System.Drawing.Point(533, 151);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(3);
            this.panel12.Size = new System.Drawing.Size(231, 28);
            this.panel12.TabIndex = 110;
            // 
            // cmbCodPos
            // 
            this.cmbCodPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCodPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCodPos.FormattingEnabled = true;
            this.cmbCodPos.IntegralHeight = false;
            this.cmbCodPos.ItemHeight = 13;
            this.cmbCodPos.Location = new System.Drawing.Point(3, 3);
            this.cmbCodPos.Name = "cmbCodPos";
            this.cmbCodPos.Size = new System.Drawing.Size(225, 21);
            this.cmbCodPos.TabIndex = 17;
            // 
            // lblCodPos
            // 
            this.lblCodPos.AutoSize = true;
            this.lblCodPos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCodPos.Location = new System.Drawing.Point(397, 156);
            this.lblCodPos.Name = "lblCodPos";
            this.lblCodPos.Size = new System.Drawing.Size(84, 15);
            this.lblCodPos.TabIndex = 111;
            this.lblCodPos.Text = "EXT_COD_POS";
            this.lblCodPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.cmbMasDireccion);
            this.panel11.Location = new System.Drawing.Point(533, 117);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(3);
            this.panel11.Size = new System.Drawing.Size(231, 28);
            this.panel11.TabIndex = 108;
            // 
            // cmbMasDireccion
            // 
            this.cmbMasDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMasDireccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMasDireccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMasDireccion.FormattingEnabled = true;
            this.cmbMasDireccion.IntegralHeight = false;
            this.cmbMasDireccion.ItemHeight = 13;
            this.cmbMasDireccion.Location = new System.Drawing.Point(3, 3);
            this.cmbMasDireccion.Name = "cmbMasDireccion";
            this.cmbMasDireccion.Size = new System.Drawing.Size(225, 21);
            this.cmbMasDireccion.TabIndex = 17;
            // 
            // lblMasDireccion
            // 
            this.lblMasDireccion.AutoSize = true;
            this.lblMasDireccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMasDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblMasDireccion.Location = new System.Drawing.Point(397, 122);
            this.lblMasDireccion.Name = "lblMasDireccion";
            this.lblMasDireccion.Size = new System.Drawing.Size(122, 15);
            this.lblMasDireccion.TabIndex = 109;
            this.lblMasDireccion.Text = "EXT_MAS_DIRECCION";
            this.lblMasDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.cmbDireccion);
            this.panel10.Location = new System.Drawing.Point(533, 84);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(3);
            this.panel10.Size = new System.Drawing.Size(231, 28);
            this.panel10.TabIndex = 106;
            // 
            // cmbDireccion
            // 
            this.cmbDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDireccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDireccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDireccion.FormattingEnabled = true;
            this.cmbDireccion.IntegralHeight = false;
            this.cmbDireccion.ItemHeight = 13;
            this.cmbDireccion.Location = new System.Drawing.Point(3, 3);
            this.cmbDireccion.Name = "cmbDireccion";
            this.cmbDireccion.Size = new System.Drawing.Size(225, 21);
            this.cmbDireccion.TabIndex = 17;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblDireccion.Location = new System.Drawing.Point(397, 89);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(91, 15);
            this.lblDireccion.TabIndex = 107;
            this.lblDireccion.Text = "EXT_DIRECCION";
            this.lblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmbNif);
            this.panel9.Location = new System.Drawing.Point(533, 50);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(3);
            this.panel9.Size = new System.Drawing.Size(231, 28);
            this.panel9.TabIndex = 104;
            // 
            // cmbNif
            // 
            this.cmbNif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbNif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNif.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbNif.FormattingEnabled = true;
            this.cmbNif.IntegralHeight = false;
            this.cmbNif.ItemHeight = 13;
            this.cmbNif.Location = new System.Drawing.Point(3, 3);
            this.cmbNif.Name = "cmbNif";
            this.cmbNif.Size = new System.Drawing.Size(225, 21);
            this.cmbNif.TabIndex = 17;
            // 
            // lbNif
            // 
            this.lbNif.AutoSize = true;
            this.lbNif.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbNif.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lbNif.Location = new System.Drawing.Point(397, 55);
            this.lbNif.Name = "lbNif";
            this.lbNif.Size = new System.Drawing.Size(50, 15);
            this.lbNif.TabIndex = 105;
            this.lbNif.Text = "EXT_NIF";
            this.lbNif.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmbEmpresa);
            this.panel5.Location = new System.Drawing.Point(152, 292);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(231, 28);
            this.panel5.TabIndex = 99;
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEmpresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.IntegralHeight = false;
            this.cmbEmpresa.ItemHeight = 13;
            this.cmbEmpresa.Location = new System.Drawing.Point(3, 3);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(225, 21);
            this.cmbEmpresa.TabIndex = 17;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmbSiret);
            this.panel6.Location = new System.Drawing.Point(152, 326);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(3);
            this.panel6.Size = new System.Drawing.Size(231, 28);
            this.panel6.TabIndex = 96;
            // 
            // cmbSiret
            // 
            this.cmbSiret.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSiret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSiret.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSiret.FormattingEnabled = true;
            this.cmbSiret.IntegralHeight = false;
            this.cmbSiret.ItemHeight = 13;
            this.cmbSiret.Location = new System.Drawing.Point(3, 3);
            this.cmbSiret.Name = "cmbSiret";
            this.cmbSiret.Size = new System.Drawing.Size(225, 21);
            this.cmbSiret.TabIndex = 17;
            // 
            // lblSiret
            // 
            this.lblSiret.AutoSize = true;
            this.lblSiret.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSiret.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSiret.Location = new System.Drawing.Point(16, 331);
            this.lblSiret.Name = "lblSiret";
            this.lblSiret.Size = new System.Drawing.Size(60, 15);
            this.lblSiret.TabIndex = 97;
            this.lblSiret.Text = "EXT_SIRET";
            this.lblSiret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmbApe);
            this.panel7.Location = new System.Drawing.Point(152, 359);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(3);
            this.panel7.Size = new System.Drawing.Size(231, 28);
            this.panel7.TabIndex = 98;
            // 
            // cmbApe
            // 
            this.cmbApe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbApe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbApe.FormattingEnabled = true;
            this.cmbApe.IntegralHeight = false;
            this.cmbApe.ItemHeight = 13;
            this.cmbApe.Location = new System.Drawing.Point(3, 3);
            this.cmbApe.Name = "cmbApe";
            this.cmbApe.Size = new System.Drawing.Size(225, 21);
            this.cmbApe.TabIndex = 17;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmpresa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEmpresa.Location = new System.Drawing.Point(16, 297);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(83, 15);
            this.lblEmpresa.TabIndex = 100;
            this.lblEmpresa.Text = "EXT_EMPRESA";
            this.lblEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblApe
            // 
            this.lblApe.AutoSize = true;
            this.lblApe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblApe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblApe.Location = new System.Drawing.Point(16, 364);
            this.lblApe.Name = "lblApe";
            this.lblApe.Size = new System.Drawing.Size(53, 15);
            this.lblApe.TabIndex = 101;
            this.lblApe.Text = "EXT_APE";
            this.lblApe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWeb
            // 
            this.lblWeb.AutoSize = true;
            this.lblWeb.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWeb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblWeb.Location = new System.Drawing.Point(16, 398);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(57, 15);
            this.lblWeb.TabIndex = 103;
            this.lblWeb.Text = "EXT_WEB";
            this.lblWeb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmbWeb);
            this.panel8.Location = new System.Drawing.Point(152, 393);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(3);
            this.panel8.Size = new System.Drawing.Size(231, 28);
            this.panel8.TabIndex = 102;
            // 
            // cmbWeb
            // 
            this.cmbWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbWeb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeb.FormattingEnabled = true;
            this.cmbWeb.IntegralHeight = false;
            this.cmbWeb.ItemHeight = 13;
            this.cmbWeb.Location = new System.Drawing.Point(3, 3);
            this.cmbWeb.Name = "cmbWeb";
            this.cmbWeb.Size = new System.Drawing.Size(225, 21);
            this.cmbWeb.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbFechaNto);
            this.panel1.Location = new System.Drawing.Point(152, 154);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(231, 28);
            this.panel1.TabIndex = 91;
            // 
            // cmbFechaNto
            // 
            this.cmbFechaNto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFechaNto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFechaNto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFechaNto.FormattingEnabled = true;
            this.cmbFechaNto.IntegralHeight = false;
            this.cmbFechaNto.ItemHeight = 13;
            this.cmbFechaNto.Location = new System.Drawing.Point(3, 3);
            this.cmbFechaNto.Name = "cmbFechaNto";
            this.cmbFechaNto.Size = new System.Drawing.Size(225, 21);
            this.cmbFechaNto.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbActivo);
            this.panel2.Location = new System.Drawing.Point(152, 188);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(231, 28);
            this.panel2.TabIndex = 88;
            // 
            // cmbActivo
            // 
            this.cmbActivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbActivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbActivo.FormattingEnabled = true;
            this.cmbActivo.IntegralHeight = false;
            this.cmbActivo.ItemHeight = 13;
            this.cmbActivo.Location = new System.Drawing.Point(3, 3);
            this.cmbActivo.Name = "cmbActivo";
            this.cmbActivo.Size = new System.Drawing.Size(225, 21);
            this.cmbActivo.TabIndex = 17;
            // 
            // lblActivo
            // 
            this.lblActivo.AutoSize = true;
            this.lblActivo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblActivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblActivo.Location = new System.Drawing.Point(16, 193);
            this.lblActivo.Name = "lblActivo";
            this.lblActivo.Size = new System.Drawing.Size(73, 15);
            this.lblActivo.TabIndex = 89;
            this.lblActivo.Text = "EXT_ACTIVO";
            this.lblActivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbNewsletter);
            this.panel3.Location = new System.Drawing.Point(152, 221);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(231, 28);
            this.panel3.TabIndex = 90;
            // 
            // cmbNewsletter
            // 
            this.cmbNewsletter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbNewsletter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewsletter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbNewsletter.FormattingEnabled = true;
            this.cmbNewsletter.IntegralHeight = false;
            this.cmbNewsletter.ItemHeight = 13;
            this.cmbNewsletter.Location = new System.Drawing.Point(3, 3);
            this.cmbNewsletter.Name = "cmbNewsletter";
            this.cmbNewsletter.Size = new System.Drawing.Size(225, 21);
            this.cmbNewsletter.TabIndex = 17;
            // 
            // lblFechaNto
            // 
            this.lblFechaNto.AutoSize = true;
            this.lblFechaNto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaNto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblFechaNto.Location = new System.Drawing.Point(16, 159);
            this.lblFechaNto.Name = "lblFechaNto";
            this.lblFechaNto.Size = new System.Drawing.Size(97, 15);
            this.lblFechaNto.TabIndex = 92;
            this.lblFechaNto.Text = "EXT_FECHA_NTO";
            this.lblFechaNto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNewsletter
            // 
            this.lblNewsletter.AutoSize = true;
            this.lblNewsletter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNewsletter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNewsletter.Location = new System.Drawing.Point(16, 226);
            this.lblNewsletter.Name = "lblNewsletter";
            this.lblNewsletter.Size = new System.Drawing.Size(102, 15);
            this.lblNewsletter.TabIndex = 93;
            this.lblNewsletter.Text = "EXT_NEWSLETTER";
            this.lblNewsletter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGrupoDef
            // 
            this.lblGrupoDef.AutoSize = true;
            this.lblGrupoDef.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGrupoDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblGrupoDef.Location = new System.Drawing.Point(16, 260);
            this.lblGrupoDef.Name = "lblGrupoDef";
            this.lblGrupoDef.Size = new System.Drawing.Size(97, 15);
            this.lblGrupoDef.TabIndex = 95;
            this.lblGrupoDef.Text = "EXT_GRUPO_DEF";
            this.lblGrupoDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmbGrupoDef);
            this.panel4.Location = new System.Drawing.Point(152, 255);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(231, 28);
            this.panel4.TabIndex = 94;
            // 
            // cmbGrupoDef
            // 
            this.cmbGrupoDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGrupoDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupoDef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbGrupoDef.FormattingEnabled = true;
            this.cmbGrupoDef.IntegralHeight = false;
            this.cmbGrupoDef.ItemHeight = 13;
            this.cmbGrupoDef.Location = new System.Drawing.Point(3, 3);
            this.cmbGrupoDef.Name = "cmbGrupoDef";
            this.cmbGrupoDef.Size = new System.Drawing.Size(225, 21);
            this.cmbGrupoDef.TabIndex = 17;
            // 
            // pnlIdiomaDef
            // 
            this.pnlIdiomaDef.Controls.Add(this.cmbNombre);
            this.pnlIdiomaDef.Location = new System.Drawing.Point(152, 16);
            this.pnlIdiomaDef.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIdiomaDef.Name = "pnlIdiomaDef";
            this.pnlIdiomaDef.Padding = new System.Windows.Forms.Padding(3);
            this.pnlIdiomaDef.Size = new System.Drawing.Size(231, 28);
            this.pnlIdiomaDef.TabIndex = 77;
            // 
            // cmbNombre
            // 
            this.cmbNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbNombre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNombre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbNombre.FormattingEnabled = true;
            this.cmbNombre.IntegralHeight = false;
            this.cmbNombre.ItemHeight = 13;
            this.cmbNombre.Location = new System.Drawing.Point(3, 3);
            this.cmbNombre.Name = "cmbNombre";
            this.cmbNombre.Size = new System.Drawing.Size(225, 21);
            this.cmbNombre.TabIndex = 17;
            // 
            // pnlPaisDef
            // 
            this.pnlPaisDef.Controls.Add(this.cmbApellidos);
            this.pnlPaisDef.Location = new System.Drawing.Point(152, 50);
            this.pnlPaisDef.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPaisDef.Name = "pnlPaisDef";
            this.pnlPaisDef.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPaisDef.Size = new System.Drawing.Size(231, 28);
            this.pnlPaisDef.TabIndex = 73;
            // 
            // cmbApellidos
            // 
            this.cmbApellidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbApellidos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApellidos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbApellidos.FormattingEnabled = true;
            this.cmbApellidos.IntegralHeight = false;
            this.cmbApellidos.ItemHeight = 13;
            this.cmbApellidos.Location = new System.Drawing.Point(3, 3);
            this.cmbApellidos.Name = "cmbApellidos";
            this.cmbApellidos.Size = new System.Drawing.Size(225, 21);
            this.cmbApellidos.TabIndex = 17;
            // 
            // lblApellidos
            // 
            this.lblApellidos.AutoSize = true;
            this.lblApellidos.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblApellidos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblApellidos.Location = new System.Drawing.Point(16, 55);
            this.lblApellidos.Name = "lblApellidos";
            this.lblApellidos.Size = new System.Drawing.Size(91, 15);
            this.lblApellidos.TabIndex = 74;
            this.lblApellidos.Text = "EXT_APELLIDOS";
            this.lblApellidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDivisaDef
            // 
            this.pnlDivisaDef.Controls.Add(this.cmbEmail);
            this.pnlDivisaDef.Location = new System.Drawing.Point(152, 83);
            this.pnlDivisaDef.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDivisaDef.Name = "pnlDivisaDef";
            this.pnlDivisaDef.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDivisaDef.Size = new System.Drawing.Size(231, 28);
            this.pnlDivisaDef.TabIndex = 75;
            // 
            // cmbEmail
            // 
            this.cmbEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEmail.FormattingEnabled = true;
            this.cmbEmail.IntegralHeight = false;
            this.cmbEmail.ItemHeight = 13;
            this.cmbEmail.Location = new System.Drawing.Point(3, 3);
            this.cmbEmail.Name = "cmbEmail";
            this.cmbEmail.Size = new System.Drawing.Size(225, 21);
            this.cmbEmail.TabIndex = 17;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNombre.Location = new System.Drawing.Point(16, 21);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(81, 15);
            this.lblNombre.TabIndex = 78;
            this.lblNombre.Text = "EXT_NOMBRE";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblEmail.Location = new System.Drawing.Point(16, 88);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(66, 15);
            this.lblEmail.TabIndex = 85;
            this.lblEmail.Text = "EXT_EMAIL";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblContrasena
            // 
            this.lblContrasena.AutoSize = true;
            this.lblContrasena.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblContrasena.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblContrasena.Location = new System.Drawing.Point(16, 122);
            this.lblContrasena.Name = "lblContrasena";
            this.lblContrasena.Size = new System.Drawing.Size(107, 15);
            this.lblContrasena.TabIndex = 87;
            this.lblContrasena.Text = "EXT_CONTRASENA";
            this.lblContrasena.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZonaHoraria
            // 
            this.pnlZonaHoraria.Controls.Add(this.cmbContrasena);
            this.pnlZonaHoraria.Location = new System.Drawing.Point(152, 117);
            this.pnlZonaHoraria.Margin = new System.Windows.Forms.Padding(0);
            this.pnlZonaHoraria.Name = "pnlZonaHoraria";
            this.pnlZonaHoraria.Padding = new System.Windows.Forms.Padding(3);
            this.pnlZonaHoraria.Size = new System.Drawing.Size(231, 28);
            this.pnlZonaHoraria.TabIndex = 86;
            // 
            // cmbContrasena
            // 
            this.cmbContrasena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbContrasena.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContrasena.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbContrasena.FormattingEnabled = true;
            this.cmbContrasena.IntegralHeight = false;
            this.cmbContrasena.ItemHeight = 13;
            this.cmbContrasena.Location = new System.Drawing.Point(3, 3);
            this.cmbContrasena.Name = "cmbContrasena";
            this.cmbContrasena.Size = new System.Drawing.Size(225, 21);
            this.cmbContrasena.TabIndex = 17;
            // 
            // chkIgnorarPrimerItem
            // 
            this.chkIgnorarPrimerItem.AutoSize = true;
            this.chkIgnorarPrimerItem.Location = new System.Drawing.Point(20, 70);
            this.chkIgnorarPrimerItem.Name = "chkIgnorarPrimerItem";
            this.chkIgnorarPrimerItem.Size = new System.Drawing.Size(183, 17);
            this.chkIgnorarPrimerItem.TabIndex = 92;
            this.chkIgnorarPrimerItem.Text = "EXT_IGNORAR_PRIMER_ITEM";
            this.chkIgnorarPrimerItem.UseVisualStyleBackColor = true;
            // 
            // pgbProgreso
            // 
            this.pgbProgreso.Location = new System.Drawing.Point(20, 137);
            this.pgbProgreso.Name = "pgbProgreso";
            this.pgbProgreso.Size = new System.Drawing.Size(764, 23);
            this.pgbProgreso.TabIndex = 91;
            // 
            // lblColumnas
            // 
            this.lblColumnas.AutoSize = true;
            this.lblColumnas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblColumnas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblColumnas.Location = new System.Drawing.Point(17, 116);
            this.lblColumnas.Name = "lblColumnas";
            this.lblColumnas.Size = new System.Drawing.Size(96, 15);
            this.lblColumnas.TabIndex = 90;
            this.lblColumnas.Text = "EXT_COLUMNAS";
            this.lblColumnas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumeroFilas
            // 
            this.lblNumeroFilas.AutoSize = true;
            this.lblNumeroFilas.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNumeroFilas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblNumeroFilas.Location = new System.Drawing.Point(17, 90);
            this.lblNumeroFilas.Name = "lblNumeroFilas";
            this.lblNumeroFilas.Size = new System.Drawing.Size(61, 15);
            this.lblNumeroFilas.TabIndex = 89;
            this.lblNumeroFilas.Text = "EXT_FILAS";
            this.lblNumeroFilas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSeleccionarFichero
            // 
            this.btnSeleccionarFichero.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarFichero.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarFichero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarFichero.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeleccionarFichero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarFichero.Location = new System.Drawing.Point(669, 36);
            this.btnSeleccionarFichero.Name = "btnSeleccionarFichero";
            this.btnSeleccionarFichero.Size = new System.Drawing.Size(115, 23);
            this.btnSeleccionarFichero.TabIndex = 88;
            this.btnSeleccionarFichero.Text = "EXT_SELECCIONAR";
            this.btnSeleccionarFichero.UseVisualStyleBackColor = false;
            this.btnSeleccionarFichero.Click += new System.EventHandler(this.btnSeleccionarFichero_Click);
            // 
            // pnlSeparadorColumnas
            // 
            this.pnlSeparadorColumnas.Controls.Add(this.txtSeparadorColumnas);
            this.pnlSeparadorColumnas.Location = new System.Drawing.Point(196, 40);
            this.pnlSeparadorColumnas.Name = "pnlSeparadorColumnas";
            this.pnlSeparadorColumnas.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlSeparadorColumnas.Size = new System.Drawing.Size(81, 28);
            this.pnlSeparadorColumnas.TabIndex = 68;
            // 
            // txtSeparadorColumnas
            // 
            this.txtSeparadorColumnas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSeparadorColumnas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSeparadorColumnas.Location = new System.Drawing.Point(8, 6);
            this.txtSeparadorColumnas.Margin = new System.Windows.Forms.Padding(5);
            this.txtSeparadorColumnas.Name = "txtSeparadorColumnas";
            this.txtSeparadorColumnas.Size = new System.Drawing.Size(65, 13);
            this.txtSeparadorColumnas.TabIndex = 7;
            this.txtSeparadorColumnas.Text = ";";
            // 
            // lblSeparador
            // 
            this.lblSeparador.AutoSize = true;
            this.lblSeparador.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSeparador.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblSeparador.Location = new System.Drawing.Point(17, 46);
            this.lblSeparador.Name = "lblSeparador";
            this.lblSeparador.Size = new System.Drawing.Size(167, 15);
            this.lblSeparador.TabIndex = 67;
            this.lblSeparador.Text = "EXT_SEPARADOR_COLUMNAS";
            this.lblSeparador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(802, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // ofdTexto
            // 
            this.ofdTexto.Filter = "text Files(*.TXT;*.CSV)|*.TXT;*.CSV";
            // 
            // frmModalImportadorClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(812, 607);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalImportadorClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EXT_IMPORTADOR_CLIENTES";
            this.Load += new System.EventHandler(this.frmModalCrearEstado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.gbxElementos.ResumeLayout(false);
            this.gbxElementos.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlIdiomaDef.ResumeLayout(false);
            this.pnlPaisDef.ResumeLayout(false);
            this.pnlDivisaDef.ResumeLayout(false);
            this.pnlZonaHoraria.ResumeLayout(false);
            this.pnlSeparadorColumnas.ResumeLayout(false);
            this.pnlSeparadorColumnas.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
