/*
 * Shows a form to create or edit one currency record through the shared obCurrency object and its
 * obCurrencyDTO. The constructor styles the controls from an XML template and translates them.
 * When it gets an id, it also loads the record into the DTO and switches the form into update
 * mode. The Load handler then copies the DTO into the controls. On save, btnGuardar_Click copies
 * the controls back into the same DTO, turns each switch into "1" or "0", and calls actualizar or
 * guardar. It then closes the form with DialogResult.OK.
 */
using ValvaVan.Controller.Localizacion;
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.TPV;

namespace ValvaVan.View.Localizacion
{
    public partial class frmModalCrearMoneda : FormBase
    {
        public LineaTicket obLineaTicket;
        /// <summary>
        /// Template reader used only by cargarPlantilla. Each getElemento call there comes before a
        /// group of getColor/getPropiedad reads, so reordering those calls changes which template
        /// section a control takes its values from.
        /// </summary>
        private CXml obXml = new CXml();
        /// <summary>
        /// Holds the single DTO that the constructor fills, the Load handler displays and
        /// btnGuardar_Click writes back before persisting.
        /// </summary>
        private CCurrency obCurrency = new CCurrency();

        /// <summary>
        /// True only when the constructor received an id. It decides whether Load fills the fields
        /// and whether saving calls actualizar (true) or guardar (false).
        /// </summary>
        private bool blUpdate;

        /// <summary>
        /// A null strId means create mode. InitializeComponent must run before cargarPlantilla and
        /// TranslateForm, because both set properties on the controls it creates.
        /// </summary>
        public frmModalCrearMoneda(string strId = null)
        {
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);

            //Sacamos los datos de la base de datos
            if (strId != null)
            {
                blUpdate = true;
                // Only the DTO is filled here. The controls are populated later, in
                // frmModalCrearPais_Load.
                obCurrency.cargarIdToDTO(strId);
            }
            else
            {
                // New currencies start active. In edit mode the switch keeps its designer value
                // "False" until Load sets it from the record.
                swcActivo.Value = true;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Text is copied verbatim as strings, with no parsing or validation. A rate typed as
            // "1,25" reaches the DTO exactly as entered, and empty boxes give empty strings.
            obCurrency.obCurrencyDTO.Name = txtNombre.Text;
            obCurrency.obCurrencyDTO.Iso_code_num = txtCodIso.Text;
            obCurrency.obCurrencyDTO.Sign = txtSimbolo.Text;
            obCurrency.obCurrencyDTO.Iso_code = txtISO.Text;
            obCurrency.obCurrencyDTO.Conversion_rate = txtCambio.Text;
            // Switches are stored as "1" or "0". The Load handler reads back either "1" or "True",
            // so both encodings round-trip to an on switch.
            if (swcEspacioTrasSimbolo.Value)
            {
                obCurrency.obCurrencyDTO.Blank = "1";
            }
            else
            {
                obCurrency.obCurrencyDTO.Blank = "0";
            }
            if (swcMostrasDecimales.Value)
            {
                obCurrency.obCurrencyDTO.Decimals = "1";
            }
            else
            {
                obCurrency.obCurrencyDTO.Decimals = "0";
            }
            if (swcActivo.Value)
            {
                obCurrency.obCurrencyDTO.Active = "1";
            }
            else
            {
                obCurrency.obCurrencyDTO.Active = "0";
            }
            // Every save, whether create or update, writes the record as not deleted.
            obCurrency.obCurrencyDTO.Deleted = "0";

            // Format is set to "1" only on the update path. On create it keeps whatever value the
            // DTO already holds.
            if (blUpdate)
            {
                obCurrency.obCurrencyDTO.Format = "1";
                obCurrency.actualizar();
            }
            else
            {
                obCurrency.guardar();
            }

            // Setting DialogResult before Close lets a caller using ShowDialog see that a save
            // call was made.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Applies colours, fonts and panel images from the template. Any exception, such as a
        /// missing file or a bad property, is caught and its message shown. Controls styled before
        /// the failure keep their new values, and the rest keep their designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                //Cargamos el documento
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //Formulario
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                //Panel principal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //Modificar MetroShell
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //Labels
                obXml.getElemento("label");
                lblNombre.BackColor = obXml.getColor("BackColor");
                // Each control gets a fresh Font built from the template's Font name and FontSize.
                // FontStyle is hard-coded here, Bold for labels and Regular only for txtCambio.
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblEspacioSimbolo.BackColor = obXml.getColor("BackColor");
                lblEspacioSimbolo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEspacioSimbolo.ForeColor = obXml.getColor("ForeColor");

                lblMostrarDecimales.BackColor = obXml.getColor("BackColor");
                lblMostrarDecimales.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMostrarDecimales.ForeColor = obXml.getColor("ForeColor");

                lblSimbolo.BackColor = obXml.getColor("BackColor");
                lblSimbolo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSimbolo.ForeColor = obXml.getColor("ForeColor");

                lblISO.BackColor = obXml.getColor("BackColor");
                lblISO.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblISO.ForeColor = obXml.getColor("ForeColor");

                lblActivada.BackColor = obXml.getColor("BackColor");
                lblActivada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblActivada.ForeColor = obXml.getColor("ForeColor");

                // lblNombre is styled a second time with the same values, so the result matches
                // the first assignment.
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblCodNumISO.BackColor = obXml.getColor("BackColor");
                lblCodNumISO.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCodNumISO.ForeColor = obXml.getColor("ForeColor");

                lblCambio.BackColor = obXml.getColor("BackColor");
                lblCambio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCambio.ForeColor = obXml.getColor("ForeColor");

                //Barra metro
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The title bar's label reads the "label" section, because no getElemento call has
                // happened since the labels above.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //TextBox
                obXml.getElemento("textbox");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                txtCambio.BackColor = obXml.getColor("BackColor");
                txtCambio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtCambio.ForeColor = obXml.getColor("ForeColor");

                txtISO.BackColor = obXml.getColor("BackColor");
                txtISO.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtISO.ForeColor = obXml.getColor("ForeColor");

                txtSimbolo.BackColor = obXml.getColor("BackColor");
                txtSimbolo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtSimbolo.ForeColor = obXml.getColor("ForeColor");

                txtCodIso.BackColor = obXml.getColor("BackColor");
                txtCodIso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCodIso.ForeColor = obXml.getColor("ForeColor");

                //Panel TextBox
                obXml.getElemento("panelTextBox");
                // The image path comes from the template. If the file is missing, Image.FromFile
                // throws, which skips the remaining panels and the button through the catch below.
                pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Panel Numeric
                obXml.getElemento("panelNumerico");
                // All four numeric panels use the same "panelNumerico" image path, which is read
                // once per panel.
                pnlISO.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPrefijo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlSimbolo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCambio.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Botón
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs only in edit mode. The record was loaded in the constructor, so the controls exist
        /// by now and can be filled from the DTO.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                txtNombre.Text = obCurrency.obCurrencyDTO.Name;
                txtCodIso.Text = obCurrency.obCurrencyDTO.Iso_code_num;
                txtSimbolo.Text = obCurrency.obCurrencyDTO.Sign;
                txtISO.Text = obCurrency.obCurrencyDTO.Iso_code;
                txtCambio.Text = obCurrency.obCurrencyDTO.Conversion_rate;
                // Either "1" or "True" turns the switch on, for example Blank "True" gives true.
                // Any other value, including null, leaves the switch at its designer default off,
                // because there is no else branch.
                if (obCurrency.obCurrencyDTO.Blank == "1" || obCurrency.obCurrencyDTO.Blank == "True")
                {
                    swcEspacioTrasSimbolo.Value = true;
                }

                if (obCurrency.obCurrencyDTO.Decimals == "1" || obCurrency.obCurrencyDTO.Decimals == "True")
                {
                    swcMostrasDecimales.Value = true;
                }
                if (obCurrency.obCurrencyDTO.Active == "1" || obCurrency.obCurrencyDTO.Active == "True")
                {
                    swcActivo.Value = true;
                }
            }
        }
    }
}
