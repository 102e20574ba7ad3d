/*
 * Edits the single creditor record stored through idx_adeudo_directo_acreedorDAO, with fields for
 * name, country, address, city, postcode, IBAN, currency, BIC, a code field and NIF/NIE. The
 * constructor builds and translates the controls, applies the XML colour and image template, and
 * then calls Load_Creditor. Load_Creditor fills the text boxes from the stored record and enables
 * only the button that fits: New when no record exists, Update when one does. Either button builds
 * a fresh DTO from the text boxes with CreateObject, runs the DAO checks in validate_creditor,
 * writes the record and closes. Any exception along that path is translated and shown, and the
 * form stays open.
 */
using System;
using System.Drawing;
using System.Data;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Model.Objects;
using ValvaVan.Model.DAO;
using ValvaVan.ViewModel.ViewModel;
using ValvaVan.Controller.TPV;

using Velvavan;
using System.Data.Common;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using System.Data.SqlClient;

namespace ValvaVan.View.Facturacion
{
    public partial class frmCrearAcreedor : FormBase
    {

        #region Globals

        private CClientes obCliente = new CClientes(true);

        private CGrupos obGrupo = new CGrupos();

        private CCuentaBancaria obCuentaBancaria;
        private CFormasDePago obFormasDePago;
        private CXml obXml = new CXml();
        /// <summary>
        /// Holds the record read by Load_Creditor. It is used only to fill the text boxes, because
        /// both save paths send a new DTO built by CreateObject instead.
        /// </summary>
        private idx_adeudo_directo_acreedorDTO acreedor;
        private idx_adeudo_directo_acreedorDAO acreedor_DAO;

        /// <summary>
        /// LineaTicket que recibimos para asignar un nuevo cliente
        /// </summary>
        public LineaTicket obLineaTicket;
        public string nombreCliente;
        public string id_customer, id_default_group;
        private bool blUpdate;

        #endregion Globals
        #region Constructor

        /// <summary>
        /// Constructor de la clase para Windows Forms
        /// </summary>
        public frmCrearAcreedor()
        {
            //inicializamos el formulario
            this.InitializeComponent();
            //paint en segundo plano
            this.DoubleBuffered = true;
            //activamos traducciones
            this.TranslateForm(this, TranslationType.Clientes);
            //Cargamos la plantilla del formulario
            cargarPlantilla();

            InitializeValidations();

            // acreedor_DAO must be assigned before Load_Creditor below, since that method reads
            // through it.
            obFormasDePago = new CFormasDePago();
            obCuentaBancaria = new CCuentaBancaria();
            acreedor_DAO = new idx_adeudo_directo_acreedorDAO();


            Load_Creditor();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Carga la plantilla de la interfaz para Windows Forms
        /// </summary>
        private async void cargarPlantilla()
        {
            try
            {
                // Any failure in this block, such as a missing file, element or image, jumps to
                // the catch. Steps after the failing one are skipped, so those controls keep their
                // designer appearance.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                //buscamos el elmento formulario
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form; ;

                //buscamos y seteamos los valores del panel principal
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //buscamos y seteamos los valores del panel metroShell
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                //procesamos a todos los componentes generales del formulario que tenga este mismo colo de letra.
                this.ApplyLayoutDesign(this.Controls, "default185por360.xml", 0);

                //buscamos y seteamos los valores del panel donde carga al textbox
                obXml.getElemento("panelTextBox");
                //si la propiedad BackgroundImage del panel contiene una imagen se cambia por la de xml
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // Every text-box panel reads the same BackgroundImage path, and each
                // Image.FromFile call loads its own Image instance.
                pnlContrasena.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlSiret.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlWeb.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMail.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlApellidos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlmail2.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPuntos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel3.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel1.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //buscamos el panel donde carga al textbox de numeros
                obXml.getElemento("panelNumerico");

                /*MODO DEFAULT605POR405.XML*/
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                //buscamos el panel donde carga al textbox
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                // The error is only shown and the constructor goes on to Load_Creditor, so the
                // form still opens.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The designer sets TopMost so the form first appears above other windows. Once it is
        /// shown, the flag is cleared and the window is brought to the foreground, so it does not
        /// stay pinned on top.
        /// </summary>
        void frmModalCrearCliente_Shown(object sender, EventArgs e)
        {
            this.TopMost = false;
            SetForegroundWindow(this.Handle);
        }

        void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
        }

        #region Validations

        private void InitializeValidations()
        {
        }

        /// <summary>
        /// Only country, postcode, code and NIF/NIE are passed to DAO checks. Their return values
        /// are not read, so a check can stop a save only by throwing, which the button handlers
        /// catch.
        /// </summary>
        private void validate_creditor()
        {
            acreedor_DAO.Validate_Country(txtCREDITOR_COUNTRY.Text);
            acreedor_DAO.Validate_Postcode(txtCREDITOR_POSTCODE.Text);

            acreedor_DAO.Validate_COD_COM(txtCREDITOR_COM_COD.Text);
            acreedor_DAO.Validate_NIF_NIE_DNI(txtCREDITOR_NIF_NIE.Text);
        }
        #endregion

        private void Load_Creditor()
        {
            try
            {
                acreedor = new idx_adeudo_directo_acreedorDTO();
                // Select is called with null and returns a single record. A null result means no
                // creditor is stored yet.
                acreedor = acreedor_DAO.Select(null);

                // With no record, only New is usable. With one, only Update is, so a second
                // creditor cannot be inserted from this form.
                if (acreedor == null)
                {
                    btnCREDITOR_NEW.Enabled = true;
                    btnCREDITOR_UPDATE.Enabled = false;
                }
                else
                {
                    txtCREDITOR_NAME.Text = acreedor.Cdtr_Nm;
                    txtCREDITOR_COUNTRY.Text = acreedor.Cdtr_Ctry;
                    txtCREDITOR_ADDRESS.Text = acreedor.Cdtr_AdrLine;
                    txtCREDITOR_CITY.Text = acreedor.Cdtr_City;
                    txtCREDITOR_POSTCODE.Text = acreedor.Cdtr_Postal_Code;
                    txtCREDITOR_IBAN.Text = acreedor.CdtrAcct_Id_IBAN;
                    txtCREDITOR_CURRENCY.Text = acreedor.CdtrAcct_Ccy;
                    txtCREDITOR_BIC.Text = acreedor.CdtrAgt_FinInstnId_BIC;
                    txtCREDITOR_COM_COD.Text = acreedor.Cod_Com;
                    txtCREDITOR_NIF_NIE.Text = acreedor.NIF_NIE;
                    btnCREDITOR_NEW.Enabled = false;
                    btnCREDITOR_UPDATE.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                // On failure neither branch runs, and both buttons keep their default Enabled
                // state of true.
                System.Windows.Forms.MessageBox.Show(Ex.ToString());
            }
        }
        #endregion Methods

        #region Events


        /// <summary>
        /// The steps run in this order: build the DTO, validate, insert, close. The form closes
        /// only if all of them succeed. An exception from CreateObject or validation means Insert
        /// is never reached.
        /// </summary>
        private void btnCreditorNew_Click(object sender, EventArgs e)
        {
            try
            {
                //creamos este  nuevo objeto para a?adir 
                idx_adeudo_directo_acreedorDTO obAcreedorAdd_New = CreateObject();
                idx_adeudo_directo_acreedorDAO obAcreedorNewDAO = new idx_adeudo_directo_acreedorDAO();
                //antes de hacer medio?n comprobamos que todo es correcto.
                validate_creditor();
                //creamos un nuevo acreedor en la base de datos
                obAcreedorNewDAO.Insert(obAcreedorAdd_New);
                this.Close();

            }
            catch (Exception err)
            {
                // PerformTranslate turns the exception message into translated text. If it returns
                // null, the message box shows an empty string.
                MessageBox.Show(String.Format(PerformTranslate(err.Message, TranslationType.Clientes, 0) ?? ""), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// This follows the same order as the New handler but calls Update with the DTO rebuilt
        /// from the text boxes.
        /// </summary>
        private void btnCreditorUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                //creamos este  nuevo objeto para a?adir 
                idx_adeudo_directo_acreedorDTO obAcreedorAdd_Update = CreateObject();
                idx_adeudo_directo_acreedorDAO obAcreedorUpdateDAO = new idx_adeudo_directo_acreedorDAO();
                //antes de hacer medio?n comprobamos que todo es correcto.
                validate_creditor();
                //actualizamos el acreedor en la base de datos
                obAcreedorUpdateDAO.Update(obAcreedorAdd_Update);
                this.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(String.Format(PerformTranslate(err.Message, TranslationType.Clientes, 0) ?? ""), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Copies each text box into a new DTO as typed, without trimming, so empty boxes become
        /// empty strings.
        /// </summary>
        private idx_adeudo_directo_acreedorDTO CreateObject()
        {
            //creamos este  nuevo objeto para a?adir 
            idx_adeudo_directo_acreedorDTO obAcreedorAdd = new idx_adeudo_directo_acreedorDTO();
            idx_adeudo_directo_sepaDAO obSepaDAO = new idx_adeudo_directo_sepaDAO();
            //colocamos el nombre 
            obAcreedorAdd.Cdtr_Nm = txtCREDITOR_NAME.Text;
            obAcreedorAdd.Cdtr_Ctry = txtCREDITOR_COUNTRY.Text;
            obAcreedorAdd.Cdtr_AdrLine = txtCREDITOR_ADDRESS.Text;
            obAcreedorAdd.Cdtr_City = txtCREDITOR_CITY.Text;
            obAcreedorAdd.Cdtr_Postal_Code = txtCREDITOR_POSTCODE.Text;
            obAcreedorAdd.CdtrAcct_Id_IBAN = txtCREDITOR_IBAN.Text;
            obAcreedorAdd.CdtrAcct_Ccy = txtCREDITOR_CURRENCY.Text;
            obAcreedorAdd.CdtrAgt_FinInstnId_BIC = txtCREDITOR_BIC.Text;
            obAcreedorAdd.Cod_Com = txtCREDITOR_COM_COD.Text;
            obAcreedorAdd.NIF_NIE = txtCREDITOR_NIF_NIE.Text;
            // This value is derived from country, code and NIF/NIE, so it must be computed after
            // those three properties are assigned. Exceptions from AT_02 reach the calling
            // button's catch.
            obAcreedorAdd.CdtrSchmeId_Prvtld_Othr_Id = obSepaDAO.AT_02(obAcreedorAdd.Cdtr_Ctry, obAcreedorAdd.Cod_Com, obAcreedorAdd.NIF_NIE);

            return obAcreedorAdd;
        }
        #endregion Events

        #region Dll Methods
        /// <summary>
        /// A P/Invoke into user32 that is used by the Shown handler. Its return value is ignored
        /// there.
        /// </summary>
        [DllImport("user32")]
        static public extern int SetForegroundWindow(IntPtr hwnd);
        #endregion // Dll Methods

    }
}
